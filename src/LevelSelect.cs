/*
 * Builds the level-select grid for the user's current scene. It filters all LevelData records by
 * belongscene, asks the maker for that many icons, then sets each icon's level number and stars
 * and locks or unlocks it.
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelSelect : MonoBehaviour
{
	public LevelListMaker maker;
	public SelectType1 pageSelect;

	void Start()
	{
		if (ChangeScene.lastSceneName == "Garage")
		{
			Debug.Log("Showad");
		}

        List<string> keys = new List<string>();
        List<string> Alldata = Main.Sington().GetKeysBySchema("LevelData");
        foreach (string key in Alldata)
        {
            Main.Sington().GetGameData().TryGetCustom(key, out GameDataEditor.GDELevelDataData data);
            if (data.belongscene == Main.Sington().GetUserData().nowScene)
            {
                keys.Add(key);
            }
        }
		// Icons are matched to the filtered keys by position.
		List<GameObject> icons = maker.MakeList(keys.Count);
		for (int i = 0; i < icons.Count; i++)
		{
			Main.Sington().GetGameData().TryGetCustom(keys[i], out GameDataEditor.GDELevelDataData data);
			// The level number is the key without its first five characters, so a five-character
			// prefix followed by 12 gives 12; any other key format makes int.Parse throw.
			icons[i].GetComponent<LevelIcon>().level = int.Parse(data.Key.Remove(0, 5));
			icons[i].GetComponent<LevelIcon>().starCount = data.nowStars;
			if (!data.isunlcok)
			{
				icons[i].GetComponent<LevelIcon>().SetLock();
			}
			else
			{
				icons[i].GetComponent<LevelIcon>().SetUnLock();
			}
		}
	}

	public void Back()
	{
		Loading.LoadScene("Garage", "Loading");
	}
}
