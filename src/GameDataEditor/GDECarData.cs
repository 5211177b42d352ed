/*
 * Holds one vehicle's record as public fields: unlock state, coin and real-money prices, upgrade
 * level and its limit, speed and handling with their per-level additions, the paint and wheel in
 * use, and the item lists to choose from.
 */
using System.Collections.Generic;

namespace GameDataEditor
{
	public class GDECarData
	{
		public string Key;
		public string toshow;
		public bool isunlcok;
		public int money;
		public float buycarneedrealmoney;
		public string buycarkeykey;
		public int nowLevel;
		public int maxLevel;
		public int upDateMoney;
		public float fullyUpgradePrice;
		public string fullUpdatekey;
		public float speed;
		public float speedAdd;
		public float handl;
		public float handlAdd;
		public GDEItemData nowpaint;
		public GDEItemData nowwheel;
		public List<GDEItemData> paint_list;
		public List<GDEItemData> wheel_list;
		public List<GDEItemData> borad_list;
	}
}
