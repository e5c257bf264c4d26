// Stand-in for Unity's PlayerPrefs and JsonUtility. PlayerPrefs keeps its values in a JSON file at
// PlayerPrefs.path; JsonUtility hands on to System.Text.Json, public fields included.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		public static string path = "playerprefs.json";

		static Dictionary<string, string> read()
		{
			return File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) : new Dictionary<string, string>();
		}

		public static bool HasKey(string key)
		{
			return read().ContainsKey(key);
		}

		public static string GetString(string key)
		{
			return read().TryGetValue(key, out string value) ? value : string.Empty;
		}

		public static void SetString(string key, string value)
		{
			Dictionary<string, string> values = read();
			values[key] = value;
			File.WriteAllText(path, JsonSerializer.Serialize(values));
		}
	}

	public static class JsonUtility
	{
		static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

		public static string ToJson(object obj)
		{
			return JsonSerializer.Serialize(obj, obj.GetType(), options);
		}

		public static T FromJson<T>(string json)
		{
			return JsonSerializer.Deserialize<T>(json, options);
		}
	}
}
