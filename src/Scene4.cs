/*
 * Drives a three-brush cleaning sequence and its end screen. Start may show an ad and enables only
 * the first brush button. Each moveOutBrush call slides its brush away, disables its own button
 * and enables the next one, so the buttons are meant to be used in order 1, 2, 3. When the third
 * brush finishes moving, moveFinalBtns runs, showing an ad, playing particles and sliding in the
 * replay, rate and home buttons.
 */
using UnityEngine;
public class Scene4 : MonoBehaviour
{

    // Use this for initialization
    void Start () {
		// The opening ad depends on GameManager's myad flag, unlike the ad in moveFinalBtns, which
		// has no such check.
		if(GameManager.Instance.myad){
			AdsManager._adsManager.interstitialAd();
		}
        // Only brush1Btn starts enabled; the later buttons are unlocked one at a time by the
        // moveOutBrush methods.
        GameObject.Find("brush1Btn").GetComponent<tk2dButton>().enabled=true;
        GameObject.Find("brush2Btn").GetComponent<tk2dButton>().enabled=false;
        GameObject.Find("brush3Btn").GetComponent<tk2dButton>().enabled=false;
    }
    
    
	public void downArrow(float pX,float pY){
		// The arrow is hidden and its running tween stopped before it moves, so it is not seen
		// jumping or still animating at the old spot.
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		iTween.Stop(GameObject.Find("Arrow"));
		// Any existing arrow effect, down or left, is removed first so that the new
		// DownArrowEffect starts at the given position.
		if (GameObject.Find("Arrow").GetComponent<DownArrowEffect>() != null) {
			Destroy(GameObject.Find("Arrow").GetComponent<DownArrowEffect>());
		}
		if (GameObject.Find("Arrow").GetComponent<LeftArrowEffect>() != null) {
			Destroy(GameObject.Find("Arrow").GetComponent<LeftArrowEffect>());
		}
		GameObject.Find("Arrow").transform.position = new Vector2(pX,pY);
		GameObject.Find("Arrow").AddComponent<DownArrowEffect>();
		// Setting alpha back to 1 shows the arrow again once it is in place.
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
	}
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Brings brush1 to the working spot (-3.9, -2.42) after a 0.5 s delay, overshooting slightly
    /// on arrival because of easeOutBack.
    /// </summary>
    void moveBrush1()
    {
        iTween.MoveTo(GameObject.Find("brush1"), iTween.Hash("x", -3.9f, "y", -2.42f, "time", 1, "delay", .5, "easetype", iTween.EaseType.easeOutBack, "oncomplete", string.Empty, "oncompletetarget", base.gameObject));

    }
    void moveBrush2()
    {
        iTween.MoveTo(GameObject.Find("brush2"), iTween.Hash("x", -3.9f, "y", -2.42f, "time", 1, "delay", .5, "easetype", iTween.EaseType.easeOutBack, "oncomplete", string.Empty, "oncompletetarget", base.gameObject));
    }
    void moveBrush3()
    {
        iTween.MoveTo(GameObject.Find("brush3"), iTween.Hash("x", -3.9f, "y", -2.42f, "time", 1, "delay", .5, "easetype", iTween.EaseType.easeOutBack, "oncomplete", string.Empty, "oncompletetarget", base.gameObject));
    }

    public void moveOutBrush1()
    {
        // Sends brush1 back to (-6.05, -0.95) and hands control to brush2: brush2Btn becomes
        // enabled and fully opaque, while brush1Btn is disabled and dimmed to alpha 0.7.
        iTween.MoveTo(GameObject.Find("brush1"), iTween.Hash("x", -6.05f, "y", -.95f, "time", 1, "delay", .5, "easetype", iTween.EaseType.easeOutBack, "oncomplete",string.Empty, "oncompletetarget", base.gameObject));
        GameObject.Find("brush1Btn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("brush2Btn").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("brush1Btn").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f,.7f);
        GameObject.Find("brush2Btn").GetComponent<tk2dSprite>().color = new Color(1,1,1, 1f);
    } 
    public void moveOutBrush2()
    { 
    iTween.MoveTo(GameObject.Find("brush2"), iTween.Hash("x", -6.05f, "y", -.95f, "time", 1, "delay", .5, "easetype", iTween.EaseType.easeOutBack, "oncomplete", string.Empty, "oncompletetarget", base.gameObject));
    GameObject.Find("brush2Btn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("brush3Btn").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("brush2Btn").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, .7f);
        GameObject.Find("brush3Btn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1f);
    } 
    public void moveOutBrush3()
    {
        // This tween names moveFinalBtns as its completion callback on this object, so the end
        // buttons start about 1.5 s later (0.5 s delay plus 1 s move). No further brush button is
        // enabled.
        iTween.MoveTo(GameObject.Find("brush3"), iTween.Hash("x", -6.05f, "y", -.95f, "time", 1, "delay", .5, "easetype", iTween.EaseType.easeOutBack, "oncomplete", "moveFinalBtns", "oncompletetarget", base.gameObject));
        GameObject.Find("brush3Btn").GetComponent<tk2dButton>().enabled = false;
    }
    
    public void moveBtns()
    {
        // Delays of 0.5, 0.75 and 1 s stagger the three buttons, so they land at x 4.1 in turn at
        // 1.5, 1.75 and 2 s.
        iTween.MoveTo(GameObject.Find("brush1Btn"), iTween.Hash("x", 4.1f, "y", 1.376569f, "time", 1, "delay", .5, "easetype", iTween.EaseType.easeOutBack, "oncomplete", string.Empty, "oncompletetarget", base.gameObject));
        iTween.MoveTo(GameObject.Find("brush2Btn"), iTween.Hash("x", 4.1f, "y", .1f, "time", 1, "delay", .75, "easetype", iTween.EaseType.easeOutBack, "oncomplete", string.Empty, "oncompletetarget", base.gameObject));
        iTween.MoveTo(GameObject.Find("brush3Btn"), iTween.Hash("x", 4.1f, "y", -1.13f, "time", 1, "delay", 1, "easetype", iTween.EaseType.easeOutBack, "oncomplete", string.Empty, "oncompletetarget", base.gameObject));
    }
    void moveFinalBtns()
    {
		AdsManager._adsManager.interstitialAd();
        GameObject.Find("Particle System").GetComponent<ParticleSystem>().Play();
		iTween.MoveTo(GameObject.Find("btnReplay"), iTween.Hash("x", -3.5f,"y",1.26f, "time", 1, "delay", .5, "easetype", iTween.EaseType.easeOutBack, "oncomplete", string.Empty, "oncompletetarget", base.gameObject));
    iTween.MoveTo(GameObject.Find("btnRateUs"), iTween.Hash("x", -3.5f,"y",-.2f, "time",1, "delay", .75, "easetype", iTween.EaseType.easeOutBack, "oncomplete", string.Empty, "oncompletetarget", base.gameObject));
    iTween.MoveTo(GameObject.Find("btnHome"), iTween.Hash("x", -3.5f,"y",-1.7f, "time", 1, "delay", 1, "easetype", iTween.EaseType.easeOutBack, "oncomplete", string.Empty, "oncompletetarget", base.gameObject));
    
   
    }
    void btnReplay()
    {
		AdsManager._adsManager.showUnityAd();
		// Level 1 restarts play, while btnHome loads level 0 instead. An ad is requested before
		// either load.
		Application.LoadLevel (1);
    }
    void btnRateUs()
    {
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.messy.house.cleaning.kids.learning.game");
    }
    void btnHome()
    {
		AdsManager._adsManager.showUnityAd();
		Application.LoadLevel (0);
    }
}
