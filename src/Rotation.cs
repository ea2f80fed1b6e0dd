using UnityEngine;

public class Rotation : MonoBehaviour
{
	
	// Use this for initialization
	void Start ()
	{
		// Starts 5 degrees off, then spins once toward -15000 degrees with no loop, so it
		// eventually stops.
		gameObject.transform.Rotate(new Vector3(0,0,05));
		iTween.RotateTo(gameObject,iTween.Hash("z",-15000f,"speed",20f,"easeType",iTween.EaseType.linear));
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
