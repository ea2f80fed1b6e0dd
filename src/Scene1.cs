using UnityEngine;
/// <summary>
/// First scene: six toys and seven garments go to their baskets and the make-up to the table, then
/// brush1 clears Chips1 and Chips2, brush2 MirrorDust and brush3 Dirt1 and Dirt2.
/// </summary>
public class Scene1 : LevelScene
{
	// Items placed so far (DragScene1 counts them), and the stains that brush1 (chips) and brush3
	// (stain) have cleared.
	public static int itemCounters;
	public static bool chips1, chips2, stain1, stain2;

    protected override void Start () {
		// Statics outlive the scene, so they are reset here for a replayed level to start clean.
		itemCounters = 0;
		chips1 = chips2 = stain1 = stain2 = false;
		brushSpot = new Vector2(4.06f, -.95f);
		nextLevel = 2;
		base.Start();
    }

    public void arrangeitems()
    {
        moveBtns();
    }
}
