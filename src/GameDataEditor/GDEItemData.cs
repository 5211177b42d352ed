/*
 * Plain data holder for one item's isunlcok, money, paintcolor and icon fields.
 */
using UnityEngine;

namespace GameDataEditor
{
	public class GDEItemData
	{
		public bool isunlcok;
		public int money;
		public Color paintcolor;
		public string icon;
	}
}
