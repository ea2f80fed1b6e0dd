using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SlideEffect : MonoBehaviour
{
    /// <summary>
    /// Static flag shared by every instance; one slide in progress blocks the flag for all of them.
    /// </summary>
    public static bool isSlideEffectDone = true;
	float angle;
	float time;
	float speed;
	string axis;
	/// <summary>
	/// Unity creates MonoBehaviours through AddComponent, which does not call this constructor, so
	/// the fields stay at their defaults.
	/// </summary>
	public SlideEffect(float angle,float time,float speed, string axis)
	{
		 this.angle = angle;
		 this.time = time;
		this.axis=axis;
		this.speed = speed;
	}
	void Start () 
	{
	
	}
	
	/// <summary>
	/// Waits 0.5 s before rotating, then removes this component once the rotation is done (a
	/// given speed overrides the time), so its oncomplete message still finds it.
	/// </summary>
	IEnumerator slideEffect(float angle,float time,float speed, string axis)
	{
		isSlideEffectDone = false;
		yield return new WaitForSeconds(.5f);
		
		iTween.RotateTo(gameObject, iTween.Hash(axis, angle,  "time", time,"speed",speed, "onComplete" , "rotateDone","onCompleteTarget",gameObject));
		while (!isSlideEffectDone) yield return null;
		Destroy(gameObject.GetComponent<SlideEffect>());
	}

    /// <summary>
    /// Static, so the iTween oncomplete message on the object calls it without an instance.
    /// </summary>
    public static void rotateDone()

    {
		
		 isSlideEffectDone= true;
    }
    // Update is called once per frame
    void Update () 
	{	
	}

	/// <summary>
	/// A finalizer runs on the GC thread at an unspecified time.
	/// </summary>
	~SlideEffect()
	{
		angle = 0;
		speed = 0;
		time = 0;
		axis = null;

	}
}
