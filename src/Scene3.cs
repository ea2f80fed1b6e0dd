using UnityEngine;
/// <summary>
/// Third scene: fourteen items end under "objects", then brush1 clears dirt1 and dirt2, brush2
/// dirt5 and brush3 dirt3 and dirt4.
/// </summary>
public class Scene3 : LevelScene
{
	// The patches of brush1 (dirt1, dirt2) and of brush3 (dirt4, dirt5), as DragScene3 clears them.
	public static bool dirt1, dirt2, dirt4, dirt5;

    protected override void Start () {
		// Statics outlive the scene, so they are reset here for a replayed level to start clean.
		dirt1 = dirt2 = dirt4 = dirt5 = false;
		brushSpot = new Vector2(4.15f, -2.21f);
		nextLevel = 4;
		base.Start();
    }
}
