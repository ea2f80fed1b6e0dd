using UnityEngine;
/// <summary>
/// Scenes 1 to 3, run as Scene4 is: brushes are worked in the order 1, 2, 3, each moving-out step
/// hands the enabled button on to the next brush, and after the third brush btnNext comes in and
/// leads to the next level.
/// </summary>
public class LevelScene : MonoBehaviour
{
	// Each scene sets where its brushes are worked from (the spot its drag script sends a released
	// brush back to) and the build index that btnNext loads.
	protected Vector2 brushSpot;
	protected int nextLevel;

    // Use this for initialization
    protected virtual void Start () {
		if(GameManager.Instance.myad){
			AdsManager._adsManager.interstitialAd();
		}
        // Only the first brush button starts tappable, so the brushes cannot be used out of order.
        GameObject.Find("brush1Btn").GetComponent<tk2dButton>().enabled=true;
        GameObject.Find("brush2Btn").GetComponent<tk2dButton>().enabled=false;
        GameObject.Find("brush3Btn").GetComponent<tk2dButton>().enabled=false;
    }

	/// <summary>
	/// Hides the arrow and removes whichever effect it carries, moves it to (pX, pY), reattaches
	/// DownArrowEffect and shows it again.
	/// </summary>
	public void downArrow(float pX,float pY){
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		iTween.Stop(GameObject.Find("Arrow"));
		if (GameObject.Find("Arrow").GetComponent<DownArrowEffect>() != null) {
			Destroy(GameObject.Find("Arrow").GetComponent<DownArrowEffect>());
		}
		if (GameObject.Find("Arrow").GetComponent<LeftArrowEffect>() != null) {
			Destroy(GameObject.Find("Arrow").GetComponent<LeftArrowEffect>());
		}
		GameObject.Find("Arrow").transform.position = new Vector2(pX,pY);
		GameObject.Find("Arrow").AddComponent<DownArrowEffect>();
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
	}

    // Brushes come in from off screen to the brush spot and leave the way they came.
    void moveBrush1()
    {
        moveTo("brush1", brushSpot.x, brushSpot.y, .5f, string.Empty);
    }
    void moveBrush2()
    {
        moveTo("brush2", brushSpot.x, brushSpot.y, .5f, string.Empty);
    }
    void moveBrush3()
    {
        moveTo("brush3", brushSpot.x, brushSpot.y, .5f, string.Empty);
    }

    public void moveOutBrush1()
    {
        moveTo("brush1", 6.05f, brushSpot.y, .5f, string.Empty);
        handOn("brush1Btn", "brush2Btn");
    }
    public void moveOutBrush2()
    {
        moveTo("brush2", 6.05f, brushSpot.y, .5f, string.Empty);
        handOn("brush2Btn", "brush3Btn");
    }
    public void moveOutBrush3()
    {
        // The last brush has no next button; its tween calls moveFinalBtns when it ends.
        moveTo("brush3", 6.05f, brushSpot.y, .5f, "moveFinalBtns");
        GameObject.Find("brush3Btn").GetComponent<tk2dButton>().enabled = false;
    }

    /// <summary>
    /// Brings in the three brush buttons once every item is placed, staggered from top to bottom.
    /// </summary>
    public void moveBtns()
    {
        moveTo("brush1Btn", 4.1f, 1.376569f, .5f, string.Empty);
        moveTo("brush2Btn", 4.1f, .1f, .75f, string.Empty);
        moveTo("brush3Btn", 4.1f, -1.13f, 1f, string.Empty);
    }
    void moveFinalBtns()
    {
        moveTo("btnNext", -3.5f, -.2f, .5f, string.Empty);
    }
    void btnNext()
    {
		// As btnReplay: the ad is requested before the next level loads.
		AdsManager._adsManager.showUnityAd();
		Application.LoadLevel (nextLevel);
    }

    void moveTo(string name, float x, float y, float delay, string oncomplete)
    {
        iTween.MoveTo(GameObject.Find(name), iTween.Hash("x", x, "y", y, "time", 1, "delay", delay, "easetype", iTween.EaseType.easeOutBack, "oncomplete", oncomplete, "oncompletetarget", base.gameObject));
    }

    // The used button is disabled and dimmed to 70% alpha; the next one is enabled and shown whole.
    void handOn(string usedBtn, string nextBtn)
    {
        GameObject.Find(usedBtn).GetComponent<tk2dButton>().enabled = false;
        GameObject.Find(nextBtn).GetComponent<tk2dButton>().enabled = true;
        GameObject.Find(usedBtn).GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, .7f);
        GameObject.Find(nextBtn).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1f);
    }
}
