// Stand-ins for 2D Toolkit's sprite, text mesh and button. Nothing is drawn: a sprite only keeps
// its colour and sorting order, and a button sends its message when clicked while enabled.
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
	public Color color = new Color(1, 1, 1, 1);
	public int SortingOrder;
}

public class tk2dTextMesh : MonoBehaviour
{
	public string text;
}

public class tk2dButton : MonoBehaviour
{
	/// <summary>
	/// The object and method that a click is sent to, as the scene sets them.
	/// </summary>
	public GameObject targetObject;
	public string messageName;

	void OnMouseUp()
	{
		if (enabled)
		{
			targetObject.SendMessage(messageName);
		}
	}
}
