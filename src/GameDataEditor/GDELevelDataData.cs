/*
 * Plain data holder for a level's Key, belongscene, nowStars and isunlcok fields.
 */
namespace GameDataEditor
{
	public class GDELevelDataData
	{
		public string Key;
		public int belongscene;
		public int nowStars;
		public bool isunlcok;
	}
}
