// Stand-in for the MiniJSON add-on: Json.Serialize and Json.Deserialize as the game calls them, for
// a table of whole numbers such as the player's progress. Hands on to System.Text.Json.
using System.Collections.Generic;
using System.Text.Json;

namespace MiniJSON
{
	public static class Json
	{
		public static string Serialize(object obj)
		{
			return JsonSerializer.Serialize(obj);
		}

		/// <summary>
		/// Reads a JSON object of whole numbers into a Dictionary&lt;string, int&gt;.
		/// </summary>
		public static object Deserialize(string json)
		{
			return JsonSerializer.Deserialize<Dictionary<string, int>>(json);
		}
	}
}
