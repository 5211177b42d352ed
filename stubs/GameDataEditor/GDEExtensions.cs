// Stand-in for the Game Data Editor's TryGetCustom.
using System.Collections.Generic;
using System.Text.Json;

public static class GDEExtensions
{
	static JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

	public static bool TryGetCustom<T>(this Dictionary<string, object> data, string key, out T value)
	{
		if (data.TryGetValue(key, out object record) && record is JsonElement json)
		{
			record = json.Deserialize<T>(options);
			typeof(T).GetField("Key")?.SetValue(record, key);
			data[key] = record;
		}
		value = (T)record;
		return record != null;
	}
}
