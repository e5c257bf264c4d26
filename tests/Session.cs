using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A run of the start program on a save file of its own, driven by its commands.
/// </summary>
public class Session
{
	readonly string savePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".playerprefs.json");
	public Host host;

	public Session()
	{
		host = new Host(savePath);
	}

	/// <summary>
	/// A save made by the game itself from the player as setup leaves it, then a fresh start.
	/// </summary>
	public static Session WithSave(Action<Player> setup)
	{
		Session session = new Session();
		setup(ApplicationModel.player);
		ApplicationModel.Save();
		session.Restart();
		return session;
	}

	/// <summary>
	/// From the splash screen through the area and level screens into that level, its area open
	/// and the levels before it solved.
	/// </summary>
	public static Session Open(string area, int level)
	{
		Session session = WithSave(player =>
		{
			player.Permissions.Add(area.Replace(" ", string.Empty));
			player.Progress[area.Replace(" ", string.Empty)] = level - 1;
		});
		session.Run("wait 7", "click " + area, "click Level " + level);
		return session;
	}

	public void Restart()
	{
		host = new Host(savePath);
	}

	public string Run(params string[] commands)
	{
		string screen = null;
		foreach (string command in commands)
			screen = host.Run(command);
		return screen;
	}

	public static string Text(string path)
	{
		return GameObject.Find(path).GetComponent<Text>().text;
	}

	/// <summary>
	/// The value the number shows.
	/// </summary>
	public static string Number
	{
		get { return GameController.numberInstance.transform.Find("Canvas/WholeNumber").GetComponent<Text>().text; }
	}

	public static Vector3 NumberPosition
	{
		get { return GameController.numberInstance.transform.position; }
	}

	/// <summary>
	/// The sound the number played last: "Operation" or "Refusal".
	/// </summary>
	public static string Sound
	{
		get { return GameController.numberInstance.GetComponent<AudioSource>().clip.name; }
	}
}
