using UnityEngine;

public class LoopRotate : MonoBehaviour
{
	
	// Use this for initialization
	void Start ()
	{
		// Rotating by zero changes nothing.
		gameObject.transform.Rotate(new Vector3(0,0,00));
		// Loops to -1080 degrees (three turns clockwise) at constant speed, restarting each cycle.
		iTween.RotateTo(gameObject,iTween.Hash("z",-1080f,"loopType",iTween.LoopType.loop,"speed",45f,"easeType",iTween.EaseType.linear));
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
