using UnityEngine;

public class LeftArrowEffect : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		// Moves 0.2 units right and back again forever; the target is captured once at Start, so
		// moving the arrow later does not shift the swing.
		iTween.MoveTo(gameObject,iTween.Hash("position",new Vector3(gameObject.transform.position.x+.2f, gameObject.transform.position.y),"easeType",iTween.EaseType.easeOutSine,"time",.5f,"loopType",iTween.LoopType.pingPong));
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
