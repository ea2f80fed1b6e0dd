/*
 * Drag-and-drop behaviour for the items of one scene. Each draggable sprite is identified by its
 * GameObject name: it is picked up on mouse down, follows the cursor while dragged, and is tested
 * every drag frame against a fixed world-space rectangle for that name. A placeable item that
 * enters its rectangle snaps to a set local position, loses this component and its BoxCollider,
 * and is reparented under "objects"; when that parent holds 14 children, Scene3.moveBtns is
 * called. Brushes instead fade dirt sprites by lowering their alpha, and set static Scene3 flags
 * that lead to moveOutBrush calls. OnMouseUp sends anything not yet placed back to its start or to
 * a fixed brush spot.
 */
using UnityEngine;

public class DragScene3 : MonoBehaviour {
	
	/// <summary>
	/// Only its z component is read, as the depth passed to ScreenToWorldPoint in OnMouseDown and
	/// OnMouseDrag.
	/// </summary>
	private Vector3 screenPoint;
	/// <summary>
	/// World-space gap between the object and the cursor at mouse down. It is added back on each
	/// drag frame, so the item keeps the point where it was grabbed instead of jumping its centre
	/// onto the cursor.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Local position captured in Start; OnMouseUp puts non-brush items back here when they are
	/// released outside their target.
	/// </summary>
	public Vector3 pos;
	private bool brush3Rect1;
	private bool brushRect2;
	private bool brush1Rect1;
	private bool brush1Rect2;

	void Start () {
		// Taken as localPosition, so the reset in OnMouseUp is relative to whatever parent the
		// item had at startup.
		pos = transform.localPosition;
		brush3Rect1 = true;
		brushRect2 = false;
		brush1Rect1 = true;
		brush1Rect2 = false;
	}
	
	void OnMouseDown () {
		// Example: if the item sits at world (1, 2) and the cursor maps to (0.8, 1.5), offset is
		// (0.2, 0.5), and OnMouseDrag adds it to every later cursor point.
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		
		// Found by name on each press; without a clickSound object carrying an AudioSource this
		// line throws before any item handling.
		GameObject.Find("clickSound").GetComponent<AudioSource>().Play();
		
		// Every pickable item is raised to sorting order 50 so it draws above the scene while
		// held; placement and release drop it back to 9. An object whose name matches none of
		// these checks only plays the sound.
		if(gameObject.transform.name == "dust1" || gameObject.transform.name == "dust2" || gameObject.transform.name == "dust3" || gameObject.transform.name == "dust4" || gameObject.transform.name == "dust5"){
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
			// Each item type passes its own fixed coordinate pair to Scene3.downArrow.
			GameObject.Find("Scene3").GetComponent<Scene3>().downArrow(4.28f, -1.64f);
		}
		if(gameObject.transform.name == "apple"){
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
			GameObject.Find("Scene3").GetComponent<Scene3>().downArrow(0.33f,0.82f);
		}
		// The two-spot brushes do not call downArrow here. They hide the shared Arrow sprite and
		// show their pair of per-spot arrows, which OnMouseUp hides again.
		if(gameObject.transform.name == "brush1"){
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
			GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0.0f);
			GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		}
		if(gameObject.transform.name == "brush2"){
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
			GameObject.Find("Scene3").GetComponent<Scene3>().downArrow(2.8f,0.15f);
		}
		if(gameObject.transform.name == "brush3"){
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
			GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0.0f);
			GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1,1,1,3);
			GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1,1,1,4);
		}
		if(gameObject.transform.name == "flower1" || gameObject.transform.name == "flower3" || gameObject.transform.name == "flower4" || gameObject.transform.name == "books"){
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
			GameObject.Find("Scene3").GetComponent<Scene3>().downArrow(2.43f,2.01f);
		}
		if(gameObject.transform.name == "couchan"){
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
			GameObject.Find("Scene3").GetComponent<Scene3>().downArrow(-1.149922f,1.10178f);
		}
		if(gameObject.transform.name == "tableClock"){
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
			GameObject.Find("Scene3").GetComponent<Scene3>().downArrow(3.94f,0.57f);
		}
		if(gameObject.transform.name == "flower2"){
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
			GameObject.Find("Scene3").GetComponent<Scene3>().downArrow(-0.6816583f,0.2470337f);
		}
		if(gameObject.transform.name == "teddyBear"){
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
			GameObject.Find("Scene3").GetComponent<Scene3>().downArrow(1.17f,1.13f);
		}
	}
	/// <summary>
	/// Runs every frame while the button is held on this object's collider. The object is moved
	/// first and the name blocks test afterwards, so each test sees the cursor's latest spot.
	/// </summary>
	void OnMouseDrag () {
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		// z is forced to 0 so the item stays on the scene plane whatever depth ScreenToWorldPoint
		// returns.
		gameObject.transform.position = new Vector3(curPosition.x, curPosition.y, 0);

		if(gameObject.transform.name == "dust1" || gameObject.transform.name == "dust2" || gameObject.transform.name == "dust3" || gameObject.transform.name == "dust4" || gameObject.transform.name == "dust5"){
			// The four nested checks form an open rectangle: for dust, x strictly between 3.68 and
			// 4.81 and y strictly between -2.99 and -2.07. A drag to (4.0, -2.5) passes; (4.81,
			// -2.5) fails, since the bounds are exclusive.
			if(gameObject.transform.position.x > 3.68f){
				if(gameObject.transform.position.y > -2.99f){
					if(gameObject.transform.position.x < 4.81f){
						if(gameObject.transform.position.y < -2.07f){
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0.0f);
							// Destroy is deferred to the end of the frame, so the rest of this
							// call still runs. Afterwards the item gets no more mouse messages,
							// which also means OnMouseUp will not reset it to pos.
							Destroy(gameObject.GetComponent<DragScene3>());
							Destroy(gameObject.GetComponent<BoxCollider>());
							gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
							// The snap position is set before reparenting, so it is read in the
							// old parent's space; assigning transform.parent afterwards keeps the
							// world position.
							gameObject.transform.localPosition = new Vector3(4.24f,-2.23f,0);
							gameObject.transform.parent = GameObject.Find("objects").transform;
							iTween.Stop(gameObject);
							// Dust then slides to (4.3, -3.04) over 0.7 s and spins to 1080
							// degrees, three full turns, over 0.5 s, both after a 0.1 s delay;
							// iTween.Stop first clears any tween already on the item.
							iTween.MoveTo(gameObject,iTween.Hash("x",4.3f,"y",-3.04f,"time",.7f,"delay",.1f,"easetype",iTween.EaseType.linear,"oncomplete",string.Empty,"oncompletetarget",gameObject));
							iTween.RotateTo(gameObject,iTween.Hash("z",1080f,"time",.5f,"delay",.1f,"easetype",iTween.EaseType.linear));

							// Each placed item adds one child to objects, and since its drag
							// component is gone it is counted only once. The call fires on the
							// drop that brings the count to exactly 14, so the total includes any
							// children objects already had.
							if(GameObject.Find("objects").transform.childCount == 14){
								GameObject.Find("Scene3").GetComponent<Scene3>().moveBtns();
							}
						}
					}
				}
			}
		}
		if(gameObject.transform.name == "flower1" || gameObject.transform.name == "flower3" || gameObject.transform.name == "flower4" || gameObject.transform.name == "books"){
			if(gameObject.transform.position.x > 1.3f){
				if(gameObject.transform.position.y > 0.83f){
					if(gameObject.transform.position.x < 3.66f){
						if(gameObject.transform.position.y < 1.56f){
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0.0f);
							Destroy(gameObject.GetComponent<DragScene3>());
							Destroy(gameObject.GetComponent<BoxCollider>());
							gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
							// The four shelf items share one rectangle but each snaps to its own
							// spot.
							if(gameObject.transform.name == "flower1"){
								gameObject.transform.localPosition = new Vector3(3.35f,1.71f,0);
							}
							if(gameObject.transform.name == "flower3"){
								gameObject.transform.localPosition = new Vector3(2.8f,1.52f,0);
							}
							if(gameObject.transform.name == "flower4"){
								gameObject.transform.localPosition = new Vector3(1.43f,1.51f,0);
							}
							if(gameObject.transform.name == "books"){
								gameObject.transform.localPosition = new Vector3(2.19f,1.39f,0);
							}
							gameObject.transform.parent = GameObject.Find("objects").transform;
							iTween.Stop(gameObject);
							if(GameObject.Find("objects").transform.childCount == 14){
								GameObject.Find("Scene3").GetComponent<Scene3>().moveBtns();
							}
						}
					}
				}
			}
		}
		// brush1 has two rectangles: this block handles dirt1 and the next handles dirt2. Both
		// blocks run each frame, and the brush stays draggable because nothing here destroys its
		// component.
		if(gameObject.transform.name == "brush1" ){
			if(gameObject.transform.position.x > 2.45f){
				if(gameObject.transform.position.y > -2.46f){
					if(gameObject.transform.position.x < 3.76f){
						if(gameObject.transform.position.y < -1.58f){
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0.0f);
							// Each drag frame inside the rectangle lowers dirt1's alpha by 0.02
							// while it is at or above zero. From an alpha of 1 that takes roughly
							// 50 frames, and the else branch runs only on a later frame, once the
							// alpha reads below zero.
							if(GameObject.Find("dirt1").GetComponent<tk2dSprite>().color.a >= 0){
								Debug.Log("Remove");
								GameObject.Find("dirt1").GetComponent<tk2dSprite>().color = new Color(1,1,1,GameObject.Find("dirt1").GetComponent<tk2dSprite>().color.a - 0.02f);
							}
							else{
								// The else branch repeats on every frame the brush stays here
								// after the dirt is gone, so the flag set, the arrow shrink and
								// the moveOutBrush1 call can happen many times.
								Scene3.dirt1 = true;
								iTween.ScaleTo(GameObject.Find("Arrow1"),iTween.Hash("x",0f,"y",0f));
								// moveOutBrush1 is reached only when both static flags are set, so
								// dirt1 and dirt2 can be cleared in either order.
								if(Scene3.dirt1 && Scene3.dirt2){
									GameObject.Find("Scene3").GetComponent<Scene3>().moveOutBrush1();
								}
							}
						}
					}
				}
			}
		}
		if(gameObject.transform.name == "brush1"){
			if(gameObject.transform.position.x > -2.184533f){
				if(gameObject.transform.position.y > -2.7254312f){
					if(gameObject.transform.position.x < -1.29078f){
						if(gameObject.transform.position.y < -2.160956f){
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0.0f);
							if(GameObject.Find("dirt2").GetComponent<tk2dSprite>().color.a >= 0){
								Debug.Log("Remove");
								GameObject.Find("dirt2").GetComponent<tk2dSprite>().color = new Color(1,1,1,GameObject.Find("dirt2").GetComponent<tk2dSprite>().color.a - 0.02f);
							}
							else{
								Scene3.dirt2 = true;
								iTween.ScaleTo(GameObject.Find("Arrow2"),iTween.Hash("x",0f,"y",0f));
								if(Scene3.dirt1 && Scene3.dirt2){
									GameObject.Find("Scene3").GetComponent<Scene3>().moveOutBrush1();
								}
							}
						}
					}
				}
			}
		}
		// brush3 works like brush1, but its rectangles fade dirt3 and dirt4 and set Scene3.dirt4
		// and Scene3.dirt5, which together gate moveOutBrush3.
		if(gameObject.transform.name == "brush3"){
			if(gameObject.transform.position.x > -0.51f){
				if(gameObject.transform.position.y > -2.74f){
					if(gameObject.transform.position.x < 1.19f){
						if(gameObject.transform.position.y < -1.89f){
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0.0f);
							if(GameObject.Find("dirt3").GetComponent<tk2dSprite>().color.a >= 0){
								Debug.Log("Remove");
								GameObject.Find("dirt3").GetComponent<tk2dSprite>().color = new Color(1,1,1,GameObject.Find("dirt3").GetComponent<tk2dSprite>().color.a - 0.02f);
							}
							else{
								Scene3.dirt4 = true;
								iTween.ScaleTo(GameObject.Find("Arrow3"),iTween.Hash("x",0f,"y",0f));
								if(Scene3.dirt4 && Scene3.dirt5){
									GameObject.Find("Scene3").GetComponent<Scene3>().moveOutBrush3();
								}
							}
						}
					}
				}
			}
		}
		if(gameObject.transform.name == "brush3"){
			if(gameObject.transform.position.x > 1.15f){
				if(gameObject.transform.position.y > -3.16f){
					if(gameObject.transform.position.x < 2.81f){
						if(gameObject.transform.position.y < -2.45f){
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0.0f);
							if(GameObject.Find("dirt4").GetComponent<tk2dSprite>().color.a >= 0){
								Debug.Log("Remove");
								GameObject.Find("dirt4").GetComponent<tk2dSprite>().color = new Color(1,1,1,GameObject.Find("dirt4").GetComponent<tk2dSprite>().color.a - 0.02f);
							}
							else{
								iTween.ScaleTo(GameObject.Find("Arrow4"),iTween.Hash("x",0f,"y",0f));
								Scene3.dirt5 = true;

								if(Scene3.dirt4 && Scene3.dirt5){
									GameObject.Find("Scene3").GetComponent<Scene3>().moveOutBrush3();
								}

							}
						}
					}
				}
			}
		}
		// brush2 has a single rectangle and no flag: once dirt5 has faded below zero,
		// moveOutBrush2 is called directly, again on every frame the brush stays inside.
		if(gameObject.transform.name == "brush2"){
			if(gameObject.transform.position.x > 2.42f){
				if(gameObject.transform.position.y > -1.36f){
					if(gameObject.transform.position.x < 3.4f){
						if(gameObject.transform.position.y < -0.44f){
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0.0f);
							if(GameObject.Find("dirt5").GetComponent<tk2dSprite>().color.a >= 0){
								Debug.Log("Remove");
								GameObject.Find("dirt5").GetComponent<tk2dSprite>().color = new Color(1,1,1,GameObject.Find("dirt5").GetComponent<tk2dSprite>().color.a - 0.02f);
							}
							else{
								GameObject.Find("Scene3").GetComponent<Scene3>().moveOutBrush2();
							}
						}
					}
				}
			}
		}
		if(gameObject.transform.name == "tableClock"){
			// The clock's rectangle is only 0.39 wide and 0.25 tall, so the drop has to land close
			// to the target.
			if(gameObject.transform.position.x > 3.8f){
				if(gameObject.transform.position.y > -0.06f){
					if(gameObject.transform.position.x < 4.19f){
						if(gameObject.transform.position.y < 0.19f){
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0.0f);
							Destroy(gameObject.GetComponent<DragScene3>());
							Destroy(gameObject.GetComponent<BoxCollider>());
							gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
							gameObject.transform.localPosition = new Vector3(4.04f,-0.01f,0);
							iTween.Stop(gameObject);
							
							gameObject.transform.parent = GameObject.Find("objects").transform;
							
							if(GameObject.Find("objects").transform.childCount == 14){
								GameObject.Find("Scene3").GetComponent<Scene3>().moveBtns();
							}
						}
					}
				}
			}
		}
		// Same pattern as the clock: a successful drop snaps, detaches this component and
		// collider, and counts toward the 14 children.
		if(gameObject.transform.name == "flower2"){
			if(gameObject.transform.position.x > -1.18f){
				if(gameObject.transform.position.y > -1.33f){
					if(gameObject.transform.position.x < -0.23f){
						if(gameObject.transform.position.y < -0.69f){
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0.0f);
							Destroy(gameObject.GetComponent<DragScene3>());
							Destroy(gameObject.GetComponent<BoxCollider>());
							gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
							gameObject.transform.localPosition = new Vector3(-0.78f,-0.44f,0);
							gameObject.transform.parent = GameObject.Find("objects").transform;
							iTween.Stop(gameObject);
							if(GameObject.Find("objects").transform.childCount == 14){
								GameObject.Find("Scene3").GetComponent<Scene3>().moveBtns();
							}
						}
					}
				}
			}
		}
		if(gameObject.transform.name == "apple"){
			if(gameObject.transform.position.x > -0.2f){
				if(gameObject.transform.position.y > -1.01f){
					if(gameObject.transform.position.x < 0.96f){
						if(gameObject.transform.position.y < -0.19f){
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0.0f);
							Destroy(gameObject.GetComponent<DragScene3>());
							Destroy(gameObject.GetComponent<BoxCollider>());
							gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
							gameObject.transform.localPosition = new Vector3(0.37f,-0.34f,0);
							iTween.Stop(gameObject);
							
							gameObject.transform.parent = GameObject.Find("objects").transform;
							
							if(GameObject.Find("objects").transform.childCount == 14){
								GameObject.Find("Scene3").GetComponent<Scene3>().moveBtns();
							}
						}
					}
				}
			}
		}
		if(gameObject.transform.name == "couchan"){
			if(gameObject.transform.position.x > -1.76f){
				if(gameObject.transform.position.y > -0.37f){
					if(gameObject.transform.position.x < -0.52f){
						if(gameObject.transform.position.y < 0.19f){
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0.0f);
							Destroy(gameObject.GetComponent<DragScene3>());
							Destroy(gameObject.GetComponent<BoxCollider>());
							gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
							gameObject.transform.localPosition = new Vector3(-1.23f,0.13f,0);
							iTween.Stop(gameObject);
							gameObject.transform.parent = GameObject.Find("objects").transform;
							if(GameObject.Find("objects").transform.childCount == 14){
								GameObject.Find("Scene3").GetComponent<Scene3>().moveBtns();
							}
						}
					}
				}
			}
		}
		if(gameObject.transform.name == "teddyBear"){
			if(gameObject.transform.position.x > 0.72f){
				if(gameObject.transform.position.y > -0.41f){
					if(gameObject.transform.position.x < 1.53f){
						if(gameObject.transform.position.y < 0.33f){
							GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0.0f);
							Destroy(gameObject.GetComponent<DragScene3>());
							Destroy(gameObject.GetComponent<BoxCollider>());
							gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
							iTween.Stop(gameObject);
							gameObject.transform.localPosition = new Vector3(1.18f,0.09f,0);
							gameObject.transform.parent = GameObject.Find("objects").transform;
							if(GameObject.Find("objects").transform.childCount == 14){
								GameObject.Find("Scene3").GetComponent<Scene3>().moveBtns();
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Runs when the button is released on a drag this component still owns; placed items have
	/// already lost the component and are not touched.
	/// </summary>
	void OnMouseUp() {
		// Every release shows the cursor and hides the shared Arrow sprite before the per-name
		// reset below.
		Cursor.visible = true;
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0.0f);
		if(gameObject.transform.name == "dust1" || gameObject.transform.name == "dust2" || gameObject.transform.name == "dust3" || gameObject.transform.name == "dust4" || gameObject.transform.name == "dust5"){
			gameObject.transform.localPosition = pos;
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
		}
		// Brushes are never placed, so each release returns them to a fixed tray spot instead of
		// pos. It then re-targets the Arrow through downArrow, makes it visible again and hides
		// the per-spot arrows shown in OnMouseDown. Brushes keep sorting order 50 rather than 9.
		if(gameObject.transform.name == "brush1"){
			gameObject.transform.localPosition = new Vector3(4.15f,-2.21f,0);
			GameObject.Find("Scene3").GetComponent<Scene3>().downArrow(4.134849f,-0.5090536f);
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
			GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		}
		if(gameObject.transform.name == "brush2"){
			gameObject.transform.localPosition = new Vector3(4.15f,-2.21f,0);
			GameObject.Find("Scene3").GetComponent<Scene3>().downArrow(4.134849f,-0.5090536f);
			GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
		}
		if(gameObject.transform.name == "brush3"){
			gameObject.transform.localPosition = new Vector3(4.17f,-2.21f,0);
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
			GameObject.Find("Scene3").GetComponent<Scene3>().downArrow(4.134849f,-0.5090536f);
			GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
			GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
			GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		}
		// Other items go back to their Start position and sorting order 9, undoing the lift from
		// OnMouseDown.
		if(gameObject.transform.name == "tableClock"){
			gameObject.transform.localPosition = pos;
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
		}
		if(gameObject.transform.name == "flower1" || gameObject.transform.name == "flower3" || gameObject.transform.name == "flower4" || gameObject.transform.name == "books"){
			gameObject.transform.localPosition = pos;
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
			
		}
		if(gameObject.transform.name == "flower2"){
			gameObject.transform.localPosition = pos;
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
		}
		if(gameObject.transform.name == "apple"){
			gameObject.transform.localPosition = pos;
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
		}
		if(gameObject.transform.name == "couchan"){
			gameObject.transform.localPosition = pos;
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
		}
		if(gameObject.transform.name == "teddyBear"){
			gameObject.transform.localPosition = pos;
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
		}
	}

	// Update is called once per frame
	void Update () {
	
	}

}
