/*
 * Checks single game rules through the same PlayerTest helpers. It reads the static fields of
 * Scene1, Scene2 and Scene3 directly where a rule is a count or a flag. Because those statics
 * outlive a scene, one test sets them by hand and reopens the levels to show they start cleared.
 * The ad tests call AdsManager methods by reflection on its shared _adsManager and compare what
 * successive calls print.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules the game rests on: drop rectangles, completion counts, the brush order, stains, the
/// statics of a replayed level and the ads' fallbacks.
/// </summary>
public class RuleTests : PlayerTest
{
	[Theory]
	[InlineData(1, "Toy1", "-3 -2.3")]
	[InlineData(2, "headphone", "-3.7 -1.6")]
	[InlineData(3, "couchan", "-1.1 .25")]
	[InlineData(4, "prod1", "-4.2 .05")]
	public void ItemDroppedJustOutsideItsRectangle_GoesHomeUncounted(int level, string item, string spot)
	{
		Open(level);
		Vector3 home = At(item);
		// Each spot lies just off where the item is accepted, for Toy1 y -2.3 against -2.7. The
		// item must return home, stay unparented and leave itemCounters at zero.
		Run("drag " + item + " " + spot);
		AssertAt(item, home.x, home.y);
		Assert.Null(GameObject.Find(item).transform.parent);
		Assert.Equal(0, Scene1.itemCounters);
	}

	[Fact]
	public void Level1_BrushButtonsComeAtSixteenCountedItems_ShoesNotCounted()
	{
		Open(1);
		Place("-3 -2.7", "Toy1", "Toy2", "Toy3", "Toy4", "Toy5", "Toy6");
		Place(".3 -2.6", "Gar1", "Gar2", "Gar3", "Gar4", "Gar5", "Gar6", "Gar7");
		Place("-2.8 .3", "MakeUp", "Liner");
		Place("2.3 -1.7", "Shoes");
		Run("wait 2.5");
		// Fifteen counted items are in, and Shoes adds nothing, so brush1Btn waits at x 6.5. Cream
		// makes sixteen and brings it to 4.1.
		Assert.Equal(15, Scene1.itemCounters);
		AssertAt("brush1Btn", 6.5f, 1.376569f);
		Place("-2.8 .3", "Cream");
		Run("wait 2.5");
		AssertAt("brush1Btn", 4.1f, 1.376569f);
	}

	[Fact]
	public void Level2_EggsCountOnceTheyArePickedUp()
	{
		Open(2);
		Place("-3.7 -2.1", "dust1", "dust2", "dust3", "headphone");
		Place("3.5 -.45", "spoon2");
		Place("1.6 .3", "pain2", "thermos");
		Run("wait 2.5");
		AssertAt("brush1Btn", 6.5f, 1.376569f);
		// Eggs dragged to the origin move to 2.5, 1.5, and that alone brings the brush buttons in.
		Run("drag eggs 0 0", "wait 2.5");
		AssertAt("eggs", 2.5f, 1.5f);
		AssertAt("brush1Btn", 4.1f, 1.376569f);
	}

	[Theory]
	[InlineData(1, 6.05f)]
	[InlineData(4, -6.05f)]
	public void DisabledBrushButton_SendsNothing(int level, float offScreenX)
	{
		Open(level);
		// Brushes 2 and 3 are clicked before brush 1 is used, so both must stay at the off-screen
		// x, which is on the right in level 1 and on the left in level 4.
		Run("click brush2Btn", "click brush3Btn", "wait 2");
		AssertAt("brush2", offScreenX, At("brush1").y);
		AssertAt("brush3", offScreenX, At("brush1").y);
		Run("click brush1Btn", "wait 2");
		Assert.NotEqual(offScreenX, At("brush1").x, 1);
	}

	[Theory]
	[InlineData(1, 1, "-.66 -1.95", "2.9 -2.6", 4.06f, -.95f)]
	[InlineData(1, 3, "-.8 -2.45", "-2 -1.75", 4.06f, -.95f)]
	[InlineData(2, 3, "-1.4 -2.5", "-2.7 -2.8", 4.15f, -2.21f)]
	[InlineData(3, 1, "3.1 -2", "-1.7 -2.4", 4.15f, -2.21f)]
	[InlineData(3, 3, ".3 -2.3", "2 -2.8", 4.17f, -2.21f)]
	public void BrushWithTwoStains_LeavesOnlyWhenBothAreClear(int level, int brush, string first, string second, float restX, float restY)
	{
		Open(level);
		string name = "brush" + brush;
		// After the first stain the brush goes back to its resting spot. It leaves for x 6.05 only
		// once the second stain is also clear.
		Run("drag " + name + " " + first + " 60", "wait 3");
		AssertAt(name, restX, restY);
		Run("drag " + name + " " + second + " 60", "wait 3");
		AssertAt(name, 6.05f, restY);
	}

	[Fact]
	public void ReplayedLevel_StartsWithItsStaticsReset()
	{
		// Every flag is set as if a previous play had finished, then each level is opened once.
		Scene1.itemCounters = 16;
		Scene1.chips1 = Scene1.chips2 = Scene1.stain1 = Scene1.stain2 = true;
		Scene2.stain1 = Scene2.stain2 = true;
		Scene3.dirt1 = Scene3.dirt2 = Scene3.dirt4 = Scene3.dirt5 = true;
		Open(1);
		Open(2);
		Open(3);
		Assert.Equal(0, Scene1.itemCounters);
		Assert.False(Scene1.chips1 || Scene1.chips2 || Scene1.stain1 || Scene1.stain2);
		Assert.False(Scene2.stain1 || Scene2.stain2);
		Assert.False(Scene3.dirt1 || Scene3.dirt2 || Scene3.dirt4 || Scene3.dirt5);
	}

	[Theory]
	[InlineData("interstitialAd", "AdMob interstitial shown", "Unity Ads shown")]
	[InlineData("showUnityAd", "Unity Ads shown", "AdMob interstitial shown")]
	[InlineData("showChartboost", "Unity Ads shown", "AdMob interstitial shown")]
	public void AdCall_ShowsFromTheReadyNetwork_ElseAsksBothToPrepare(string call, string first, string second)
	{
		// The third call prints nothing at all. The fourth and fifth calls repeat the networks of
		// the first two.
		Action show = () => typeof(AdsManager).GetMethod(call).Invoke(AdsManager._adsManager, null);
		Assert.StartsWith(first, Printed(show));
		Assert.StartsWith(second, Printed(show));
		Assert.Equal("", Printed(show));
		Assert.StartsWith(first, Printed(show));
		Assert.StartsWith(second, Printed(show));
	}
}
