using UnityEngine;

public class TimeHandler : MonoBehaviour
{

	tk2dTextMesh timer;
	public float f_Munites;
	public float f_Miliseconds;
	/// <summary>
	/// Starting seconds value; minutes and milliseconds start at 0.
	/// </summary>
	public float f_Seconds = 50;
	
	// Use this for initialization
	void Start () 
	{
	
		timer = gameObject.GetComponent<tk2dTextMesh>();
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
