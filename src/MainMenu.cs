/*
 * Runs the main menu. On start it leaves full screen and, when the game manager's flag allows,
 * asks the shared AdsManager for an interstitial. It then animates the title, the play button and
 * the rate button in sequence. The play handler shows an ad before loading scene 1. Both ad calls
 * need AdsManager's Start to have already set its static field.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {

    // Use this for initialization
    void Start () {
        Screen.fullScreen = false;
        if (GameManager.Instance.myad)
        {
            AdsManager._adsManager.interstitialAd();
        }

        // Each tween's oncomplete names the next method on this object: title, then play button,
        // then rate button. Renaming moveBtnPlay or moveRatePlay breaks the chain.
        iTween.MoveTo(GameObject.Find("title"), iTween.Hash(
        "x", -2.158695f, "y", 1.353588f,
        "time", 1f, "delay", 0.5f, "easetype", iTween.EaseType.easeOutElastic,
        "oncomplete", "moveBtnPlay",
        "oncompletetarget", this.gameObject));

        iTween.RotateTo(GameObject.Find("title"), iTween.Hash(
        "x", 0f, "y", 0f,
        "z", 3f, "easetype", iTween.EaseType.easeOutElastic
        ));

    }

    void moveBtnPlay() {
        iTween.MoveTo(GameObject.Find("playBtn"), iTween.Hash(
        "x", -2.609692f, "y", -0.8107781f,
        "time", 0.5f, "delay", 0.5f, "easetype", iTween.EaseType.easeOutElastic,
        "oncomplete", "moveRatePlay",
        "oncompletetarget", this.gameObject));
    }

    void moveRatePlay()
    {
        iTween.MoveTo(GameObject.Find("rateBtn"), iTween.Hash(
        "x", -1.038809f, "y", -1.722903f,
        "time", 0.5f, "delay", 0.5f, "easetype", iTween.EaseType.easeOutElastic));
    }

    void playBtn() {
        AdsManager._adsManager.showUnityAd();
        Application.LoadLevel(1);
    }

    void btnRateUs() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.kidsapp");
    }

	// Update is called once per frame
	void Update () {
        // Orientation is set again every frame rather than once.
        Screen.orientation = ScreenOrientation.LandscapeLeft;
    }
}
