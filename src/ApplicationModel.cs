using UnityEngine;

/// <summary>
/// State shared between scenes. The player is loaded from the save on first use, or starts new.
/// </summary>
public static class ApplicationModel
{
	public static bool newAreaDiscovered;
	public static bool areaCompleted;
	public static bool gameCompleted;
	static Player loadedPlayer;

	/// <summary>
	/// Setting null makes the next read load the save again.
	/// </summary>
	public static Player player
	{
		get
		{
			if (loadedPlayer == null)
				loadedPlayer = load();
			return loadedPlayer;
		}
		set
		{
			loadedPlayer = value;
		}
	}

	static Player load()
	{
		if (!PlayerPrefs.HasKey("Player"))
			return new Player();
		Player saved = JsonUtility.FromJson<Player>(PlayerPrefs.GetString("Player"));
		saved.OnAfterDeserialize();
		return saved;
	}

	public static void Save()
	{
		player.OnBeforeSerialize();
		PlayerPrefs.SetString("Player", JsonUtility.ToJson(player));
	}
}
