/*
 * Plain data holder for the user's nowcar, money, nowlevel, nowScene and bonusday values.
 */
namespace GameDataEditor
{
	public class GDEUserData
	{
		public string nowcar;
		public int money;
		public int nowlevel;
		public int nowScene;
		public string bonusday;
	}
}
