using UnityEngine;

public class DownArrowEffect : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		// Moves 0.2 units down and back again forever, from the spot downArrow has just moved the
		// arrow to.
		iTween.MoveTo(gameObject,iTween.Hash("position",new Vector3(gameObject.transform.position.x, gameObject.transform.position.y-.2f),"easeType",iTween.EaseType.easeOutSine,"time",.5f,"loopType",iTween.LoopType.pingPong));
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
