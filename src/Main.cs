/*
 * Gives lazy single access to the game data: the first Sington call creates the instance and loads
 * gde_data, and the instance methods then read schema keys, the User record or the whole
 * dictionary from GDEDataManager.
 */
using System.Collections.Generic;
using GameDataEditor;

public class Main
{
	static Main main;

	public static Main Sington()
	{
		if (main == null)
		{
			main = new Main();
			// Runs once per process, but HostTest calls Init again for each test, and the getters
			// below read the current DataDictionary, so they see the reloaded data.
			GDEDataManager.Init("gde_data");
		}
		return main;
	}

	public List<string> GetKeysBySchema(string schema)
	{
		GDEDataManager.GetAllDataKeysBySchema(schema, out List<string> keys);
		return keys;
	}

	public GDEUserData GetUserData()
	{
		GDEDataManager.DataDictionary.TryGetCustom("User", out GDEUserData user);
		return user;
	}

	public Dictionary<string, object> GetGameData()
	{
		return GDEDataManager.DataDictionary;
	}
}
