/*
 * On click, stores the pointer offset, sets item1, pain or spoon1 back to zero rotation, and then
 * halts any iTween on the object.
 */
using UnityEngine;

public class SetImagesScene2: MonoBehaviour {
    
	private Vector3 screenPoint;
	private Vector3 offset;
		
// Use this for initialization
void Start () {

}

void OnMouseDown()
{
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y, screenPoint.z));
    
    
			if (transform.name == "item1")
			{
            gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
			}
			if (transform.name == "pain")
			{
				gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
			}
			if (transform.name == "spoon1")
			{
				gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
			}
        // This runs for every name, not only the three listed, so any clicked object using this
        // script stops its tween.
        iTween.Stop(this.gameObject);
	}
    // Update is called once per frame
    void Update () {
    
        }

}
