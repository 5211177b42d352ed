// Stand-in for the Game Data Editor's GDEDataManager.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GameDataEditor;

public static class GDEDataManager
{
	public static Dictionary<string, object> DataDictionary;
	static JsonElement records;

	public static void Init(string file)
	{
		records = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", file + ".json"))).RootElement;
		DataDictionary = records.EnumerateObject().ToDictionary(r => r.Name, r => (object)r.Value);
	}

	public static bool GetAllDataKeysBySchema(string schema, out List<string> keys)
	{
		keys = records.EnumerateObject().Where(r => r.Value.GetProperty("_gdeSchema").GetString() == schema).Select(r => r.Name).ToList();
		return keys.Count > 0;
	}
}
