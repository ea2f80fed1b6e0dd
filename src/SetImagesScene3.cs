/*
 * On click, stores the pointer offset and resets rotation to zero when the object is named
 * wallCalender, lamp, frame or tableLamp.
 */
using UnityEngine;

public class SetImagesScene3 : MonoBehaviour {
	private Vector3 screenPoint;
	private Vector3 offset;
	
	// Use this for initialization
	void Start () {
		
	}

	void OnMouseDown()
	{
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
            
		// Any other name leaves the rotation as it was.
		if (transform.name == "wallCalender" || transform.name == "lamp" || transform.name == "frame" || transform.name == "tableLamp")
		{
            gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
		}
	}
					// Update is called once per frame
	void Update () {

		}
}
