/*
 * Builds each named scene in code as a hierarchy of GameObjects. It adds the game's components and
 * wires their public fields to the child objects and components they drive. Build picks the
 * builder by name, and Make and Add create objects under an optional parent. AddComponent on an
 * active object calls Awake and OnEnable at once, so those run before the fields below are
 * assigned. UITween objects register under their names as soon as they are added.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	public static void Build(string name)
	{
		// Exact names are matched first, so LevelSelect builds its own scene. Any other name
		// starting with Level, such as Level3, builds LevelScene, and an unknown name builds
		// nothing.
		Action build = name switch { "Garage" => GarageScene, "LevelSelect" => LevelSelectScene, "Loading" => LoadingScene, "Help" => HelpScene, _ => name.StartsWith("Level") ? LevelScene : () => { } };
		build();
	}

	static GameObject Make(string name, GameObject parent = null)
	{
		GameObject g = new GameObject(name);
		// A null parent leaves the object at the root.
		g.transform.SetParent(parent?.transform);
		return g;
	}

	static T Add<T>(string name, GameObject parent = null) where T : Component, new()
	{
		return Make(name, parent).AddComponent<T>();
	}

	public static void GarageScene()
	{
		Garage garage = Add<Garage>("Garage");
		garage.busSpace = Make("BusSpace").transform;
		garage.leftButton = Add<Button>("Left");
		garage.leftImage = garage.leftButton.gameObject.AddComponent<Image>();
		garage.rightButton = Add<Button>("Right");
		garage.rightImage = garage.rightButton.gameObject.AddComponent<Image>();
		garage.disableColor = new Color(0.5f, 0.5f, 0.5f, 1);
		garage.enableColor = Color.white;
		garage.carsName = new[] { "City Bus", "Party Bus", "Double Decker" };
		garage.motorNameText = Add<Text>("CarName");
		garage.maxSpeedValue = 150;
		garage.speedInfo = Add<ImageSlot>("Speed");
		garage.maxHandingValue = 12;
		garage.handingInfo = Add<ImageSlot>("Handling");
		// Names given to UITween objects, such as CarLock and UpgradeButton, become the keys that
		// UITween.ShowTween and HideTween look up.
		GameObject carLock = Add<UITween>("CarLock").gameObject;
		garage.buyButton = Make("BuyButton", carLock);
		garage.carNeedMoney = Add<Text>("Price", garage.buyButton);
		garage.buyButton2 = Make("BuyButton2", carLock);
		garage.CarNeedRealMoneyText = Add<Text>("RealPrice", garage.buyButton2);
		garage.imagebg = Add<Image>("imagebg", Add<UITween>("unlockbg").gameObject);
		GameObject upgrade = Add<UITween>("UpgradeButton").gameObject;
		garage.upgradeNeedMoney = Add<Text>("UpgradePrice", upgrade);
		garage.upgradeReward = Add<RewardWatchAdButton>("UpgradeReward", upgrade);
		garage.fullyUpgradeNeedRealMoneyText = Add<Text>("FullPrice", Add<UITween>("UpgradeButton1").gameObject);
		garage.paints = ItemList("PaintBanner", "Paint", ItemBuyButton.ItemType.paint);
		garage.wheels = ItemList("WheelBanner", "Wheel", ItemBuyButton.ItemType.wheel);
		garage.borads = ItemList("BoardBanner", "Board", ItemBuyButton.ItemType.board);
		Add<Image>("PaintButton");
		Add<Image>("WheelButton");
		Add<Image>("BoardButton");
		garage.paintButton = Add<Button>("PaintTool");
		garage.daily = Make("Daily");
		// Daily starts inactive, so nothing added under it is awakened until it is activated.
		garage.daily.SetActive(false);
		garage.animoney = Add<UITween>("animoney").gameObject;
		InfoWindowsCtrl dialog = Add<InfoWindowsCtrl>("Dialog");
		dialog.window = Make("Window", dialog.gameObject);
		dialog.info = Add<Text>("Info", dialog.window);
		dialog.price = Add<Text>("Cost", dialog.window);
		dialog.watchVideo = Add<RewardWatchAdButton>("WatchVideo", dialog.window);
		// The window is hidden only after its children are added, so their components were already
		// awakened while it was active.
		dialog.window.SetActive(false);
	}

	static ItemListCtrl ItemList(string banner, string item, ItemBuyButton.ItemType type)
	{
		// Each list nests as banner, then item plus List, then one template item, for example
		// PaintBanner > PaintList > Paint.
		ItemListCtrl list = Add<ItemListCtrl>(item + "List", Add<UITween>(banner).gameObject);
		// The cast holds because every GameObject here gets a RectTransform as its transform.
		list.plane = (RectTransform)list.transform;
		ItemBuyButton button = Add<ItemBuyButton>(item, list.gameObject);
		button.type = type;
		button.button = button.gameObject.AddComponent<Image>();
		button.paintColor = Add<Image>("Color", button.gameObject);
		button.carlock = Add<Image>("Lock", button.gameObject);
		button.needmoney = Add<Text>("Money", button.carlock.gameObject);
		// The template item becomes copyobj, the source that clones are made from.
		list.copyobj = button.gameObject;
		return list;
	}

	public static void LevelSelectScene()
	{
		LevelSelect select = Add<LevelSelect>("LevelSelect");
		select.pageSelect = Add<SelectType1>("Pages");
		select.maker = Add<LevelListMaker>("Levels");
		select.maker.plane = (RectTransform)select.maker.transform;
		LevelIcon icon = Add<LevelIcon>("LevelIcon", select.maker.gameObject);
		icon.levelText = Add<Text>("Number", icon.gameObject);
		icon.lockimage = Add<Image>("Lock", icon.gameObject);
		icon.star = Add<Image>("Stars", icon.gameObject);
		// Three star slots start hidden under Stars, so a level icon shows no stars until they are
		// activated.
		icon.stars = new Image[3];
		for (int i = 0; i < 3; i++)
		{
			icon.stars[i] = Add<Image>("Star" + (i + 1), icon.star.gameObject);
			icon.stars[i].gameObject.SetActive(false);
		}
		select.maker.copyobj = icon.gameObject;
	}

	public static void LoadingScene()
	{
		LoadingAnimate animate = Add<LoadingAnimate>("LoadingAnimate");
		animate.loading = Add<Loading>("Loading");
		animate.car = (RectTransform)Make("Car", animate.gameObject).transform;
	}

	public static void HelpScene()
	{
		Add<UITween>("Help");
		Add<HelpCtrl>("HelpCtrl");
	}

	public static void LevelScene()
	{
		GameObject bus = Add<VehicleController>("Bus").gameObject;
		// The door trigger points back at the bus it is attached to.
		Add<GoUpTriger>("Door", bus).car = bus;
		LampCull lamp = Add<LampCull>("Lamp");
		lamp.light = lamp.gameObject.AddComponent<Projector>();
		Add<Light>("Disco").gameObject.AddComponent<LightChange>();
		LevelCreator creator = Add<LevelCreator>("LevelCreator");
		creator.startpoint = Make("StartPoint").transform;
		creator.missionlist = new List<GameObject>();
		creator.finallist = new List<GameObject>();
		for (int i = 1; i <= 6; i++)
		{
			creator.missionlist.Add(Make("Mission" + i, creator.gameObject));
			// Missions sit 10 units apart along x, from Mission1 at 10 to Mission6 at 60. The
			// finals stay at the origin.
			creator.missionlist[i - 1].transform.position.x = i * 10;
		}
		for (int i = 1; i <= 3; i++)
		{
			creator.finallist.Add(Make("Final" + i, creator.gameObject));
		}
	}
}
