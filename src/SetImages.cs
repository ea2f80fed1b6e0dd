/*
 * Resets a clicked object's rotation to upright for a fixed set of scene items. OnMouseDown, which
 * Unity calls when the object's collider is clicked, first stores the offset between the object
 * and the pointer's world position. It then compares the object's name with each listed item.
 */
using UnityEngine;

public class SetImages : MonoBehaviour {
	private Vector3 screenPoint;
	private Vector3 offset;
	
	// Use this for initialization
	void Start () {

	}

				
	void OnMouseDown()
	{
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));

			// Names must match exactly, case included. "Clock" and "tableClock" are separate
			// entries, and any unlisted name, such as "Lamp", keeps its current rotation.
			if (transform.name == "scenery1")
			{
				gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
			}
			if (transform.name == "scenery2")
			{
				gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
			}
			if (transform.name == "Flower1")
			{
            gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
			}
			if (transform.name == "Flower2")
			{
				gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
			}
			if (transform.name == "Flower3")
			{
				gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
			}
			if (transform.name == "Books")
			{
				gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
			}
			if (transform.name == "Phone")
			{
				gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
			}
			if (transform.name == "tableLamp")
			{
            gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
			}
			if (transform.name == "tableClock")
			{
				gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
			}
			if (transform.name == "Clock")
			{
				gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
			}
	}

	// Update is called once per frame
	void Update () {
		
	}
}
