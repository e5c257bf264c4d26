using System;
using System.Linq;

public static class LevelFactory
{
	/// <summary>
	/// The level class named "&lt;area&gt;.Level&lt;level&gt;", or the placeholder level where there is
	/// none.
	/// </summary>
	public static Level GetLevel(string area, int level)
	{
		Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(area + ".Level" + level)).FirstOrDefault(t => t != null);
		if (type == null)
			return new PlaceholderLevel();
		return (Level)Activator.CreateInstance(type);
	}
}
