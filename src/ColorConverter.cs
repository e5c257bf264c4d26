using System;
using UnityEngine;

public static class ColorConverter
{
	/// <summary>
	/// Reads a colour written as "#RRGGBB".
	/// </summary>
	public static Color ToColor(string hex)
	{
		hex = hex.TrimStart('#');
		return new Color(Convert.ToInt32(hex.Substring(0, 2), 16) / 255f, Convert.ToInt32(hex.Substring(2, 2), 16) / 255f, Convert.ToInt32(hex.Substring(4, 2), 16) / 255f);
	}
}
