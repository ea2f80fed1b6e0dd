/*
 * Lets the player drag scene objects with the mouse and drop them onto fixed target rectangles in
 * world space. OnMouseDown records the grab offset, plays a click sound, draws the object on top
 * and passes a fixed point for that object to Scene2.downArrow. Each OnMouseDrag frame moves the
 * object under the cursor and checks its per-name target rectangle. A matching drop either snaps
 * the object into place under the "objects" parent, or, for brushes, fades a dust sprite and then
 * hands control to Scene2. OnMouseUp returns objects that were released outside a target and
 * restores the arrows.
 */
using UnityEngine;

public class DragScene2 : MonoBehaviour
{

	/// <summary>
	/// Only its z component is read, as the depth passed to ScreenToWorldPoint in both OnMouseDown
	/// and OnMouseDrag.
	/// </summary>
	private Vector3 screenPoint;
	/// <summary>
	/// World-space gap between the object and the cursor at press time, added back every drag frame
	/// so the grab point stays under the cursor.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Resting local position that OnMouseUp restores for most draggable objects released away from
	/// their target.
	/// </summary>
	public Vector3 pos;
	private bool brush3Rect1, brushRect2;
	// Use this for initialization
	void Start ()
	{

		// Captured before any drag, so it reflects the object's placement in the scene rather than
		// a dragged position.
		pos = transform.localPosition;

		brush3Rect1 = true;
		brushRect2 = false;
	}

	void OnMouseDown ()
	{
		// Example: object at (1, 2) and cursor at world (0.5, 1.5) gives offset (0.5, 0.5), so the
		// object does not jump to centre on the cursor.
		offset = gameObject.transform.position - 
				Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, 
				Input.mousePosition.y, 
				screenPoint.z));
		GameObject.Find ("clickSound").GetComponent <AudioSource> ().Play ();

		// Sorting order 50 draws the held object above the scene while dragging; the drop and
		// release code sets it back to 9.
		if (transform.name == "dust1" || transform.name == "dust2" || transform.name == "dust3" || transform.name == "headphone") {
			gameObject.GetComponent <tk2dSprite> ().SortingOrder = 50;
			GameObject.Find ("Scene2").GetComponent <Scene2> ().downArrow (-3.96f, -1.5f);
		}
		if (transform.name == "spoon2" || transform.name == "spoon3") {
			gameObject.GetComponent <tk2dSprite> ().SortingOrder = 50;
			GameObject.Find ("Scene2").GetComponent <Scene2> ().downArrow (3.63f, 0.39f);
		}
		if (transform.name == "brush1") {
			gameObject.GetComponent <tk2dSprite> ().SortingOrder = 50;
			GameObject.Find ("Scene2").GetComponent <Scene2> ().downArrow (-0.01287889f, -1.301697f);

		}
		if (transform.name == "brush2") {
			gameObject.GetComponent <tk2dSprite> ().SortingOrder = 50;
			GameObject.Find ("Scene2").GetComponent <Scene2> ().downArrow (-2.689806f, 2.148071f);
		}
		if (transform.name == "brush3") {
			gameObject.GetComponent <tk2dSprite> ().SortingOrder = 50;
			// Brush3 has two targets, so both of its arrows are hidden while it is held; OnMouseUp
			// makes them opaque again.
			GameObject.Find ("Arrow5").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("Arrow6").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 0);
		}
		if (transform.name == "pain2") {
			gameObject.GetComponent <tk2dSprite> ().SortingOrder = 50;
			GameObject.Find ("Scene2").GetComponent <Scene2> ().downArrow (1.684108f, 0.7082491f);
		}

		if (transform.name == "thermos") {
			gameObject.GetComponent <tk2dSprite> ().SortingOrder = 50;
			GameObject.Find ("Scene2").GetComponent <Scene2> ().downArrow (1.684108f, 0.7082491f);
		}

		if (transform.name == "eggs") {
			gameObject.GetComponent <tk2dSprite> ().SortingOrder = 50;
			GameObject.Find ("Scene2").GetComponent <Scene2> ().downArrow (2.57f, 0.04f);
			// Eggs join the "objects" parent at press time rather than at drop, so this press also
			// runs the completion check.
			gameObject.transform.parent = GameObject.Find ("objects").transform;

			// If "objects" already has 8 children, every later press on the eggs calls enableBtns
			// again, because reparenting an existing child does not change the count.
			if (GameObject.Find ("objects").transform.childCount == 8) {
				GameObject.Find ("Scene2").GetComponent <Scene2> ().enableBtns ();
			}
		}
	}

	void OnMouseDrag ()
	{
		Vector3 cursorPoint = new Vector3 (Input.mousePosition.x, 
				Input.mousePosition.y, 
				screenPoint.z);
		Vector3 cursorPosition = Camera.main.ScreenToWorldPoint (cursorPoint) + offset;
		// Only x and y follow the cursor; z is forced to 0 so the object stays on the sprite
		// plane.
		gameObject.transform.position = new Vector3 (cursorPosition.x, cursorPosition.y, 0);

		// Each target is an open rectangle: all four comparisons are strict, so a position exactly
		// on an edge does not count as inside.
		if (transform.name == "dust1" || transform.name == "dust2" || transform.name == "dust3" || transform.name == "headphone") {
			if (gameObject.transform.position.x > -4.3f) {
				if (gameObject.transform.position.y > -2.53f) {
					if (gameObject.transform.position.x < -3.16f) {
						if (gameObject.transform.position.y < -1.71f) {
							GameObject.Find ("Arrow").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 0);
							// Destroy takes effect at the end of the frame, so the rest of this
							// block still runs. Afterwards, without this component or its
							// collider, the object gets no more mouse events and stays where it
							// was placed.
							Destroy (gameObject.GetComponent<DragScene2> ());
							Destroy (gameObject.GetComponent<BoxCollider> ());
							gameObject.GetComponent <tk2dSprite> ().SortingOrder = 9;
							// The object snaps to a fixed point, then iTween drops it to y -2.95
							// over 0.7 s while spinning it to 1080 degrees (three turns) over 0.5
							// s.
							gameObject.transform.localPosition = new Vector3 (-3.888598f, -1.902f, 0);
							iTween.MoveTo (gameObject, iTween.Hash ("x", -3.888598f, "y", -2.95f, "time", 0.7f, "delay", .1f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
							iTween.RotateTo (gameObject, iTween.Hash ("z", 360f * 3, "time", .5f, "delay", .1f, "easetype", iTween.EaseType.linear));
							gameObject.transform.parent = GameObject.Find ("objects").transform;

							// Reparenting happens first, so the placement that brings the child
							// count to exactly 8 is the one that calls enableBtns.
							if (GameObject.Find ("objects").transform.childCount == 8) {
								GameObject.Find ("Scene2").GetComponent <Scene2> ().enableBtns ();
							}	
						}
					}
				}
			}
		}

		if (transform.name == "spoon2") {
			if (gameObject.transform.position.x > 3.314f) {
				if (gameObject.transform.position.y > -0.55f) {
					if (gameObject.transform.position.x < 3.76f) {
						if (gameObject.transform.position.y < -0.33f) {
							GameObject.Find ("Arrow").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 0);
							Destroy (gameObject.GetComponent<DragScene2> ());
							Destroy (gameObject.GetComponent<BoxCollider> ());
							gameObject.GetComponent <tk2dSprite> ().SortingOrder = 9;
							// Rotation is reset and running tweens are stopped before snapping, so
							// no active tween can move or turn the spoon after it is placed.
							gameObject.transform.localRotation = Quaternion.Euler (0, 0, 0);
							iTween.Stop (gameObject);
							gameObject.transform.localPosition = new Vector3 (3.57f, -0.66f, 0);
							gameObject.transform.parent = GameObject.Find ("objects").transform;

							if (GameObject.Find ("objects").transform.childCount == 8) {
								GameObject.Find ("Scene2").GetComponent <Scene2> ().enableBtns ();
							}		
						}
					}
				}
			}
		}

		if (transform.name == "brush1") {
			if (gameObject.transform.position.x > -0.81f) {
				if (gameObject.transform.position.y > -3.15f) {
					if (gameObject.transform.position.x < 0.72f) {
						if (gameObject.transform.position.y < -2.22f) {
							GameObject.Find ("Arrow").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 0);
							// While the brush is inside the rectangle, every drag frame takes 0.02
							// from the dust alpha. Starting from 1, about 50 frames bring it near
							// 0. Because the test is >= 0, one more step is needed to push it
							// below zero before the else branch runs.
							if (GameObject.Find ("dust4").GetComponent <tk2dSprite> ().color.a >= 0) {
								Debug.Log ("Remove");
								GameObject.Find ("dust4").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find ("dust4").GetComponent<tk2dSprite> ().color.a - 0.02f);
							} else {
								Debug.Log ("in Rect");
								// Once the dust has faded, this call repeats on every drag frame
								// the brush stays inside the rectangle; the brush keeps this
								// component.
								GameObject.Find ("Scene2").GetComponent <Scene2> ().moveOutBrush1 ();
							}
						}
					}
				}
			}
		}

		if (transform.name == "brush3") {
			if (gameObject.transform.position.x > -1.944f) {
				if (gameObject.transform.position.y > -2.79f) {
					if (gameObject.transform.position.x < -0.82f) {
						if (gameObject.transform.position.y < -2.29f) {
							GameObject.Find ("Arrow").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 0);

							if (GameObject.Find ("dust5").GetComponent <tk2dSprite> ().color.a >= 0) {
								Debug.Log ("Remove");
								GameObject.Find ("dust5").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find ("dust5").GetComponent<tk2dSprite> ().color.a - 0.02f);
							} else {
								// stain1 and stain2 are static on Scene2, so progress from either
								// brush3 rectangle is shared and kept across presses.
								Scene2.stain1 = true;
								Debug.Log ("in Rect");
								// Shrinks this rectangle's arrow to zero scale once its dust is
								// gone; the other arrow stays visible until its own stain is
								// cleared.
								iTween.ScaleTo (GameObject.Find ("Arrow5"), iTween.Hash ("x", 0f, "y", 0f));
								// moveOutBrush3 runs only after both stains are cleared, whichever
								// rectangle finishes second, and then again on each later frame
								// inside either cleared rectangle.
								if (Scene2.stain1 == true && Scene2.stain2 == true) {
									GameObject.Find ("Scene2").GetComponent <Scene2> ().moveOutBrush3 ();
								}
							}
						} 	
					}
				}
			}
		}


		// Brush3's second target rectangle; it fades dust6 and sets stain2, following the same
		// pattern as the dust5 block above.
		if (transform.name == "brush3") {
			if (gameObject.transform.position.x > -3.35f) {
				if (gameObject.transform.position.y > -3.18f) {
					if (gameObject.transform.position.x < -2.1f) {
						if (gameObject.transform.position.y < -2.48f) {
							GameObject.Find ("Arrow").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 0);

							if (GameObject.Find ("dust6").GetComponent <tk2dSprite> ().color.a >= 0) {
								Debug.Log ("Remove");
								GameObject.Find ("dust6").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find ("dust6").GetComponent<tk2dSprite> ().color.a - 0.02f);
							} else {
								Scene2.stain2 = true;
								Debug.Log ("in Rect");
								iTween.ScaleTo (GameObject.Find ("Arrow6"), iTween.Hash ("x", 0f, "y", 0f));

								if (Scene2.stain1 == true && Scene2.stain2 == true) {
									GameObject.Find ("Scene2").GetComponent <Scene2> ().moveOutBrush3 ();
								}
							}
						} 	
					}
				}
			}
		}

		if (transform.name == "brush2") {
			if (gameObject.transform.position.x > -2.94f) {
				if (gameObject.transform.position.y > 0.97f) {
					if (gameObject.transform.position.x < -2.4f) {
						if (gameObject.transform.position.y < 1.7f) {

							GameObject.Find ("Arrow").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 0);

							// Same fade-then-hand-off pattern as brush1, applied to cupboardDust
							// and ending in moveOutBrush2.
							if (GameObject.Find ("cupboardDust").GetComponent <tk2dSprite> ().color.a >= 0) {
								Debug.Log ("Remove");
								GameObject.Find ("cupboardDust").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find ("cupboardDust").GetComponent<tk2dSprite> ().color.a - 0.02f);
							} else {
								Debug.Log ("in Rect");
								GameObject.Find ("Scene2").GetComponent <Scene2> ().moveOutBrush2 ();
							}
						} 	
					}
				}
			}
		}

		// Pain2 and thermos share one target rectangle but snap to different local positions.
		if (transform.name == "pain2") {
			if (gameObject.transform.position.x > 1.06f) {
				if (gameObject.transform.position.y > -0.15f) {
					if (gameObject.transform.position.x < 2.21f) {
						if (gameObject.transform.position.y < 0.64f) {
							GameObject.Find ("Arrow").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 0);
							Destroy (gameObject.GetComponent<DragScene2> ());
							Destroy (gameObject.GetComponent<BoxCollider> ());
							gameObject.GetComponent <tk2dSprite> ().SortingOrder = 9;
							iTween.Stop (gameObject);
							gameObject.transform.localPosition = new Vector3 (1.59f, 0.13f, 0);
							gameObject.transform.parent = GameObject.Find ("objects").transform;

							if (GameObject.Find ("objects").transform.childCount == 8) {
								GameObject.Find ("Scene2").GetComponent <Scene2> ().enableBtns ();
							}		
						}
					}
				}
			}
		}

		if (transform.name == "thermos") {
			if (gameObject.transform.position.x > 1.06f) {
				if (gameObject.transform.position.y > -0.15f) {
					if (gameObject.transform.position.x < 2.21f) {
						if (gameObject.transform.position.y < 0.64f) {
							GameObject.Find ("Arrow").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 0);
							Destroy (gameObject.GetComponent<DragScene2> ());
							Destroy (gameObject.GetComponent<BoxCollider> ());
							gameObject.GetComponent <tk2dSprite> ().SortingOrder = 9;
							iTween.Stop (gameObject);
							gameObject.transform.localPosition = new Vector3 (2.39f, 0.27f, 0);
							gameObject.transform.parent = GameObject.Find ("objects").transform;
							if (GameObject.Find ("objects").transform.childCount == 8) {
								GameObject.Find ("Scene2").GetComponent <Scene2> ().enableBtns ();
							}		
						}
					}
				}
			}
		}
			

		// Unlike the other placed objects, the eggs are not reparented or counted here, because
		// OnMouseDown already did that.
		if (transform.name == "eggs") {
			if (gameObject.transform.position.x > 2f) {
				if (gameObject.transform.position.y > -0.78f) {
					if (gameObject.transform.position.x < 3.07f) {
						if (gameObject.transform.position.y < -0.35f) {
							GameObject.Find ("Arrow").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 0);
							Destroy (gameObject.GetComponent<DragScene2> ());
							Destroy (gameObject.GetComponent<BoxCollider> ());
							gameObject.GetComponent <tk2dSprite> ().SortingOrder = 9;
							iTween.Stop (gameObject);
							gameObject.transform.localPosition = new Vector3 (2.404f, -0.86f, 0);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Objects placed earlier have lost this component, so this only handles releases that did not
	/// end in a placement.
	/// </summary>
	void OnMouseUp ()
	{
		// Forces the system cursor visible on every release.
		Cursor.visible = true;
		GameObject.Find ("Arrow").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 0);
		// Dust pieces go back to the position stored in Start and drop back to sorting order 9.
		if (transform.name == "dust1" || transform.name == "dust2" || transform.name == "dust3") {
			gameObject.transform.localPosition = pos;
			gameObject.GetComponent <tk2dSprite> ().SortingOrder = 9;
		}
		if (transform.name == "brush1") {
			// All three brushes return to the same fixed local point rather than to their stored
			// pos.
			gameObject.transform.localPosition = new Vector3 (4.15f, -2.21f, 0);
			gameObject.GetComponent <tk2dSprite> ().SortingOrder = 9;
		}
		if (transform.name == "brush2") {
			gameObject.transform.localPosition = new Vector3 (4.15f, -2.21f, 0);
			gameObject.GetComponent <tk2dSprite> ().SortingOrder = 9;
		}
		if (transform.name == "brush3") {
			gameObject.transform.localPosition = new Vector3 (4.15f, -2.21f, 0);
			gameObject.GetComponent <tk2dSprite> ().SortingOrder = 9;
			// Makes both brush3 arrows opaque again after they were hidden in OnMouseDown; arrows
			// already scaled to zero by iTween stay invisible.
			GameObject.Find ("Arrow5").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("Arrow6").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 1);
		}

		if (transform.name == "MakeUp" || transform.name == "Liner") {
			gameObject.transform.localPosition = pos;
			gameObject.GetComponent <tk2dSprite> ().SortingOrder = 9;
		}
		if (transform.name == "pain2") {
			gameObject.transform.localPosition = pos;
			gameObject.GetComponent <tk2dSprite> ().SortingOrder = 9;
		}
		// The "saman" tag check is separate from the name checks, so any object with this tag is
		// also returned to pos.
		if (transform.tag == "saman") {
			gameObject.transform.localPosition = pos;
			gameObject.GetComponent <tk2dSprite> ().SortingOrder = 9;
		}
		if (transform.name == "thermos") {
			gameObject.transform.localPosition = pos;
			gameObject.GetComponent <tk2dSprite> ().SortingOrder = 9;
		}
	}
	// Update is called once per frame
	void Update ()
	{
	
	}
}
