/*
 * Lets the player drag scene objects with the mouse and drop them onto fixed target rectangles,
 * choosing all behaviour by the GameObject's name. OnMouseDown records the grab offset, raises the
 * sprite's sorting order and asks Scene4 to show an arrow. OnMouseDrag moves the object and,
 * inside its zone, either snaps it into the "objects" group or fades a dirt sprite. OnMouseUp
 * returns anything still draggable to a rest spot. A dropped object loses this component and its
 * BoxCollider, and the drop that brings "objects" to seven children calls Scene4.moveBtns.
 */
using UnityEngine;

public class DragScene4 : MonoBehaviour
{
	/// <summary>
	/// Only its z is read, as the depth passed to ScreenToWorldPoint.
	/// </summary>
	private Vector3 screenPoint;
	/// <summary>
	/// World-space gap between the object and the cursor at grab time, added back while dragging so
	/// the object keeps the grabbed spot under the cursor instead of jumping to it.
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Local rest position that OnMouseUp restores for dust, prod and dirt objects.
	/// </summary>
	public Vector3 pos;

	private bool brush3Rect1;
	private bool brushRect2;

	private bool brush1Rect1;
	private bool brush1Rect2;

	// Use this for initialization
	void Start ()
	{
	    // Captured once, relative to the parent at Start; reparenting later does not change it.
	    pos = transform.localPosition;

	    brush3Rect1 = true;
        brushRect2=false;

        brush1Rect1 = true;
        brush1Rect2 = false;
	}

	void OnMouseDown()
	{
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		GameObject.Find("clickSound").GetComponent<AudioSource>().Play();
		if (transform.name.Equals("dust1") || transform.name.Equals("dust2") || transform.name.Equals("dust3") || transform.name.Equals("dust4"))
		{
			// Order 50 draws the held sprite above the scene; 9 restores it on release or drop.
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
			// Each item type passes its own fixed world point to Scene4.downArrow; the names are
			// distinct, so at most one branch runs per click.
			GameObject.Find("Scene4").GetComponent<Scene4>().downArrow(4.18f, -1.66f);
		}
		if (transform.name.Equals("prod1") || transform.name.Equals("prod2"))
		{
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
			GameObject.Find("Scene4").GetComponent<Scene4>().downArrow(-4.18f, 1.15f);
		}
		if (transform.name.Equals("prod4"))
		{
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
			GameObject.Find("Scene4").GetComponent<Scene4>().downArrow(-2.47f, .5f);

		}

        if (transform.name.Equals("brush1"))
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
            GameObject.Find("Scene4").GetComponent<Scene4>().downArrow(-1.16f, -1.83f);
        }
        if (transform.name.Equals("brush2"))
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
            GameObject.Find("Scene4").GetComponent<Scene4>().downArrow(-3.48f, -0.74f);
            // brush2 makes two downArrow calls with different points, in this order.
            GameObject.Find("Scene4").GetComponent<Scene4>().downArrow(0.44f, -0.14f);
        }
        if (transform.name.Equals("brush3"))
        {
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 50;
            GameObject.Find("Scene4").GetComponent<Scene4>().downArrow(1.01f, -1.83f);
        }
	}

	void OnMouseDrag()
	{
	    Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
	    // Adding offset back keeps the grab point under the cursor; z is then forced to 0 so the
	    // object stays on the sprite plane.
	    Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
	    gameObject.transform.position = new Vector3(curPosition.x, curPosition.y, 0);

	    if (transform.name.Equals("prod4"))
	    {
	        // The zone is an open world-space rectangle tested every drag frame, so the drop
	        // happens on entry, not on release; e.g. a position of (-2.5, -0.8) lies inside x
	        // -3.4..-1.71 and y -1.24..-0.32.
	        if (gameObject.transform.position.x > -3.4f && gameObject.transform.position.y > -1.24f && gameObject.transform.position.x < -1.71f &&
	            gameObject.transform.position.y < -.32f)
	        {
	            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
	            // With this script and the collider removed the item gets no more mouse events, so
	            // OnMouseUp no longer sends it back; Destroy takes effect at frame end, so the
	            // rest of this block still runs.
	            Destroy(gameObject.GetComponent<DragScene4>());
	            Destroy(gameObject.GetComponent<BoxCollider>());
	            gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
	            if (transform.name.Equals("prod4"))
	            {
	                // localPosition is set while still under the old parent; assigning parent
	                // afterwards keeps the world position, so the snap point is in the old
	                // parent's space.
	                gameObject.transform.localPosition = new Vector3(-2.81f, -0.61f, 0);
	            }
	            gameObject.transform.parent = GameObject.Find("objects").transform;
	            // Clears any iTween animation running on the object.
	            iTween.Stop(gameObject);
	            // Counted after reparenting, so this item is included; only the drop that makes
	            // the count exactly 7 calls moveBtns.
	            if (GameObject.Find("objects").transform.childCount == 7)
	            {
	                GameObject.Find("Scene4").GetComponent<Scene4>().moveBtns();
	            }
	        }
	    }
	    if (transform.name.Equals("prod1") || transform.name.Equals("prod2"))
	    {
	        if (gameObject.transform.position.x > -4.81f && gameObject.transform.position.y > -1f && gameObject.transform.position.x < -3.65f &&
	            gameObject.transform.position.y < -0.01f)
	        {
	            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
	            Destroy(gameObject.GetComponent<DragScene4>());
	            Destroy(gameObject.GetComponent<BoxCollider>());
	            gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;
	            // prod1 and prod2 share one zone but snap to different points.
	            if (transform.name.Equals("prod1"))
	            {
	                gameObject.transform.localPosition = new Vector3(-4.02f, -0.01f, 0);
	            }
	            if (transform.name.Equals("prod2"))
	            {
	                gameObject.transform.localPosition = new Vector3(-4.57f, -0.23f, 0);
	            }
	            gameObject.transform.parent = GameObject.Find("objects").transform;
	            iTween.Stop(gameObject);
	            if (GameObject.Find("objects").transform.childCount == 7)
	            {
	                GameObject.Find("Scene4").GetComponent<Scene4>().moveBtns();

	            }
	        }
	    }
	    if (transform.name.Equals("dust1") || transform.name.Equals("dust2") || transform.name.Equals("dust3") || transform.name.Equals("dust4"))
	    {
	        if (gameObject.transform.position.x > 3.49f && gameObject.transform.position.y > -3.07f && gameObject.transform.position.x < 4.65f &&
	            gameObject.transform.position.y < -2.04f)
	        {
	            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
	            Destroy(gameObject.GetComponent<DragScene4>());
	            Destroy(gameObject.GetComponent<BoxCollider>());
	            gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;

	            // Dust snaps to (4.16, -2.01), then iTween slides it to world y -3.14 over 0.7 s
	            // and spins it to 1080 degrees on z over 0.5 s, both after a 0.1 s delay.
	            gameObject.transform.localPosition = new Vector3(4.16f, -2.01f, 0);
	            gameObject.transform.parent = GameObject.Find("objects").transform;
	            iTween.Stop(gameObject);
	            iTween.MoveTo(gameObject, iTween.Hash("x", 4.16f, "y", -3.14f, "time", .7f, "delay", .10f, "easetype", iTween.EaseType.linear, "oncomplete", string.Empty, "oncompletetarget", gameObject));
				iTween.RotateTo(gameObject,iTween.Hash("z",1080f,"time",.5f,"delay",.10f,"easetype",iTween.EaseType.linear));
	            if (GameObject.Find("objects").transform.childCount == 7)
	            {
	                GameObject.Find("Scene4").GetComponent<Scene4>().moveBtns();
	            }
	        }
	    }

        if (transform.name.Equals("brush1"))
        {
            if (gameObject.transform.position.x > -0.8966148f && gameObject.transform.position.y > -2.742908f &&
                gameObject.transform.position.x < 0.8092223f &&
                gameObject.transform.position.y < -2.124542f)
            {
                Debug.Log("Remove");
                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0f);
                // Each drag frame in the zone lowers dirt4's alpha by 0.02; e.g. from alpha 1 it
                // takes about 51 frames to fall below 0, and only then does the else branch run,
                // because the test is >= 0.
                if (GameObject.Find("dirt4").GetComponent<tk2dSprite>().color.a >= 0)
                {
                    GameObject.Find("dirt4").GetComponent<tk2dSprite>().color = new Color(1,1,1,GameObject.Find("dirt4").GetComponent<tk2dSprite>().color.a - .02f);
                }
                else
                {
                    brush1Rect1 = false;
                    brush1Rect2 = true;
                    // Once the alpha is below 0 every further drag frame in the zone lands here
                    // again.
                    GameObject.Find("Scene4").GetComponent<Scene4>().moveOutBrush1();
                }
            }
        }
        if (transform.name.Equals("brush3"))
        {
            if (gameObject.transform.position.x > .18f && gameObject.transform.position.y > -3.11f &&
                gameObject.transform.position.x < 1.60f &&
                gameObject.transform.position.y < -2.50f)
            {
                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0f);
                // Same fade as brush1, on dirt2, ending in moveOutBrush3.
                if (GameObject.Find("dirt2").GetComponent<tk2dSprite>().color.a >= 0)
                {
                    Debug.Log("Remove");
                    GameObject.Find("dirt2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("dirt2").GetComponent<tk2dSprite>().color.a - .02f);
                }
                else
                {
                    GameObject.Find("Scene4").GetComponent<Scene4>().moveOutBrush3();
                }
            }
        }

        if (transform.name.Equals("brush2"))
        {
            if (gameObject.transform.position.x > .09f && gameObject.transform.position.y > -1.47f && gameObject.transform.position.x < .70f &&
                gameObject.transform.position.y < -.87f)
            {
                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                
                // Same fade on dirt5, ending in moveOutBrush2.
                if (GameObject.Find("dirt5").GetComponent<tk2dSprite>().color.a >= 0)
                {
                    Debug.Log("Remove");
                    GameObject.Find("dirt5").GetComponent<tk2dSprite>().color = new Color(1,1,1,GameObject.Find("dirt5").GetComponent<tk2dSprite>().color.a - .02f);
                }
                else
                {
                    GameObject.Find("Scene4").GetComponent<Scene4>().moveOutBrush2();
                }
            }
        }
	}

	void OnMouseUp()
	{
		Cursor.visible = true;
		// The arrow is hidden on every release, dropped or not.
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color= new Color(1,1,1,0);
		if (transform.name.Equals("dust1") || transform.name.Equals("dust2") || transform.name.Equals("dust3") || transform.name.Equals("dust4"))
		{
			transform.localPosition = pos;
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;

		}
		// prod3 and prod5 have no arrow or zone here, so they can only be dragged and sent back.
		if (transform.name.Equals("prod1") || transform.name.Equals("prod2")||transform.name.Equals("prod3")||transform.name.Equals("prod4")||transform.name.Equals("prod5"))
		{
			transform.localPosition = pos;
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;

		}
        // Brushes return to one shared fixed point rather than to pos.
        if (transform.name.Equals("brush1"))
        {
            transform.localPosition = new Vector3(-2.34f, -2.42f, 0);
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;

        }
        if (transform.name.Equals("brush2"))
        {
            transform.localPosition = new Vector3(-2.34f, -2.42f, 0);
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;

        }
        if (transform.name.Equals("brush3"))
        {
            transform.localPosition = new Vector3(-2.34f, -2.42f, 0);
            gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;  
        }

		// dirt objects carrying this script also go back to pos.
		if (transform.name.Equals("dirt1")|| transform.name.Equals("dirt2")||transform.name.Equals("dirt3")||transform.name.Equals("dirt4")||transform.name.Equals("dirt5"))
		{
			transform.localPosition = pos;
			gameObject.GetComponent<tk2dSprite>().SortingOrder = 9;

		}
	}

	void Update ()
	{
		
	}
}
