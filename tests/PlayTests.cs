/*
 * Plays the game end to end through the PlayerTest helpers. Run takes wait, click and drag
 * commands, while Place and Clean move items and brushes. AssertAt, At and Alpha read positions
 * and stain alpha back. Each level test opens its scene, drops every listed item at its spot and
 * waits for the brush buttons. It then cleans with brushes 1 to 3 in order and clicks next to
 * reach the following scene. Ad and store behaviour is checked against the text that Printed
 * returns.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each part of the game, each played as a user would through the player.
/// </summary>
public class PlayTests : PlayerTest
{
	[Fact]
	public void MainMenu_SlidesInTitleThenPlayThenRate_AndItsButtonsWork()
	{
		Run("wait 1.6");
		// After 1.6 seconds the title is already in place while the play button is still low at y
		// -4.5; after 2.4 seconds more it has risen to -.81.
		AssertAt("title", -2.158695f, 1.353588f);
		AssertAt("playBtn", -2.609692f, -4.5f);
		Run("wait 2.4");
		AssertAt("playBtn", -2.609692f, -.8107781f);
		AssertAt("rateBtn", -1.038809f, -1.722903f);
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);

		Assert.Contains("OpenURL: https://play.google.com/store/apps/details?id=com.example.kidsapp", Printed(() => Run("click rateBtn")));
		// Clicking play must both show an ad and load level 1. The short wait lets the new scene
		// appear before Find looks it up.
		string play = Printed(() => Run("click playBtn", "wait 0.1"));
		Assert.Contains("Unity Ads shown", play);
		Assert.Contains("LoadLevel: 1", play);
		Assert.NotNull(GameObject.Find("Scene1"));
	}

	[Fact]
	public void Level1_PlayedToItsEnd_LeadsToLevel2()
	{
		Open(1);
		Place("-3 -2.7", "Toy1", "Toy2", "Toy3", "Toy4", "Toy5", "Toy6");
		Place(".3 -2.6", "Gar1", "Gar2", "Gar3", "Gar4", "Gar5", "Gar6", "Gar7");
		Place("2.3 -1.7", "Shoes");
		Place("-2.8 .3", "MakeUp", "Liner", "Cream");
		Run("wait 2.5");
		// An accepted toy becomes a child of ToysBasketBack.
		Assert.Equal("ToysBasketBack", GameObject.Find("Toy1").transform.parent.name);
		// The third brush button standing at x 4.1 shows that the brush buttons have come in, so
		// the placed items were counted.
		AssertAt("brush3Btn", 4.1f, -1.13f);

		Clean(1, "-.66 -1.95", "2.9 -2.6");
		Clean(2, "-3.2 1.2");
		Clean(3, "-.8 -2.45", "-2 -1.75");
		foreach (string stain in new[] { "Chips1", "Chips2", "MirrorDust", "Dirt1", "Dirt2" })
		{
			// A cleaned stain's alpha falls below zero; the stain's name is the failure message.
			Assert.True(Alpha(stain) < 0, stain);
		}
		// The used brush parks at x 6.05, and btnNext stands in place.
		AssertAt("brush3", 6.05f, -.95f);
		AssertAt("btnNext", -3.5f, -.2f);
		Run("click btnNext", "wait 0.1");
		Assert.NotNull(GameObject.Find("Scene2"));
	}

	[Fact]
	public void Level2_PlayedToItsEnd_LeadsToLevel3()
	{
		Open(2);
		Place("-3.7 -2.1", "dust1", "dust2", "dust3", "headphone");
		Place("3.5 -.45", "spoon2");
		Place("1.6 .3", "pain2", "thermos");
		Place("2.5 -.5", "eggs");
		Run("wait 2.5");
		// All eight items placed above, eggs included, end up under objects.
		Assert.Equal(8, GameObject.Find("objects").transform.childCount);
		AssertAt("brush3Btn", 4.1f, -1.13f);

		Clean(1, "0 -2.7");
		Clean(2, "-2.7 1.3");
		Clean(3, "-1.4 -2.5", "-2.7 -2.8");
		AssertAt("brush3", 6.05f, -2.21f);
		AssertAt("btnNext", -3.5f, -.2f);
		Run("click btnNext", "wait 0.1");
		Assert.NotNull(GameObject.Find("Scene3"));
	}

	[Fact]
	public void Level3_PlayedToItsEnd_LeadsToLevel4()
	{
		Open(3);
		Place("4.2 -2.5", "dust1", "dust2", "dust3", "dust4", "dust5");
		Place("2.5 1.2", "flower1", "flower3", "flower4", "books");
		Place("-.7 -1", "flower2");
		Place(".4 -.6", "apple");
		Place("-1.1 -.1", "couchan");
		Place("1.1 0", "teddyBear");
		Place("4 .05", "tableClock");
		Run("wait 2.5");
		AssertAt("brush3Btn", 4.1f, -1.13f);

		Clean(1, "3.1 -2", "-1.7 -2.4");
		Clean(2, "2.9 -.9");
		Clean(3, ".3 -2.3", "2 -2.8");
		AssertAt("brush3", 6.05f, -2.21f);
		AssertAt("btnNext", -3.5f, -.2f);
		Run("click btnNext", "wait 0.1");
		Assert.NotNull(GameObject.Find("Scene4"));
	}

	[Fact]
	public void Level4_PlayedToItsEnd_OffersReplayRateAndHome()
	{
		Open(4);
		Place("4.1 -2.5", "dust1", "dust2", "dust3", "dust4");
		Place("-4.2 -.5", "prod1", "prod2");
		Place("-2.5 -.8", "prod4");
		Run("wait 2.5");
		AssertAt("brush3Btn", 4.1f, -1.13f);

		Clean(1, "0 -2.4");
		Clean(2, ".4 -1.2");
		// Clearing the last stain of level 4 ends the game, so its output must include an
		// interstitial and a particle play.
		string end = Printed(() => Clean(3, ".9 -2.8"));
		Assert.Contains("AdMob interstitial shown", end);
		Assert.Contains("ParticleSystem.Play", end);
		Run("wait 1");
		AssertAt("btnReplay", -3.5f, 1.26f);
		AssertAt("btnHome", -3.5f, -1.7f);

		Assert.Contains("OpenURL: https://play.google.com/store/apps/details?id=com.example.messy.house.cleaning.kids.learning.game", Printed(() => Run("click btnRateUs")));
		// Replay returns to level 1, so level 4 is opened again before home is tested.
		Run("click btnReplay", "wait 0.1");
		Assert.NotNull(GameObject.Find("Scene1"));
		Open(4);
		Run("click btnHome", "wait 0.1");
		Assert.NotNull(GameObject.Find("MainMenu"));
	}

	[Fact]
	public void Ads_BannerAndInterstitialRequestedAtStart_BannerGoesWithTheManager()
	{
		// The banner must already be shown at start; loading the menu or disabling the manager
		// each destroys it.
		Assert.Contains("AdMob banner shown", Output);
		Assert.Contains("AdMob interstitial shown", Printed(() => AdsManager._adsManager.interstitialAd()));
		Assert.Contains("AdMob banner destroyed", Printed(() => Open(0)));
		Assert.Contains("AdMob banner destroyed", Printed(() => AdsManager._adsManager.enabled = false));
	}

	[Theory]
	[InlineData(1, "scenery1", "window")]
	[InlineData(2, "pain", "plate")]
	[InlineData(3, "frame", "curtain")]
	public void TapToStraighten_ListedPropStandsUp_OtherKeepsItsTilt(int level, string listed, string other)
	{
		Open(level);
		// The tilt is read before any click, so the test can show it is nonzero and unchanged by
		// its own click.
		float tilt = GameObject.Find(other).transform.localRotation.eulerAngles.z;
		Run("click " + listed, "click " + other);
		Assert.Equal(0, GameObject.Find(listed).transform.localRotation.eulerAngles.z);
		Assert.NotEqual(0, tilt);
		Assert.Equal(tilt, GameObject.Find(other).transform.localRotation.eulerAngles.z);
	}

	[Fact]
	public void GuideArrowAndAmbientMotion()
	{
		Run("wait 1.25");
		Assert.InRange(GameObject.Find("sun").transform.localRotation.eulerAngles.z, -58, -55);
		Assert.InRange(At("clouds").x, -3.9f, -3.7f);
		Assert.True(GameObject.Find("playBtn").transform.localScale.x > 1);

		Open(4);
		Run("wait .25");
		// After prod4 is dropped at the origin, the arrow loses LeftArrowEffect, gains
		// DownArrowEffect and sits near x -2.47 with y between .3 and .49.
		Assert.True(At("Arrow").x > .05f);
		Run("drag prod4 0 0", "wait .25");
		GameObject arrow = GameObject.Find("Arrow");
		Assert.Null(arrow.GetComponent<LeftArrowEffect>());
		Assert.NotNull(arrow.GetComponent<DownArrowEffect>());
		Assert.Equal(-2.47f, At("Arrow").x, 2);
		Assert.InRange(At("Arrow").y, .3f, .49f);
	}
}
