using UnityEngine;

/// <summary>
/// What the scenes of build indices 0 to 4 hold, as far as the scripts find or name it: each
/// object's name, place, tilt and components. Art is left out: a sprite keeps only its colour and
/// order. Movable items sit away from their drop rectangles; brushes, brush buttons and end buttons
/// wait off screen.
/// </summary>
public static class Layouts
{
	public static void Register()
	{
		Host.Register(0, MainMenuLevel);
		Host.Register(1, Level1);
		Host.Register(2, Level2);
		Host.Register(3, Level3);
		Host.Register(4, Level4);
	}

	static void MainMenuLevel()
	{
		Put("AdsManager", 0, 0).AddComponent<AdsManager>();
		GameObject menu = Put("MainMenu", 0, 0);
		menu.AddComponent<MainMenu>();
		Sprite("title", -2.158695f, 4.5f);
		Button("playBtn", -2.609692f, -4.5f, menu, "playBtn").gameObject.AddComponent<ScaleBtnEffect>();
		Button("rateBtn", -1.038809f, -5f, menu, "btnRateUs");
		Sprite("sun", 3.5f, 2.5f).AddComponent<LoopRotate>();
		Sprite("clouds", 0, 2.8f).AddComponent<ScrollScript>();
	}

	static void Level1()
	{
		GameObject scene = Room<Scene1, DragScene1>("Scene1", 6.05f, -.95f);
		Row<DragScene1>(.6f, .9f, "Toy1", "Toy2", "Toy3", "Toy4", "Toy5", "Toy6");
		Row<DragScene1>(-1.5f, 2f, "Gar1", "Gar2", "Gar3", "Gar4", "Gar5", "Gar6", "Gar7");
		Row<DragScene1>(1f, -1f, "MakeUp", "Liner", "Cream");
		Touchable<DragScene1>("Shoes", 3.428168f, -1.963964f);
		Put("ToysBasketBack", -3.1f, -2.7f);
		Put("BasketBack", .4f, -3f);
		Put("makeUpSaman", -2.8f, .3f);
		Stain("Chips1", -.66f, -1.95f, "Arrow1");
		Stain("Chips2", 2.9f, -2.6f, "Arrow2");
		Stain("MirrorDust", -3.2f, 1.2f, "Arrow3");
		Stain("Dirt2", -2f, -1.75f, "Arrow4");
		Stain("Dirt1", -.8f, -2.45f, "Arrow5");
		Tilted<SetImages>("scenery1", -1f, 1.5f, 12);
		Tilted<SetImages>("window", 1.5f, 1.6f, -10);
		Sprite("fan", 0, 2.6f).AddComponent<Rotation>();
		Button("btnNext", -6.5f, -.2f, scene, "btnNext");
	}

	static void Level2()
	{
		GameObject scene = Room<Scene2, DragScene2>("Scene2", 6.05f, -2.21f);
		Row<DragScene2>(-1f, -1.5f, "dust1", "dust2", "dust3", "headphone");
		Row<DragScene2>(-1.5f, .5f, "pain2", "thermos");
		Row<DragScene2>(2.5f, 1.5f, "eggs", "spoon2");
		// Released outside their spots, these go home by their tag.
		GameObject.Find("headphone").tag = "saman";
		GameObject.Find("spoon2").tag = "saman";
		GameObject.Find("eggs").tag = "saman";
		Put("objects", 0, 0);
		Stain("dust4", 0, -2.7f);
		Stain("cupboardDust", -2.7f, 1.3f);
		Stain("dust5", -1.4f, -2.5f, "Arrow5", 1);
		Stain("dust6", -2.7f, -2.8f, "Arrow6", 1);
		Tilted<SetImagesScene2>("pain", -3.5f, .3f, 15);
		Tilted<SetImagesScene2>("plate", 3.3f, 2.2f, -12);
		Button("btnNext", -6.5f, -.2f, scene, "btnNext");
	}

	static void Level3()
	{
		GameObject scene = Room<Scene3, DragScene3>("Scene3", 6.05f, -2.21f);
		Row<DragScene3>(-4f, -1.2f, "dust1", "dust2", "dust3", "dust4", "dust5");
		Row<DragScene3>(-4.2f, 2.4f, "flower1", "flower3", "flower4", "books");
		Row<DragScene3>(-3.5f, .8f, "flower2", "apple", "teddyBear");
		Touchable<DragScene3>("tableClock", 2f, -.9f);
		Touchable<DragScene3>("couchan", 1.8f, .6f);
		Put("objects", 0, 0);
		Stain("dirt1", 3.1f, -2f, "Arrow1");
		Stain("dirt2", -1.7f, -2.4f, "Arrow2");
		Stain("dirt3", .3f, -2.3f, "Arrow3");
		Stain("dirt4", 2f, -2.8f, "Arrow4");
		Stain("dirt5", 2.9f, -.9f);
		Tilted<SetImagesScene3>("frame", -3f, 1.8f, 10);
		Tilted<SetImagesScene3>("curtain", 4f, 1.9f, -8);
		Button("btnNext", -6.5f, -.2f, scene, "btnNext");
	}

	static void Level4()
	{
		GameObject scene = Room<Scene4, DragScene4>("Scene4", -6.05f, -.95f);
		Row<DragScene4>(1f, 1.5f, "dust1", "dust2", "dust3", "dust4");
		Row<DragScene4>(-1f, 2f, "prod1", "prod2", "prod4");
		Put("objects", 0, 0);
		Stain("dirt4", 0, -2.4f);
		Stain("dirt5", .4f, -1.2f);
		Stain("dirt2", .9f, -2.8f);
		Put("Particle System", 0, 0).AddComponent<ParticleSystem>();
		Button("btnReplay", -6.5f, 1.26f, scene, "btnReplay");
		Button("btnRateUs", -6.5f, -.2f, scene, "btnRateUs");
		Button("btnHome", -6.5f, -1.7f, scene, "btnHome");
	}

	/// <summary>
	/// What every level holds: its scene object and script, the click sound, the guide arrow, the
	/// three brushes waiting at (brushX, brushY) and their buttons, off screen on the right.
	/// </summary>
	static GameObject Room<TScene, TDrag>(string sceneName, float brushX, float brushY) where TScene : Component, new() where TDrag : Component, new()
	{
		GameObject scene = Put(sceneName, 0, 0);
		scene.AddComponent<TScene>();
		Put("clickSound", 0, 0).AddComponent<AudioSource>();
		Sprite("Arrow", 0, 0).AddComponent<LeftArrowEffect>();
		for (int i = 1; i <= 3; i++)
		{
			Touchable<TDrag>("brush" + i, brushX, brushY);
			Button("brush" + i + "Btn", 6.5f, 1.376569f - 1.25f * (i - 1), scene, "moveBrush" + i);
		}
		return scene;
	}

	static GameObject Put(string name, float x, float y)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.transform.position = new Vector3(x, y);
		return gameObject;
	}

	static GameObject Sprite(string name, float x, float y)
	{
		GameObject gameObject = Put(name, x, y);
		gameObject.AddComponent<tk2dSprite>().SortingOrder = 9;
		return gameObject;
	}

	/// <summary>
	/// A sprite that the mouse reaches, carrying the given script.
	/// </summary>
	static T Touchable<T>(string name, float x, float y) where T : Component, new()
	{
		GameObject gameObject = Sprite(name, x, y);
		gameObject.AddComponent<BoxCollider>();
		return gameObject.AddComponent<T>();
	}

	/// <summary>
	/// Items side by side, 0.5 apart, from (x, y) to the right.
	/// </summary>
	static void Row<T>(float x, float y, params string[] names) where T : Component, new()
	{
		for (int i = 0; i < names.Length; i++)
		{
			Touchable<T>(names[i], x + .5f * i, y);
		}
	}

	static tk2dButton Button(string name, float x, float y, GameObject target, string message)
	{
		tk2dButton button = Touchable<tk2dButton>(name, x, y);
		button.targetObject = target;
		button.messageName = message;
		return button;
	}

	static void Tilted<T>(string name, float x, float y, float angle) where T : Component, new()
	{
		Touchable<T>(name, x, y).transform.localRotation = Quaternion.Euler(0, 0, angle);
	}

	/// <summary>
	/// A stain, and the hint arrow over it where the level has one.
	/// </summary>
	static void Stain(string name, float x, float y, string arrow = null, float arrowAlpha = 0)
	{
		Sprite(name, x, y);
		if (arrow != null)
		{
			Sprite(arrow, x, y + .6f).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, arrowAlpha);
		}
	}
}
