using UnityEngine;
/// <summary>
/// Second scene: eight items end under "objects", then brush1 clears dust4, brush2 cupboardDust
/// and brush3 dust5 and dust6.
/// </summary>
public class Scene2 : LevelScene
{
	// The two stains of brush3, as DragScene2 clears them.
	public static bool stain1, stain2;

    protected override void Start () {
		// Statics outlive the scene, so they are reset here for a replayed level to start clean.
		stain1 = stain2 = false;
		brushSpot = new Vector2(4.15f, -2.21f);
		nextLevel = 3;
		base.Start();
    }

    public void enableBtns()
    {
        moveBtns();
    }
}
