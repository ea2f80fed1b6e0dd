/*
 * Holds game-wide settings and progress flags in one lazily created object that any script reaches
 * through Instance. It is not a MonoBehaviour, so it belongs to no scene and its fields keep their
 * values across scene loads for the life of the process. All fields are public and writable with
 * no checks; callers read and set them directly.
 */
using UnityEngine;

public class GameManager
{
    #region Singleton

    static GameManager instance;

    /// <summary>
    /// Private, so Instance is the only way to get an object.
    /// </summary>
    GameManager() { }

    public static GameManager Instance
    {
        get
        {
            // Created on first access; every later call returns the same object.
            if (instance == null)
            {
                instance = new GameManager();
            }
            return instance;
        }
    }

    #endregion

    public bool b_FirstTimeGame;
	public bool b_IsFirstTime;
	public bool b_ratingDialogShown;

    public Vector3 v_LastPosition = Vector3.zero;
	public Vector3 v_CurrentPosition = Vector3.zero;


    /// <summary>
    /// These start at 1 and 3, and the selections below at 1, not 0.
    /// </summary>
    public int i_TruckNo=1;
    public int i_TruckColorNo=3;

    public int i_SelectedCar = 1;
    public int i_SelectedColor = 1;
    public int i_SelectedTyre = 1;

    /// <summary>
    /// Bools default to false and numbers to 0 unless given an initializer.
    /// </summary>
    public bool b_OneDirtDone, b_TwoDirtDone, b_ThreeDirtDone, b_FourDirtDone, b_FiveDirtDone, b_SixDirtDone;

    public bool b_DirstCompleted;
    public bool b_SecondTyreDone, b_ThirdTyreDone, b_FirstTyreDone, b_AllTyreDone;
    public bool b_SoapFirstPos;
    public bool b_SoapCompleted;
    public bool b_SoapUpdateStopper;
    public bool b_WaterShowerDone;
    public bool b_WaterCompleted;
    public bool b_TowelDone;
    public bool b_TowelCompleted;
    public bool b_ShinerDone;
    public bool b_ShinerCompleted;
     public bool b_CrackFirstDone;
	public bool b_CrackSecondDone;
    public bool b_AllCrackDone;
    public bool b_ExitDialogEnable;

    public bool b_BtnEnabled;

    public string s_DialogObjectName = string.Empty;
    public int i_SelectedSticker;
    public int i_SelectedAddon;
    public int i_SelectedLight;
    public int i_SelectedSmiley;
    public int i_SelectedBg;
	public float f_StickerX;
	public float f_StickerY;
	public float f_SmileyX;
	public float f_SmileyY;
	public float f_AddonX;
	public float f_AddonY;

	public float f_SoapDummyValue;
	public float f_ShowerDummyValue;

    public bool b_WaterShowerFirst;

	public bool isCarrotEnabled;
	public GameObject HandObject;
	public bool isPaintStainClear;

	public bool paintStain1, paintStain2, paintStain3;
	public bool floorStain1, floorStain2, floorStain3, floorStain4;
	public bool spiderStain1, spiderStain2;
	public bool wallStain1, wallStain2, wallStain3;
	public bool myad;
}
