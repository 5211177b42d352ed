/*
 * Drives the garage scene with text commands and checks the returned screen, the User record, the
 * car records and the captured log. It covers browsing, buying with coins or real money, upgrades,
 * paint and wheel items, tabs, the coin reward, the daily panel and leaving. Each Do returns only
 * the screen after its last command, so each check looks at the end of a sequence.
 */
using System;
using GameDataEditor;
using Xunit;

public class GarageTests : HostTest
{
	[Fact]
	public void BrowsingStopsAtEitherEnd()
	{
		// Set before loading, so the garage opens on Car2, whose screen is expected to show Party
		// Bus.
		User.nowcar = "Car2";
		Assert.Contains("\"Party Bus\"", Do("load Garage"));
		// After two left presses the Left button is expected disabled and grey, and after three
		// right presses the Right button is, with Double Decker shown.
		Assert.Contains("Left [Button disabled] rgba(0.5, 0.5, 0.5, 1)", Do("click Garage OnLeft", "click Garage OnLeft"));
		Assert.Contains("Right [Button disabled] rgba(0.5, 0.5, 0.5, 1)\n  CarName \"Double Decker\"", Do("click Garage OnRight", "click Garage OnRight", "click Garage OnRight"));
	}

	[Fact]
	public void BuyingAVehicleNeedsEnoughCoins()
	{
		// Confirming the first purchase is expected to show unlockbg, the unlocked view.
		Assert.Contains("unlockbg", Do("load Garage", "click Garage OnRight", "click Garage BuyCar", "click Dialog OnYes"));
		// After the second attempt the garage shows 100 coins, and confirming its dialog in the
		// next step opens the Shop scene instead of buying.
		Assert.Contains("Garage coins=100", Do("click Garage OnRight", "click Garage BuyCar", "click Dialog OnYes"));
		Assert.StartsWith("Shop", Do("click Dialog OnYes"));
	}

	[Fact]
	public void UpgradingNeedsCoinsAndAnUnlockedVehicleBelowMax()
	{
		// One confirmed upgrade raises the current speed value toward the best value that is
		// shown.
		Assert.Contains("Speed best=0.6666667 now=0.50666666", Do("load Garage", "click Garage OnClickUpdate", "click Dialog OnYes"));
		Assert.Contains("Not enough coins!", Do("click Garage OnClickUpdate", "click Dialog OnYes"));
		Assert.DoesNotContain("Window", Do("click Dialog OnNo", "click Garage OnRight", "click Garage OnClickUpdate"));
		// cars is the same list the garage uses, so raising the first car to level 5 here changes
		// what its upgrade button does.
		Garage.garage.cars[0].nowLevel = 5;
		Assert.DoesNotContain("Window", Do("click Garage OnLeft", "click Garage OnClickUpdate"));
	}

	[Fact]
	public void RealMoneyNeedsBillingToSucceed()
	{
		// With paid false the stub never calls BuySucceeded, so neither the full upgrade nor the
		// vehicle purchase takes effect.
		Do("load Garage", "click Garage OnFullUpdate", "click Garage OnRight", "click Garage OnRealMoneyBuy");
		Assert.False(Garage.garage.cars[1].isunlcok);
		Assert.Equal(1, Garage.garage.cars[0].nowLevel);
		ZallalinSDK.paid = true;
		// OnRealMoneyBuy still acts on Car2, chosen by the earlier OnRight, and the full upgrade
		// that follows is expected to show level 5.
		Assert.Contains("nowcarlevel=5", Do("click Garage OnRealMoneyBuy", "click Garage OnFullUpdate"));
		Assert.True(Garage.garage.cars[1].isunlcok);
	}

	[Fact]
	public void WatchingAVideoUpgradesToLevelFive()
	{
		// The stub's WatchRewardAd calls finishWatchAdAction at once, so one click gives the
		// reward.
		Assert.Contains("nowcarlevel=5", Do("load Garage", "click UpgradeReward OnClick"));
	}

	[Fact]
	public void ItemsApplyOrAreBoughtFirst()
	{
		Do("load Garage", "click Paint OnClick");
		GDECarData car = Garage.garage.cars[0];
		// Same checks reference identity, so the paint in use must be the list's own item object.
		Assert.Same(car.paint_list[0], car.nowpaint);
		// The second paint is bought through the dialog, and the board then shows a cost of 600.
		Assert.Contains("Cost \"600\"", Do("click Paint#2 OnClick", "click Dialog OnYes", "click Board OnClick"));
		Assert.Same(car.paint_list[1], car.nowpaint);
		Assert.Contains("Not enough coins!", Do("click Dialog OnYes"));
		Do("click Garage WheelClick", "click Wheel#2 OnClick", "click WatchVideo OnClick", "click Board OnClick", "click WatchVideo OnClick");
		Assert.Same(car.wheel_list[1], car.nowwheel);
		// Split gives one more piece than there are matches, so 3 means Sound WheelUpdate was
		// logged exactly twice.
		Assert.Equal(3, log.ToString().Split("Sound WheelUpdate").Length);
	}

	[Fact]
	public void TabsShowTheirBanners()
	{
		Assert.DoesNotContain("PaintBanner", Do("load Garage", "click Garage WheelClick"));
		Assert.Contains("BoardButton rgba(1, 1, 1, 1)", Do("click Garage BoardClick"));
	}

	[Fact]
	public void CoinsRewardShowsAnimoneyForHalfASecond()
	{
		Assert.Contains("coins=1050", Do("load Garage", "click Garage gainCoins 50", "click Garage ShakeTwoUnlockButtons"));
		// wait advances the stub clock by half a second, so the call scheduled with Invoke runs
		// and animoney is gone.
		Assert.DoesNotContain("animoney", Do("wait 0.5"));
	}

	[Fact]
	public void DailyPanelShowsUntilTheBonusIsGot()
	{
		Assert.Contains("Daily", Do("load Garage"));
		// TryGetCustom cached the User object in the dictionary, and load doesn't reload data, so
		// this date survives into the next load and hides the daily panel.
		User.bonusday = DateTime.Today.ToString("yyyy-MM-dd");
		Assert.DoesNotContain("Daily", Do("load Garage"));
	}

	[Fact]
	public void PlayTakesTheVehicleToLevelSelect()
	{
		// Play is expected to store the chosen vehicle as nowcar, log Showad and open LevelSelect.
		Assert.StartsWith("LevelSelect", Do("load Garage", "click Garage OnRight", "click Garage Play"));
		Assert.Equal("Car2", User.nowcar);
		Assert.Contains("Showad", log.ToString());
		Assert.StartsWith("SceneSelect", Do("load Garage", "click Garage OnBack"));
	}
}
