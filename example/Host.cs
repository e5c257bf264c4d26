// The host's part in place of Unity: builds each scene's objects and the prefabs with placeholder
// art, runs frames at a fixed step, takes one typed command at a time and prints the screen as
// text. The game's own code does the rest.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Host
{
	/// <summary>
	/// Frame length in seconds. Wait turns a duration into a frame count with it, so Wait(1) runs
	/// 60 frames.
	/// </summary>
	public const float step = 1 / 60f;
	/// <summary>
	/// The index here is the scene number: LoadScene(0) opens splash, Screen names the scene
	/// through Engine.currentScene, and build receives these names.
	/// </summary>
	static readonly string[] scenes = { "splash", "start", "play", "levels", "main", "credits" };
	/// <summary>
	/// The index matches the choices array built in build("start"), so the two must keep the same
	/// order and length (seven).
	/// </summary>
	static readonly string[] areas = { "Arithmetic", "Fractions I", "Fractions II", "Decimals", "Numbers", "Percentages", "Everything" };
	/// <summary>
	/// Child Text names put under every tile's Canvas. label() reads six of them by name, so
	/// renaming one breaks its lookup.
	/// </summary>
	static readonly string[] labels = { "WholeNumber", "Numerator", "Denominator", "DivisionSymbol", "Text", "Power", "Remainder", "Divisor" };
	/// <summary>
	/// Keyed by GameController field name. buildPrefabs fills it once, and buildMain copies each
	/// entry into the controller by reflection.
	/// </summary>
	readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
	/// <summary>
	/// An area's EventTrigger carries no action here, so click() looks up the handler registered
	/// for it in build("start").
	/// </summary>
	readonly Dictionary<EventTrigger, Action> triggers = new Dictionary<EventTrigger, Action>();
	/// <summary>
	/// One shared instance handed to controller.Repeat. label() compares a tile's sprite to it by
	/// reference and appends "r" on a match.
	/// </summary>
	readonly Sprite repeat = new Sprite { name = "Repeat" };

	/// <summary>
	/// Starts the program as a fresh start would, with the save kept in the file at savePath.
	/// </summary>
	public Host(string savePath)
	{
		// Clears static state left by an earlier Host. Setting player to null, after the save path
		// changes, makes the next read load from savePath.
		Engine.Reset();
		MessengerInternal.eventTable.Clear();
		PlayerPrefs.path = savePath;
		ApplicationModel.player = null;
		ApplicationModel.newAreaDiscovered = ApplicationModel.areaCompleted = ApplicationModel.gameCompleted = false;
		Time.deltaTime = step;
		Engine.scenes = scenes;
		Engine.sceneBuilder = build;
		// Prefabs are built before any scene loads, because buildMain looks each one up by field
		// name.
		buildPrefabs();
		Engine.LoadScene(0);
		// Runs one frame so the splash scene has started before the first Screen().
		Wait(step);
	}

	public bool Quit
	{
		get { return Engine.quit; }
	}

	/// <summary>
	/// Runs frames for that long, and one more where the last loaded a scene so that it has started.
	/// </summary>
	public void Wait(float seconds)
	{
		// Only the last frame's result counts, so a scene loaded earlier in the loop has already
		// had later frames to start. The loop also ends early once the game quits.
		bool loaded = false;
		for (int i = 0; i < Math.Round(seconds / step) && !Engine.quit; i++)
			loaded = Engine.Frame();
		if (loaded)
			Engine.Frame();
	}

	/// <summary>
	/// Runs one command (a key: Left, Right, Up, Down, Escape; "click NAME"; "wait SECONDS"), lets
	/// a second pass, and returns the screen.
	/// </summary>
	public string Run(string command)
	{
		// Splits into at most two parts, so "click Level 3" keeps "Level 3", space included, as
		// the name.
		string[] words = command.Trim().Split(new[] { ' ' }, 2);
		KeyCode key;
		// Lower-casing makes "LEFT", "Left" and "left" the same command.
		switch (words[0].ToLowerInvariant())
		{
			case "wait":
				// Parsing with the invariant culture reads "0.5" the same whatever the machine's
				// settings.
				Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
				return Screen();
			case "click":
				// A failed click returns at once, without running frames.
				if (!click(words.Length > 1 ? words[1] : string.Empty))
					return "nothing to click called " + (words.Length > 1 ? words[1] : string.Empty) + "\n";
				break;
			case "left": key = KeyCode.LeftArrow; goto press;
			case "right": key = KeyCode.RightArrow; goto press;
			case "up": key = KeyCode.UpArrow; goto press;
			case "down": key = KeyCode.DownArrow; goto press;
			case "escape": key = KeyCode.Escape; goto press;
			// The five key cases share this label, so each sends its key into exactly one frame.
			press:
				Engine.Frame(key);
				break;
			default:
				return "commands: Left, Right, Up, Down, Escape, click NAME, wait SECONDS\n";
		}
		// After a click or key, 60 frames run so handlers, animations and scene loads settle
		// before the screen is printed.
		Wait(1);
		return Screen();
	}

	bool click(string name)
	{
		// Takes a snapshot list, because a handler may add or destroy objects while the matches
		// are walked. The first active match with an enabled Button or enabled trigger wins, so a
		// disabled button such as a locked level gives "nothing to click".
		foreach (GameObject go in Engine.objects.Where(o => o.activeInHierarchy && string.Equals(o.name, name, StringComparison.OrdinalIgnoreCase)).ToList())
		{
			Button button = go.GetComponent<Button>();
			if (button != null && button.enabled)
			{
				button.onClick.Invoke();
				return true;
			}
			// The trigger sits on a "Trigger" child of the area, and only triggers registered in
			// build have an entry in the dictionary.
			EventTrigger trigger = go.GetComponentInChildren<EventTrigger>();
			if (trigger != null && trigger.enabled)
			{
				triggers[trigger]();
				return true;
			}
		}
		return false;
	}

	static GameObject ui(string name, Transform parent, params Type[] components)
	{
		// Every UI object gets a RectTransform and CanvasRenderer before the extra components.
		// hidden() reads that CanvasRenderer's alpha.
		GameObject go = new GameObject(name, new[] { typeof(RectTransform), typeof(CanvasRenderer) }.Concat(components).ToArray());
		go.transform.parent = parent;
		return go;
	}

	static Text text(string name, Transform parent, string value = "")
	{
		Text text = ui(name, parent, typeof(Text)).GetComponent<Text>();
		text.text = value;
		return text;
	}

	static T script<T>(string name) where T : Component
	{
		// A root object holding one script, found later by its object name.
		return new GameObject(name, typeof(T)).GetComponent<T>();
	}

	Button button(string name, Transform parent, UnityEngine.Events.UnityAction onClick)
	{
		Button button = ui(name, parent, typeof(Image), typeof(Button)).GetComponent<Button>();
		button.onClick.AddListener(onClick);
		return button;
	}

	void build(string scene)
	{
		// Each scene gets a root named "Canvas". LevelInputHandler finds "Canvas/Level N" under
		// it, so the name must stay.
		Transform canvas = new GameObject("Canvas").transform;
		switch (scene)
		{
			case "splash":
				foreach (string logo in new[] { "ixrifen", "sigma", "logoText1", "logoText2" })
					ui(logo, canvas, typeof(Image), typeof(GEAnim));
				script<Splashscreen>("Splashscreen");
				break;
			case "start":
				StartInputHandler handler = script<StartInputHandler>("StartInputHandler");
				// Same order as areas, so choices[i] is the handler for areas[i].
				Action[] choices = { handler.onArithmetic, handler.onFractionsI, handler.onFractionsII, handler.onDecimals, handler.onNumber, handler.onPercentages, handler.onEverything };
				for (int i = 0; i < areas.Length; i++)
				{
					GameObject area = ui(areas[i], canvas, typeof(Image), typeof(GEAnim));
					// The "Area" tag is how Screen lists an area as clickable or locked, judged by
					// whether its trigger is enabled.
					area.tag = "Area";
					triggers[ui("Trigger", area.transform, typeof(EventTrigger)).GetComponent<EventTrigger>()] = choices[i];
					text("Progress", area.transform);
				}
				ui("Prompts", canvas, typeof(Text), typeof(EffectManager));
				button("ixrifen", canvas, handler.onIXRIFEN);
				button("sigma", canvas, handler.onSigma);
				break;
			case "play":
				Play play = script<Play>("Play");
				button("Play", canvas, play.onPlay);
				button("Credits", canvas, play.onCredits);
				break;
			case "levels":
				LevelInputHandler levels = script<LevelInputHandler>("LevelInputHandler");
				for (int i = 1; i <= 12; i++)
				{
					// Copies the loop variable so each lambda keeps its own level. Capturing i
					// would give every button 13, the value i has after the loop.
					int level = i;
					button("Level " + i, canvas, () => levels.onLevel(level));
				}
				break;
			case "main":
				buildMain();
				break;
		}
	}

	void buildMain()
	{
		// The main UI hangs under "Level/Canvas", which is the path grid() uses to find the
		// fraction bar.
		Transform level = new GameObject("Level").transform;
		Transform canvas = ui("Canvas", level).transform;
		Transform header = ui("Header", canvas, typeof(Image)).transform;
		GameController controller = script<GameController>("GameController");
		button("Home", header, controller.onHomeClick);
		button("Restart", header, controller.Restart);
		GameObject resources = button("Resources", header, () => { }).gameObject;
		((RectTransform)resources.transform).rect = new Rect(160, 40);
		ui("Image", resources.transform, typeof(Image));
		ui("Integral", resources.transform, typeof(Image)).SetActive(false);
		ui("Mathcentre", resources.transform, typeof(Image)).SetActive(false);
		text("Text", resources.transform);
		text("LevelTitle", header);
		ui("LevelName", header, typeof(Text), typeof(GEAnim));
		Transform footer = ui("Footer", canvas).transform;
		text("Instructions", footer);
		GameObject border = ui("FractionBorder", footer);
		((RectTransform)border.transform).rect = new Rect(100, 10);
		text("Zero", border.transform, "0");
		text("One", border.transform, "1");
		ui("FractionEmptyPart", footer);
		ui("FractionFullPart", footer);
		script<CameraFit>("Main Camera");
		new GameObject("AssetProvider", typeof(ArithmeticAssetProvider), typeof(FractionsIAssetProvider), typeof(FractionsIIAssetProvider),
			typeof(DecimalsAssetProvider), typeof(NumbersAssetProvider), typeof(PercentagesAssetProvider), typeof(EverythingAssetProvider));
		new GameObject("Background", typeof(SpriteRenderer));
		AudioManager music = new GameObject("AudioManager", typeof(AudioSource), typeof(AudioManager)).GetComponent<AudioManager>();
		music.audioClips = new[] { new AudioClip { name = "Theme" }, new AudioClip { name = "Loop" } };
		script<MoveInputHandler>("MoveInput");
		// Uses the same field filter as buildPrefabs, so every public instance GameObject field
		// finds its prefab under its own name.
		foreach (var field in typeof(GameController).GetFields().Where(f => f.FieldType == typeof(GameObject) && !f.IsStatic))
			field.SetValue(controller, prefabs[field.Name]);
		controller.Repeat = repeat;
	}

	/// <summary>
	/// One prefab for each GameController field, in plain colours with no sprites. The script of
	/// a tile is the class its field names.
	/// </summary>
	void buildPrefabs()
	{
		foreach (var field in typeof(GameController).GetFields().Where(f => f.FieldType == typeof(GameObject) && !f.IsStatic))
		{
			string name = field.Name;
			GameObject prefab;
			// This test comes before tile(), whose "Key" prefix rule would otherwise also catch
			// KeyItem fields. The "Item" tag is what grid() lists as keys.
			if (name.StartsWith("KeyItem"))
			{
				prefab = new GameObject(name, typeof(SpriteRenderer));
				prefab.tag = "Item";
			}
			else if (name == "FractionDivider")
			{
				prefab = ui(name, null);
				prefab.tag = "Divider";
				text("Text", prefab.transform);
			}
			else
				prefab = tile(name);
			prefabs[name] = Engine.Prefab(prefab);
		}
	}

	GameObject tile(string name)
	{
		// Maps a field name to a script class name, for example "SumDigitsTile" becomes
		// "DigitSum". The trailing "Tile" is then dropped only where present.
		string scriptName = name.Replace("AlwaysOn", "AO").Replace("IsMaximum", "Maximum").Replace("IsMultipleOf", "MultipleOf").Replace("SumDigits", "DigitSum");
		if (scriptName.EndsWith("Tile"))
			scriptName = scriptName.Substring(0, scriptName.Length - 4);
		// Wall, Lock, Key and hard-coded equal tiles share one script each, whatever the rest of
		// the name.
		if (name.Contains("Wall"))
			scriptName = "Wall";
		else if (name.StartsWith("Lock"))
			scriptName = "Lock";
		else if (name.StartsWith("Key"))
			scriptName = "Key";
		else if (name.StartsWith("EqualHardCoded"))
			scriptName = name.EndsWith("5") || name.EndsWith("6") ? "EqualWithDecimal" : "EqualWithFraction";
		// A null type means no class of that name exists, so the tile stays a floor with no
		// collider or script, drawn as "." or "j".
		Type type = typeof(GameController).Assembly.GetType(scriptName);
		// Key prefabs lose the "Key" prefix, so a field such as KeyBlue makes "Blue", whose clone
		// name "Blue(Clone)" is what Lock looks for.
		GameObject prefab = new GameObject(name.StartsWith("Key") ? name.Substring(3) : name, typeof(SpriteRenderer), typeof(AudioSource));
		prefab.tag = "Tile";
		Transform canvas = ui("Canvas", prefab.transform).transform;
		// Every tile gets all eight texts, even floors, so label() can read any of them without a
		// missing child.
		foreach (string label in labels)
			text(label, canvas);
		if (type == null)
			return prefab;
		prefab.AddComponent(typeof(BoxCollider2D));
		prefab.GetComponent<BoxCollider2D>().size = new Vector2(0.556f, 0.556f);
		Component script = prefab.AddComponent(type);
		// Number tiles get two clips. Index 0 is the update sound Fraction1 plays, and index 1 is
		// the refusal that Check and the other tiles play.
		if (script is Number number)
		{
			prefab.AddComponent(typeof(Rigidbody2D));
			number.sounds = new[] { new AudioClip { name = "Operation" }, new AudioClip { name = "Refusal" } };
		}
		if (script is Lock lockTile)
			lockTile.colour = name.Substring(4);
		// The hard-coded equal tiles carry their conditions in their own art. These stand-ins are values
		// the levels reach: 1 for tiles 1 and 2, 2/9 for 4, and for 3, 7, 8 and 9 multiples of 2/3.
		if (script is EqualWithFraction equal && name.StartsWith("EqualHardCoded"))
		{
			// Subtracting '0' from the last character gives the table index, so EqualHardCoded4
			// takes numerator 2 and, on the next line, denominator 9.
			equal.setNumerator(new long[] { 0, 1, 1, 8, 2, 0, 0, 4, 2, 6 }[name[name.Length - 1] - '0'], false);
			equal.setDenominator(name.EndsWith("4") ? 9 : 1, false);
		}
		return prefab;
	}

	static string path(GameObject go)
	{
		// Joins names from the root down with "/", e.g. "Level/Canvas/Footer/Instructions".
		return go.transform.parent == null ? go.name : path(go.transform.parent.gameObject) + "/" + go.name;
	}

	static bool hidden(GameObject go)
	{
		CanvasRenderer renderer = go.GetComponent<CanvasRenderer>();
		// Counts an object as off screen when it is inactive or its CanvasRenderer is fully
		// transparent, so faded items are left out.
		return !go.activeInHierarchy || (renderer != null && renderer.GetAlpha() == 0);
	}

	static GameObject root(GameObject go)
	{
		return go.transform.parent == null ? go : root(go.transform.parent.gameObject);
	}

	/// <summary>
	/// The screen as text: the scene, the texts and buttons shown, and in main the grid and the
	/// tray.
	/// </summary>
	public string Screen()
	{
		StringBuilder screen = new StringBuilder("== " + scenes[Engine.currentScene] + " ==\n");
		List<GameObject> live = Engine.objects.Where(o => !hidden(o)).ToList();
		// Lists objects whose GEAnim reports shown, by name.
		List<string> shown = live.Where(o => o.GetComponent<GEAnim>() != null && o.GetComponent<GEAnim>().shown).Select(o => o.name).ToList();
		if (shown.Count > 0)
			screen.Append("shown: " + string.Join(", ", shown) + "\n");
		// Texts inside tiles and fraction dividers are skipped here, because grid() prints them in
		// their cells.
		foreach (GameObject go in live.Where(o => o.GetComponent<Text>() != null && o.GetComponent<Text>().text != string.Empty))
			if (root(go).tag != "Tile" && root(go).tag != "Divider")
				screen.Append(path(go) + ": " + go.GetComponent<Text>().text + "\n");
		// Areas count as clickable through their trigger. A scale just over 1, allowing for float
		// error, is reported as pulsing.
		List<string> buttons = live.Where(o => (o.GetComponent<Button>() != null && o.GetComponent<Button>().enabled)
			|| (o.tag == "Area" && o.GetComponentInChildren<EventTrigger>().enabled))
			.Select(o => o.transform.localScale.x > 1.001f ? o.name + " (pulsing)" : o.name).ToList();
		if (buttons.Count > 0)
			screen.Append("click: " + string.Join(", ", buttons) + "\n");
		List<string> locked = live.Where(o => o.tag == "Area" && !o.GetComponentInChildren<EventTrigger>().enabled).Select(o => o.name).ToList();
		if (locked.Count > 0)
			screen.Append("locked: " + string.Join(", ", locked) + "\n");
		// Reports the first AudioManager whose AudioSource is playing.
		AudioSource music = live.Where(o => o.GetComponent<AudioManager>() != null).Select(o => o.GetComponent<AudioSource>()).FirstOrDefault(a => a.isPlaying);
		if (music != null)
			screen.Append("music: " + music.clip.name + "\n");
		if (scenes[Engine.currentScene] == "main")
			grid(screen, live);
		return screen.ToString();
	}

	void grid(StringBuilder screen, List<GameObject> live)
	{
		// Only root tiles are counted. Positions are rounded to 0.1 so float drift keeps tiles in
		// one cell; columns run left to right and rows top to bottom.
		List<GameObject> tiles = live.Where(o => o.tag == "Tile" && o.transform.parent == null).ToList();
		List<double> xs = tiles.Select(o => Math.Round(o.transform.position.x, 1)).Distinct().OrderBy(x => x).ToList();
		List<double> ys = tiles.Select(o => Math.Round(o.transform.position.y, 1)).Distinct().OrderByDescending(y => y).ToList();
		foreach (double y in ys)
		{
			foreach (double x in xs)
			{
				List<GameObject> cell = tiles.Where(o => Math.Round(o.transform.position.x, 1) == x && Math.Round(o.transform.position.y, 1) == y).ToList();
				// The number goes first, then a tile with a collider (a scripted tile), then a
				// floor. An empty cell prints blank.
				GameObject top = cell.FirstOrDefault(o => o.GetComponent<Number>() != null) ?? cell.FirstOrDefault(o => o.GetComponent<BoxCollider2D>() != null) ?? cell.FirstOrDefault();
				// Padding to 8 keeps columns aligned for labels up to eight characters.
				screen.Append(label(top).PadRight(8) + " ");
			}
			screen.Append("\n");
		}
		List<string> keys = live.Where(o => o.tag == "Item").Select(o => o.name.Replace("(Clone)", string.Empty).Replace("KeyItem", string.Empty)).ToList();
		if (keys.Count > 0)
			screen.Append("keys: " + string.Join(", ", keys) + "\n");
		GameObject bar = GameObject.Find("Level/Canvas/Footer/FractionFullPart");
		if (!hidden(bar))
		{
			IEnumerable<string> marks = live.Where(o => o.tag == "Divider").Select(o => o.GetComponentInChildren<Text>().text);
			// Treats an x scale of 0.6 as full, so a scale of 0.3 prints "50% full".
			screen.Append("fraction bar: " + Math.Round(bar.transform.localScale.x / 0.6f * 100) + "% full, marks " + string.Join(" ", marks) + "\n");
		}
	}

	string label(GameObject tile)
	{
		if (tile == null)
			return "";
		string name = tile.name.Replace("(Clone)", string.Empty);
		// Reads a text child by name. It relies on every tile having the label children made in
		// tile().
		Func<string, string> text = child => tile.transform.Find("Canvas/" + child).GetComponent<Text>().text;
		string value = text("WholeNumber");
		// Builds the value from the shown texts, e.g. WholeNumber "2" with Power "3" gives "2^3".
		if (text("Numerator") != string.Empty)
			value += text("Numerator") + "/" + text("Denominator");
		if (text("Power") != string.Empty)
			value += "^" + text("Power");
		value += text("Remainder") + text("Divisor");
		if (tile.GetComponent<Number>() != null)
			return "[" + value + "]";
		if (tile.GetComponent<Wall>() != null)
			return "#####";
		// A tile without a collider has no script and prints as floor, or "j" for Shortcut.
		if (tile.GetComponent<BoxCollider2D>() == null)
			return name == "Shortcut" ? "j" : ".";
		(string, string)[] symbols = {
			("AdditionWithFractionIncrement", "+"), ("Addition", "+"), ("Subtraction", "-"), ("Multiplication", "x"), ("Division", "/"),
			("EqualHardCoded", "=?"), ("Equal", "="), ("PercentageUp", "+%"), ("PercentageDown", "-%"), ("Percentage", "%"),
			("ExponentiationBase", "b^"), ("Exponentiation", "^"), ("Logarithm", "log"), ("Modulo", "mod"), ("AbsoluteValue", "|n|"),
			("LessThan", "<"), ("GreaterThan", ">"), ("Goal", "GOAL"), ("OneWay", "oneway"), ("IsAPrime", "prime"), ("IsNotAPrime", "!prime"),
			("IsASquare", "square"), ("IsACube", "cube"), ("IsOdd", "odd"), ("IsEven", "even"), ("IsMultipleOf", "mult"),
			("IsPalindrome", "palin"), ("IsMaximumPossible", "max"), ("SumDigits", "digsum"), ("LoopDigits", "loop"),
			("ReverseDigits", "rev"), ("Lock", "lock-") };
		// The first prefix match wins, which is why longer names such as
		// AdditionWithFractionIncrement, EqualHardCoded, PercentageUp and ExponentiationBase come
		// before their shorter prefixes.
		string symbol = symbols.Where(s => name.StartsWith(s.Item1)).Select(s => s.Item2).FirstOrDefault();
		if (symbol == "lock-")
			return "lock-" + tile.GetComponent<Lock>().colour[0];
		if (tile.GetComponent<Key>() != null)
			return "key-" + name[0];
		// Names with no symbol print in full. A trailing "r" marks a tile using the shared repeat
		// sprite.
		return (symbol ?? name) + value + (tile.GetComponent<SpriteRenderer>().sprite == repeat ? "r" : "");
	}
}
