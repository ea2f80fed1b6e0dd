/*
 * Lets the player drag one scene object with the mouse and, when it lands in the right spot,
 * places it or uses it to clean something. Behaviour is chosen by the object's name, across three
 * mouse callbacks. OnMouseDown lifts the sprite, shows hint arrows and stops its tween.
 * OnMouseDrag moves it and checks a per-name drop rectangle: toys, garments and make-up are placed
 * and counted in the static Scene1.itemCounters, while brushes fade dirt sprites and set static
 * flags in Scene1. OnMouseUp puts unplaced objects back and resumes tweens.
 */
using UnityEngine;


public class DragScene1 : MonoBehaviour {
	
	/// <summary>
	/// This class never assigns screenPoint, so it stays the zero vector and every
	/// ScreenToWorldPoint call here gets a z of 0.
	/// </summary>
	private Vector3 screenPoint;
	/// <summary>
	/// World-space gap between the object and the cursor at press time; adding it back during the
	/// drag keeps the object from jumping under the cursor.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Rest position in parent-local space. OnMouseUp restores it for toys, garments and make-up
	/// that were released outside their target.
	/// </summary>
	public Vector3 pos;

	// Use this for initialization
	void Start () 
	{		
		// Captured once at start, so later moves of the object do not change where it returns to.
		pos=transform.localPosition;
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	/// <summary>
	/// making the drag nade sound for the current object.which is draggable
	/// </summary>
	void OnMouseDown()
	{
		// Same screen-to-world conversion as in OnMouseDrag, so at the first drag frame the object
		// stays where it was pressed.
		offset=gameObject.transform.position-Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPoint.z));
		
		// Looked up by name on every press; the drag stops here if no "clickSound" object with an
		// AudioSource exists.
		GameObject.Find("clickSound").GetComponent<AudioSource>().Play();

		if(gameObject.transform.name=="Toy1"||gameObject.transform.name=="Toy2"||gameObject.transform.name=="Toy3"||gameObject.transform.name=="Toy4"||gameObject.transform.name=="Toy5"||gameObject.transform.name=="Toy6")
		{
			// Order 50 draws the held sprite above the others. It drops back to 9 on release or
			// placement.
			gameObject.GetComponent<tk2dSprite>().SortingOrder=50;
			// Passes fixed world coordinates to Scene1.downArrow. Toys, shoes, garments and
			// make-up each pass their own pair.
			GameObject.Find("Scene1").GetComponent<Scene1>().downArrow(-2.49f,-1.71f);
		}

		if(gameObject.transform.name=="Shoes")
		{
			gameObject.GetComponent<tk2dSprite>().SortingOrder=50;
			GameObject.Find("Scene1").GetComponent<Scene1>().downArrow(1.995577f,-1.154079f);
		}

		if(gameObject.transform.name=="Gar1"||gameObject.transform.name=="Gar2"||gameObject.transform.name=="Gar3"||gameObject.transform.name=="Gar4"||gameObject.transform.name=="Gar5"||gameObject.transform.name=="Gar6"||gameObject.transform.name=="Gar7")
		{
			gameObject.GetComponent<tk2dSprite>().SortingOrder=50;
			GameObject.Find("Scene1").GetComponent<Scene1>().downArrow(0.4f,-1.71f);
		}

		if(gameObject.transform.name=="brush1")
		{
			
			gameObject.GetComponent<tk2dSprite>().SortingOrder=50;
			// Brushes hide the general Arrow and show their own target arrows instead: Arrow1 and
			// Arrow2 for brush1, Arrow3 for brush2, Arrow4 and Arrow5 for brush3. OnMouseUp
			// reverses this.
			GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
			GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
		}

		if(gameObject.transform.name=="brush2")
		{
			gameObject.GetComponent<tk2dSprite>().SortingOrder=50;
			GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
		}

		if(gameObject.transform.name=="brush3")
		{
			gameObject.GetComponent<tk2dSprite>().SortingOrder=50;
			GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
			GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
		}

		if(gameObject.transform.name=="MakeUp"||gameObject.transform.name=="Liner"||gameObject.transform.name=="Cream")
		{
			gameObject.GetComponent<tk2dSprite>().SortingOrder=50;
			GameObject.Find("Scene1").GetComponent<Scene1>().downArrow(-2.719363f,0.8390827f);
		}

		// Halts any iTween running on this object so the drag is not fought by an animation.
		// OnMouseUp resumes it.
		iTween.Stop(gameObject);
	}

	void OnMouseDrag()
	{      
		Vector3 cursorPoint=new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPoint.z);    
		Vector3 cursorPosition=Camera.main.ScreenToWorldPoint(cursorPoint)+offset;      
		// z is forced to 0 so the sprite stays on the scene plane whatever depth the conversion
		// returns.
		gameObject.transform.position=new Vector3(cursorPosition.x,cursorPosition.y,0);

		if(gameObject.transform.name=="Toy1"||gameObject.transform.name=="Toy2"||gameObject.transform.name=="Toy3"||gameObject.transform.name=="Toy4"||gameObject.transform.name=="Toy5"||gameObject.transform.name=="Toy6")
		{		
			// The four nested tests mean strictly inside an open rectangle, here x in (-4.34,
			// -1.93) and y in (-3.03, -2.36). For example, (-3, -2.5) passes, while y = -2.36
			// exactly does not.
			if(gameObject.transform.position.x>-4.34f)
			{
				if(gameObject.transform.position.y>-3.03f)
				{
					if(gameObject.transform.position.x<-1.93f)
					{
						if(gameObject.transform.position.y<-2.36f)
						{
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
							// Removing this script and the collider ends further mouse interaction
							// with the placed object, so it stays in the basket.
							Destroy(gameObject.GetComponent<DragScene1>());
							Destroy(gameObject.GetComponent<BoxCollider>());						
							// Shared static counter. The toy, garment and make-up branches cover 6
							// + 7 + 3 = 16 names, and the first drop that brings the count to 16
							// or more triggers arrangeitems. Each placement repeats this check.
							Scene1.itemCounters++;
							if(Scene1.itemCounters>=16)
							{
								GameObject.Find("Scene1").GetComponent<Scene1>().arrangeitems();
							}
							gameObject.GetComponent<tk2dSprite>().SortingOrder=9;

							if(gameObject.transform.name=="Toy1")
							{
								// These coordinates are set before reparenting, so they are local
								// to the object's current parent. The parent assignment that
								// follows keeps the resulting world position.
								gameObject.transform.localPosition=new Vector3(-3.262f,-2.536365f,0);
							}

							if(gameObject.transform.name=="Toy2")
							{
								gameObject.transform.localPosition=new Vector3(-2.250611f,-2.522659f,0);
							}

							if(gameObject.transform.name=="Toy3")
							{
								gameObject.transform.localPosition=new Vector3(-4.142204f,-2.614657f,0);
							}

							if(gameObject.transform.name=="Toy4")
							{
								gameObject.transform.localPosition=new Vector3(-2.554909f,-2.923534f,0);
							}

							if(gameObject.transform.name=="Toy5")
							{
								gameObject.transform.localPosition=new Vector3(-2.818085f,-2.54f,0);
							}

							if(gameObject.transform.name=="Toy6")
							{
								gameObject.transform.localPosition=new Vector3(-3.55187f,-2.61f,0);
							}

							iTween.Stop(gameObject);

							// Assigning transform.parent keeps the world position, so the slot
							// chosen above is preserved under ToysBasketBack.
							gameObject.transform.parent=GameObject.Find("ToysBasketBack").transform;
						}
					}
				}
			}
		}


		if(gameObject.transform.name=="Gar1"||gameObject.transform.name=="Gar2"||gameObject.transform.name=="Gar3"||gameObject.transform.name=="Gar4"||gameObject.transform.name=="Gar5"||gameObject.transform.name=="Gar6"||gameObject.transform.name=="Gar7")
		{
			if(gameObject.transform.position.x>-0.15f)
			{
				if(gameObject.transform.position.y>-2.72f)
				{
					if(gameObject.transform.position.x<0.78f)
					{
						if(gameObject.transform.position.y<-2.49f)
						{
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
							Destroy(gameObject.GetComponent<DragScene1>());
							Destroy(gameObject.GetComponent<BoxCollider>());
							gameObject.GetComponent<tk2dSprite>().SortingOrder=9;
							// Starting point just above the basket; the tween below then moves the
							// garment to its final spot.
							gameObject.transform.localPosition=new Vector3(0.36f,-2.2f,0);
							// Both tweens run for 0.5 s after a 0.1 s delay. A z target of 1080
							// degrees is three full turns, so the garment spins as it drops.
							iTween.MoveTo(gameObject,iTween.Hash("x",0.4333673f,"y",-3.141879f,"time",0.5f,"delay",0.1f,"easetype",iTween.EaseType.easeInOutExpo));
							iTween.RotateTo(gameObject,iTween.Hash("z",1080f,"time",0.5f,"delay",0.1f,"easetype",iTween.EaseType.easeInOutExpo));
							gameObject.transform.parent=GameObject.Find("BasketBack").transform;
							Scene1.itemCounters++;
							if(Scene1.itemCounters>=16)
							{
								GameObject.Find("Scene1").GetComponent<Scene1>().arrangeitems();
							}
						}
					}
				}
			}
		}

		if(gameObject.transform.name=="Shoes")
		{
			if(gameObject.transform.position.x>1.815981f)
			{
				if(gameObject.transform.position.y>-1.917633f)
				{
					if(gameObject.transform.position.x<2.761f)
					{
						if(gameObject.transform.position.y<-1.546984f)
						{
							// The shoes follow the same placement steps as the other items but do
							// not touch itemCounters.
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
							Destroy(gameObject.GetComponent<DragScene1>());
							Destroy(gameObject.GetComponent<BoxCollider>());
							gameObject.GetComponent<tk2dSprite>().SortingOrder=9;
							gameObject.transform.localPosition=new Vector3(2.14143f,-1.72485f,0);
							gameObject.transform.parent=GameObject.Find("BasketBack").transform;
						}
					}
				}
			}
		}

		if(gameObject.transform.name=="brush1")
		{
			if(gameObject.transform.position.x>-1.14f)
			{
				if(gameObject.transform.position.y>-2.26f)
				{
					if(gameObject.transform.position.x<-0.18f)
					{
						if(gameObject.transform.position.y<-1.64f)
						{
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);

							// Each drag frame inside the rectangle lowers Chips1 alpha by 0.02
							// while it is still at least 0. From 1 it takes about 50 frames to
							// reach 0 and one more to go negative. Only then does the else branch
							// run.
							if(GameObject.Find("Chips1").GetComponent<tk2dSprite>().color.a>=0)
							{
								Debug.Log("Remove");
								GameObject.Find("Chips1").GetComponent<tk2dSprite>().color=new Color(1,1,1,GameObject.Find("Chips1").GetComponent<tk2dSprite>().color.a-0.02f);
							}
							else
							{
								Debug.Log("in Rect");
								iTween.ScaleTo(GameObject.Find("Arrow1"),iTween.Hash("x",0f,"y",0f));
								// The flags are static on Scene1 and shared by all instances.
								// moveOutBrush1 is only called once both chips patches are
								// cleared, in whichever order the player cleans them.
								Scene1.chips1=true;
								if(Scene1.chips1&&Scene1.chips2)
								{
									GameObject.Find("Scene1").GetComponent<Scene1>().moveOutBrush1();
								}
							}
						}
					}
				}
			}
		}


		// brush1 has a second rectangle, for Chips2. Both blocks run every frame, but the
		// rectangles do not overlap, so at most one fades per frame.
		if(gameObject.transform.name=="brush1")
		{
			if(gameObject.transform.position.x>2.38f)
			{
				if(gameObject.transform.position.y>-2.93f)
				{
					if(gameObject.transform.position.x<3.47f)
					{
						if(gameObject.transform.position.y<-2.35f)
						{
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);


							if(GameObject.Find("Chips2").GetComponent<tk2dSprite>().color.a>=0)
							{
								Debug.Log("Remove");
								GameObject.Find("Chips2").GetComponent<tk2dSprite>().color=new Color(1,1,1,GameObject.Find("Chips2").GetComponent<tk2dSprite>().color.a-0.02f);
							}
							else
							{
								Debug.Log("in Rect");
								iTween.ScaleTo(GameObject.Find("Arrow2"),iTween.Hash("x",0f,"y",0f));
								Scene1.chips2=true;
								if(Scene1.chips1&&Scene1.chips2)
								{
									GameObject.Find("Scene1").GetComponent<Scene1>().moveOutBrush1();
								}
							}
						}
					}
				}
			}
		}

		// brush3 uses the same fade-then-flag scheme on Dirt1 and Dirt2. It hides Arrow5 and
		// Arrow4 and calls moveOutBrush3 when stain1 and stain2 are both set.
		if(gameObject.transform.name=="brush3")
		{
			if(gameObject.transform.position.x>-1.197499f)
			{
				if(gameObject.transform.position.y>-2.755859f)
				{
					if(gameObject.transform.position.x<-0.4457781f)
					{
						if(gameObject.transform.position.y<-2.145086f)
						{
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);

							if(GameObject.Find("Dirt1").GetComponent<tk2dSprite>().color.a>=0)
							{
								Debug.Log("Remove");
								GameObject.Find("Dirt1").GetComponent<tk2dSprite>().color=new Color(1,1,1,GameObject.Find("Dirt1").GetComponent<tk2dSprite>().color.a-0.02f);
							}
							else
							{
								Debug.Log("in Rect");
								iTween.ScaleTo(GameObject.Find("Arrow5"),iTween.Hash("x",0f,"y",0f));
								Scene1.stain1=true;
								if(Scene1.stain1&&Scene1.stain2)
								{
									GameObject.Find("Scene1").GetComponent<Scene1>().moveOutBrush3();
								}
							}
						}
					}
				}
			}
		}

		if(gameObject.transform.name=="brush3")
		{
			if(gameObject.transform.position.x>-2.513009f)
			{
				if(gameObject.transform.position.y>-2.051122f)
				{
					if(gameObject.transform.position.x<-1.573359f)
					{
						if(gameObject.transform.position.y<-1.46384f)
						{
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);

							if(GameObject.Find("Dirt2").GetComponent<tk2dSprite>().color.a>=0)
							{
								Debug.Log("Remove");
								GameObject.Find("Dirt2").GetComponent<tk2dSprite>().color=new Color(1,1,1,GameObject.Find("Dirt2").GetComponent<tk2dSprite>().color.a-0.02f);
							}
							else
							{
								Debug.Log("in Rect");
								iTween.ScaleTo(GameObject.Find("Arrow4"),iTween.Hash("x",0f,"y",0f));
								Scene1.stain2=true;
								if(Scene1.stain1&&Scene1.stain2)
								{
									GameObject.Find("Scene1").GetComponent<Scene1>().moveOutBrush3();
								}
							}
						}
					}
				}
			}
		}

		if(gameObject.transform.name=="brush2")
		{
			if(gameObject.transform.position.x>-3.48f)
			{
				if(gameObject.transform.position.y>0.66f)
				{
					if(gameObject.transform.position.x<-2.95f)
					{
						if(gameObject.transform.position.y<1.73f)
						{
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);

							// Fades MirrorDust 0.02 per frame in the same way. Once it is gone,
							// this branch sets chips2 and calls moveOutBrush2 when chips1 and
							// chips2 are both true.
							if(GameObject.Find("MirrorDust").GetComponent<tk2dSprite>().color.a>=0)
							{
								Debug.Log("Remove");
								GameObject.Find("MirrorDust").GetComponent<tk2dSprite>().color=new Color(1,1,1,GameObject.Find("MirrorDust").GetComponent<tk2dSprite>().color.a-0.02f);
							}
							else
							{
								Debug.Log("in Rect");
								iTween.ScaleTo(GameObject.Find("Arrow3"),iTween.Hash("x",0f,"y",0f));
								Scene1.chips2=true;
								if(Scene1.chips1&&Scene1.chips2)
								{
									GameObject.Find("Scene1").GetComponent<Scene1>().moveOutBrush2();
								}
							}
						}
					}
				}
			}
		}

		if(gameObject.transform.name=="MakeUp"||gameObject.transform.name=="Liner"||gameObject.transform.name=="Cream")
		{
			if(gameObject.transform.position.x>-3.12f)
			{
				if(gameObject.transform.position.y>0.02f)
				{
					if(gameObject.transform.position.x<-2.43f)
					{
						if(gameObject.transform.position.y<0.56f)
						{
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
							Destroy(gameObject.GetComponent<DragScene1>());
							Destroy(gameObject.GetComponent<BoxCollider>());
							
							gameObject.GetComponent<tk2dSprite>().SortingOrder=9;

							// Each make-up item gets its own slot, local to its current parent,
							// before it moves under makeUpSaman.
							if(gameObject.name=="MakeUp")
							{
								gameObject.transform.localPosition=new Vector3(-2.73f,0.23f,0);
							}

							if(gameObject.name=="Liner")
							{
								gameObject.transform.localPosition=new Vector3(-3.41f,0.24f,0);
							}

							if(gameObject.name=="Cream")
							{
								gameObject.transform.localPosition=new Vector3(-2.22f,0.28f,0);
							}

							gameObject.transform.parent=GameObject.Find("makeUpSaman").transform;

							Scene1.itemCounters++;
							if(Scene1.itemCounters>=16)
							{
								GameObject.Find("Scene1").GetComponent<Scene1>().arrangeitems();
							}
						}
					}
				}
			}
		}

	}

	void OnMouseUp()
	{
		// Shows the system cursor again on every release.
		Cursor.visible=true;


		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);

		if(gameObject.transform.name=="Toy1"||gameObject.transform.name=="Toy2"||gameObject.transform.name=="Toy3"||gameObject.transform.name=="Toy4"||gameObject.transform.name=="Toy5"||gameObject.transform.name=="Toy6")
		{
			// Only objects still carrying this script reach OnMouseUp, so this return applies to
			// items that were not placed.
			gameObject.transform.localPosition=pos;
			gameObject.GetComponent<tk2dSprite>().SortingOrder=9;
		}

		if(gameObject.transform.name=="Gar1"||gameObject.transform.name=="Gar2"||gameObject.transform.name=="Gar3"||gameObject.transform.name=="Gar4"||gameObject.transform.name=="Gar5"||gameObject.transform.name=="Gar6"||gameObject.transform.name=="Gar7")
		{
			gameObject.transform.localPosition=pos;
			gameObject.GetComponent<tk2dSprite>().SortingOrder=9;
		}

		if(gameObject.transform.name=="brush1")
		{
			// All three brushes return to the same fixed local spot rather than to pos, and the
			// general Arrow is shown again for the next step.
			gameObject.transform.localPosition=new Vector3(4.06f,-0.95f,0);
			gameObject.GetComponent<tk2dSprite>().SortingOrder=9;
			GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
			GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
		}

		if(gameObject.transform.name=="brush2")
		{
			gameObject.transform.localPosition=new Vector3(4.06f,-0.95f,0);
			gameObject.GetComponent<tk2dSprite>().SortingOrder=9;
			GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
			GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
		}

		if(gameObject.transform.name=="brush3")
		{
			gameObject.transform.localPosition=new Vector3(4.06f,-0.95f,0);
			gameObject.GetComponent<tk2dSprite>().SortingOrder=9;
			GameObject.Find("Arrow").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
			GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
			GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
		}

		if(gameObject.transform.name=="MakeUp"||gameObject.transform.name=="Liner"||gameObject.transform.name=="Cream")
		{
			gameObject.transform.localPosition=pos;
			gameObject.GetComponent<tk2dSprite>().SortingOrder=9;
		}

		if(gameObject.transform.name=="Shoes")
		{
			// The shoes also return to a fixed local point rather than to pos.
			gameObject.transform.localPosition=new Vector3(3.428168f,-1.963964f,0);
			gameObject.GetComponent<tk2dSprite>().SortingOrder=9;
		}
		// Undoes the pause made in OnMouseDown, so any interrupted tween on the object continues.
		iTween.Resume(gameObject);
	}

}
