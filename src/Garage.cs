/*
 * Runs the vehicle garage screen. On start it loads every car record from the game data, spawns
 * one showcase model per car under a shared parent, and selects the user's saved car. All display
 * state comes from the shared index nowCar through FreashPage, which each navigation, purchase and
 * upgrade path calls after changing data. Item buttons report paint, wheel and board choices back
 * through notification-center messages. Coin purchases go through a confirmation dialog that names
 * a method of this class to call, while real-money purchases end in BuySucceeded and rewarded ads
 * end in SuccessFullyUpgradeCars.
 */
using UnityEngine;
using UnityEngine.UI;
using GameDataEditor;
using System.Collections.Generic;
using DarkTonic.MasterAudio;
using DG.Tweening;

public class Garage : ZallalinComponent
{
	/// <summary>
	/// Index into both cars and carShows, which Start fills in the same order; OnLeft and OnRight
	/// keep it within 0..cars.Count-1.
	/// </summary>
	public int nowCar;
	public Transform busSpace;
	public Transform ccamera;

	public Button rightButton;
	public Button leftButton;
	public Image rightImage;
	public Image leftImage;
	public Color disableColor;
	public Color enableColor;

	public Text carNeedMoney;
	public Text CarNeedRealMoneyText;
	public float maxSpeedValue;
	public ImageSlot speedInfo;
	public float maxHandingValue;
	public ImageSlot handingInfo;
	public Text upgradeNeedMoney;
	public Text fullyUpgradeNeedRealMoneyText;

	public ItemListCtrl paints;
	public ItemListCtrl wheels;
	public ItemListCtrl borads;
	/// <summary>
	/// Records whether the CarLock panel is currently shown, so FreashPage plays its show or hide
	/// tween only when the lock state changes.
	/// </summary>
	private bool isnowPageLock;

	public GameObject daily;

	public string[] carsName;
	public Text motorNameText;
	public Sprite[] carsNameSprite;
	public Image carsNameImage;

	public Color itemChooseColor;
	public Color itemUnchooseColor;


	public bool hasShowPaintNow;
	public Button paintButton;
	public RewardWatchAdButton upgradeReward;
	public Button upgradeButton;

	/// <summary>
	/// Set in Start to the instance that started most recently.
	/// </summary>
	public static Garage garage;
	public int nowcarlevel;
	public GameObject buyButton, buyButton2;
	public float shakeStrength;
	public float shakeDuration;
	public Image imagebg;
	public GameObject animoney;

	/// <summary>
	/// cars[i] and carShows[i] describe the same vehicle, so the two lists must keep the same
	/// order.
	/// </summary>
	public List<GDECarData> cars = new List<GDECarData>();

	public List<GameObject> carShows = new List<GameObject>();

	// Use this for initialization
	void Start()
	{
		garage = this;
		List<string> carkeys = Main.Sington().GetKeysBySchema("Car");
		for (int i = 0; i < carkeys.Count; i++)
		{
			GDEDataManager.DataDictionary.TryGetCustom(carkeys[i], out GDECarData cardata);
			cars.Add(cardata);
		}

		for (int i = 0; i < cars.Count; i++)
		{
			// Each car's toshow value names a prefab under Resources/ShowBus; passing false to
			// SetParent keeps the prefab's local placement relative to busSpace.
			GameObject obj = Instantiate(Resources.Load<GameObject>("ShowBus/" + cars[i].toshow));
			obj.transform.SetParent(busSpace, false);
			carShows.Add(obj);
			// If no key matches the saved car, nowCar keeps its serialized inspector value.
			if (cars[i].Key == Main.Sington().GetUserData().nowcar)
			{
				nowCar = i;
			}
		}

		// CarLock starts hidden with the flag false, so the first FreashPage on a locked car plays
		// its show tween.
		isnowPageLock = false;
		UITween.SetTweenHide("CarLock");
		FreashPage();

		// Clearing the flag first lets PaintClick pass its guard and open the paint banner by
		// default.
		hasShowPaintNow = false;
		PaintClick();

		// Each message name matches a private handler below, and ItemBuyButton posts these names.
		NotificationCenter.DefaultCenter.AddObserver(this, "ChangeColor");
		NotificationCenter.DefaultCenter.AddObserver(this, "ChangeWheel");
		NotificationCenter.DefaultCenter.AddObserver(this, "ChangeBoard");

		if (!DailyBonusCtrl.IsGot())
		{
			daily.SetActive(true);
		}

		if (upgradeReward != null)
		{
			// Watching the ad completes a full upgrade, and pressing the button starts the
			// rewarded ad through the SDK.
			upgradeReward.finishWatchAdAction = SuccessFullyUpgradeCars;
			upgradeReward.availableActionButton = OnClickWatchVideo;
		}
	}

	/// <summary>
	/// Runs after a real-money purchase: a locked current car becomes unlocked; otherwise the
	/// purchase counts as the full upgrade and the level jumps to maxLevel.
	/// </summary>
	public override void BuySucceeded()
	{
		if (!GetNowCar().isunlcok)
		{
			GetNowCar().isunlcok = true;
			ZallalinSDK.Instance().CloseAdMobeInterstitialAllTheTime();
			MasterAudio.PlaySound("Buy");
		}
		else
		{
			GetNowCar().nowLevel = GetNowCar().maxLevel;
			MasterAudio.PlaySound("upgrade");
		}
		FreashPage();
    }

	void SuccessFullyUpgradeCars()
	{
		GetNowCar().nowLevel = GetNowCar().maxLevel;
		FreashPage();
		MasterAudio.PlaySound("upgrade");
	}

	void OnClickWatchVideo(RewardWatchAdButton target)
	{
		ZallalinSDK.Instance().WatchRewardAd(target);
    }

	public void Play()
	{
		// Stores the chosen car key before leaving, so the next Start selects this car again.
		Main.Sington().GetUserData().nowcar = GetNowCar().Key;
		ChangeScene.StartChange("LevelSelect", 2);
	}

	void ChangeColor(NotificationCenter.Notification note)
	{
		// The sender is the ItemBuyButton that posted the message; its data becomes the car's
		// current paint, and FreashPartyBusSurface lets listeners redraw the model.
		GetNowCar().nowpaint = ((ItemBuyButton)note.sender).data;
		NotificationCenter.DefaultCenter.PostNotification(this, "FreashPartyBusSurface");
		MasterAudio.PlaySound("Paint");
	}
	void ChangeWheel(NotificationCenter.Notification note)
	{
		GetNowCar().nowwheel = ((ItemBuyButton)note.sender).data;
		NotificationCenter.DefaultCenter.PostNotification(this, "FreashPartyBusSurface");

		MasterAudio.PlaySound("WheelUpdate");
	}

	void ChangeBoard(NotificationCenter.Notification note)
	{
		NotificationCenter.DefaultCenter.PostNotification(this, "FreashPartyBusSurface");
		MasterAudio.PlaySound("WheelUpdate");
	}

	public GDECarData GetNowCar()
	{
		return cars[nowCar];
	}

	public void OnBack()
	{
		ChangeScene.StartChange("SceneSelect", 2);
	}

	/// <summary>
	/// Rebuilds every view element from cars[nowCar]; call it after any change to nowCar or to the
	/// current car's data.
	/// </summary>
	void FreashPage()
	{
		if (nowCar == 0)
		{
			leftButton.enabled = false;
			leftImage.color = disableColor;
		}
		else
		{
			leftButton.enabled = true;
			leftImage.color = enableColor;
		}

		if (nowCar == cars.Count - 1)
		{
			rightButton.enabled = false;
			rightImage.color = disableColor;
		}
		else 
		{
			rightButton.enabled = true;
			rightImage.color = enableColor;
		}

		if(motorNameText != null)
		{
			// carsName and carsNameSprite are indexed by nowCar, so they need at least as many
			// entries as cars.
			motorNameText.text  = carsName[nowCar];
		}

		if(carsNameImage != null)
		{
			carsNameImage.sprite = carsNameSprite[nowCar];
			carsNameImage.SetNativeSize();
		}

		for (int i = 0; i < carShows.Count; i++)
		{
			carShows[i].gameObject.SetActive(false);
		}
		carShows[nowCar].gameObject.SetActive(true);

		if (cars[nowCar].isunlcok)
		{
			if (isnowPageLock)
			{
				UITween.HideTween("CarLock");
				isnowPageLock = false;
			}
			UITween.ShowTween("unlockbg");
		}
		else
		{
			if (!isnowPageLock)
			{
				UITween.ShowTween("CarLock");
				isnowPageLock = true;
			}
			UITween.HideTween("unlockbg");
		}
		// Recreating the three item lists destroys the previous car's item buttons.
		paints.CreatList(cars[nowCar].paint_list);
		wheels.CreatList(cars[nowCar].wheel_list);
		borads.CreatList(cars[nowCar].borad_list);

		carNeedMoney.text = "" + cars[nowCar].money;
		CarNeedRealMoneyText.text = "$" + GetNowCar().buycarneedrealmoney;
		upgradeNeedMoney.text = "" + GetNowCar().upDateMoney;
		fullyUpgradeNeedRealMoneyText.text = "$" + GetNowCar().fullyUpgradePrice;

		// Stats grow linearly with level. For example, speed 10, speedAdd 2, maxLevel 5 and
		// nowLevel 2 give a maximum of 20 and a current value of 14. The bar is initialised with
		// the global cap and this car's maximum, then given the current value.
		float maxSpeed = GetNowCar().speed + GetNowCar().speedAdd * GetNowCar().maxLevel;
		float nowSpeed = GetNowCar().speed + GetNowCar().speedAdd * GetNowCar().nowLevel;
		speedInfo.Init(maxSpeedValue,maxSpeed);
		speedInfo.FreshInfo(nowSpeed);

		float maxHandl = GetNowCar().handl + GetNowCar().handlAdd * GetNowCar().maxLevel;
		float nowHandl = GetNowCar().handl + GetNowCar().handlAdd * GetNowCar().nowLevel;
		handingInfo.Init(maxHandingValue, maxHandl);
		handingInfo.FreshInfo(nowHandl);

		// At maxLevel both upgrade buttons hide and imagebg's scale is reset to one.
		if (cars[nowCar].nowLevel >= GetNowCar().maxLevel)
		{
			UITween.HideTween("UpgradeButton");
			UITween.HideTween("UpgradeButton1");
			imagebg.transform.localScale = Vector3.one;
		}
		else
		{
			UITween.ShowTween("UpgradeButton");
			UITween.ShowTween("UpgradeButton1");
		}

		nowcarlevel = cars[nowCar].nowLevel;
	}

	public void OnFullUpdate()
	{
		// Starts the real-money full-upgrade purchase only for an unlocked car below max level;
		// BuySucceeded applies the result.
		if (GetNowCar().isunlcok && GetNowCar().nowLevel < GetNowCar().maxLevel)
		{
			Debug.Log(GetNowCar().fullUpdatekey);
			ZallalinSDK.Instance().BillItem(this, GetNowCar().fullUpdatekey);		
		}
	}

	public void OnClickUpdate()
	{
		if (GetNowCar().isunlcok && GetNowCar().nowLevel < GetNowCar().maxLevel)
		{
			// The last argument names UpgradeYes, the method that handles confirmation.
			InfoWindowsCtrl.AddInfo(gameObject, "Do you wanna upgrade this vehicle?", "UpgradeYes");
		}
	}

	public void OnRealMoneyBuy()
	{
		ZallalinSDK.Instance().BillItem(this, GetNowCar().buycarkeykey);
	}

	void UpgradeYes()
	{
		// The level is checked again because confirmation comes later. Each level costs
		// upDateMoney coins; for example, 500 coins and a price of 200 leave 300 and raise the
		// level by one.
		if (GetNowCar().nowLevel < GetNowCar().maxLevel)
		{
			if (Main.Sington().GetUserData().money >= cars[nowCar].upDateMoney)
			{
				Main.Sington().GetUserData().money -= cars[nowCar].upDateMoney;
				cars[nowCar].nowLevel++;
				FreashPage();
				MasterAudio.PlaySound("upgrade");
			}
			else
			{
				InfoWindowsCtrl.AddInfo(gameObject, "Not enough coins!\nDo you want to buy some?", "GoShop");
			}
		}
	}

	public void BuyCar()
	{
		InfoWindowsCtrl.AddInfo(gameObject, "Do you wanna buy this vehicle?", "BuyCarYes");
	}

	void BuyCarYes()
	{
		// Coins are deducted and the car unlocked only when the balance covers money; otherwise
		// the shop is offered.
		if (Main.Sington().GetUserData().money >= cars[nowCar].money)
		{
			Main.Sington().GetUserData().money -= cars[nowCar].money;
			cars[nowCar].isunlcok = true;
			FreashPage();
			MasterAudio.PlaySound("Buy");
		}
		else
		{
			InfoWindowsCtrl.AddInfo(gameObject, "Not enough coins!\nDo you want to buy some?", "GoShop");
		}
	}

	void GoShop()
	{
		ChangeScene.StartChange("Shop", 2);
	}



	public void OnLeft()
	{
		nowCar--;
		// Clamps at the first car, so pressing left on index 0 keeps 0.
		if (nowCar < 0)
		{
			nowCar = 0;
		}
		FreashPage();
	}
	public void OnRight()
	{
		nowCar++;
		// Stepping past the last index undoes the increment; with 3 cars, 2 goes to 3 and back to
		// 2.
		if (nowCar == cars.Count)
		{
			nowCar--;
		}
		FreashPage();
	}

	public void PaintClick()
	{
		paintButton.gameObject.SetActive(true);
		// Switches to the paint banner only when the wheel banner is showing and neither banner is
		// mid-tween, so repeated taps do nothing.
		if (hasShowPaintNow || UITween.GetIsTweening("PaintBanner") ||UITween.GetIsTweening("WheelBanner"))
		{

		}
		else
		{
			hasShowPaintNow = true;
			UITween.ShowTween("PaintBanner");
			UITween.HideTween("WheelBanner");
		}
	}
	public void WheelClick()
	{
		paintButton.gameObject.SetActive(false);
		if (!hasShowPaintNow || UITween.GetIsTweening("PaintBanner") || UITween.GetIsTweening("WheelBanner"))
		{

		}
		else
		{
			hasShowPaintNow = false;
			UITween.HideTween("PaintBanner");
			UITween.ShowTween("WheelBanner");
		}
	}

	public void BoardClick()
	{
		// Hides both other banners without changing hasShowPaintNow, and finds the three tab
		// buttons by GameObject name on every call.
		UITween.HideTween("PaintBanner");
		UITween.HideTween("WheelBanner");
		UITween.ShowTween("BoardBanner");

		GameObject.Find("BoardButton").GetComponent<Image>().color = UnityEngine.Color.white;
		GameObject.Find("PaintButton").GetComponent<Image>().color = new Color(0.5f,0.5f,0.5f,1);
		GameObject.Find("WheelButton").GetComponent<Image>().color = new Color(0.5f,0.5f,0.5f,1);
	}

    // Update is called once per frame
    void Update()
    {

	}

	public void ShakeTwoUnlockButtons()
	{
		// Killing running tweens and resetting scale first stops repeated calls from stacking
		// shakes on a scale that has drifted.
		buyButton.transform.DOKill();
		buyButton2.transform.DOKill();

		buyButton.transform.localScale = Vector3.one;
		buyButton2.transform.localScale = Vector3.one;

		// The first button starts half a duration after the second, so the two shakes are
		// staggered.
		buyButton.transform.DOShakeScale(shakeDuration, shakeStrength, 10, 90).SetDelay(shakeDuration / 2);
		buyButton2.transform.DOShakeScale(shakeDuration, shakeStrength, 10, 90);
	}

	public void gainCoins(int coins)
	{
		animoney.SetActive(true);
		UITween.ShowTween("animoney");
		// Coins are added immediately, and hideAnimoney runs 0.5 seconds later through Invoke by
		// method name.
		Main.Sington().GetUserData().money += coins;
		MasterAudio.PlaySound("Buy");
		Invoke("hideAnimoney", 0.5f);
	}

	public void hideAnimoney()
	{
		UITween.HideTween("animoney");
		animoney.SetActive(false);
	}
}
