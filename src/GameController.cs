/*
 * Builds and runs one puzzle level: it reads the chosen area and level from ApplicationModel,
 * parses the level's string matrix into tile prefabs laid out on a grid scaled to the row count,
 * and themes the background, header and optional resource link from the area's asset provider.
 * Start registers Messenger listeners. A move message makes calculateTarget pick a target cell
 * through two raycasts, and Update then slides the shared numberInstance toward it frame by frame.
 * Each frame also pulses the home icon after an area is discovered, times out footer messages and
 * redraws the key tray and fraction bars. Completing a level updates and saves progress, removes
 * listeners and reloads either the main or the start scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;
using System;
using System.Linq;
using GoogleAnalytics;

public class GameController : MonoBehaviour
{
    /// <summary>
    /// Prefab references assigned in the Inspector. Each create method below instantiates one of
    /// them at a cell centre. Floor and wall prefabs get an area-specific sprite swapped in after
    /// instantiation.
    /// </summary>
    public GameObject Floor;
    public GameObject ActiveFloor;
    public GameObject InnerWall;
    public GameObject InnerWallWithShadow;
    public GameObject OuterWall;
    public GameObject Number;

    /// <summary>
    /// Last direction requested by a move message. It is static, so every GameController shares it.
    /// Each Move method sets it immediately before calling calculateTarget, which switches on it.
    /// </summary>
    public static Direction moveDirection = new Direction();

	private bool shouldMove;

    /// <summary>
    /// Set once in loadLevel. Start reads the level's resource only after loadLevel has run, so
    /// that order must be kept.
    /// </summary>
    private Level currentLevel;
	/// <summary>
	/// Distance from the board's top-left corner to the centre of the first cell: half a scaled
	/// tile plus one scaled gap.
	/// </summary>
	private float offset;
	/// <summary>
	/// Cell size and gap in world units after scaling by scaleFactor. Their sum is the step between
	/// neighbouring cell centres and the distance a single move covers.
	/// </summary>
	private float tileWidth;
	private float spaceWidth;
	/// <summary>
	/// Computed as 10 / (rows − 0.6) and used by both scaleWidths and scaleTiles, so cell spacing
	/// and sprite size grow by the same ratio.
	/// </summary>
	private float scaleFactor;
    /// <summary>
    /// Seconds the current footer message has been shown. displayInstruction resets it to 0,
    /// together with instructionTime, once it reaches instructionTime.
    /// </summary>
    private float timer;
    private float instructionTime;
    /// <summary>
    /// Non-empty only while a timed footer message is pending. Update calls displayInstruction only
    /// in that case.
    /// </summary>
    private string instruction = string.Empty;
    /// <summary>
    /// World position the player's number slides toward. calculateTarget sets it and Update moves
    /// toward it.
    /// </summary>
    private Vector3 target;
    /// <summary>
    /// Multipliers of the home icon's starting scale. The icon pulses between these two while a
    /// newly discovered area is flagged.
    /// </summary>
    private float minScale = 1f;
    private float maxScale = 1.25f;

    /// <summary>
    /// The tile the player moves. It is static and each number-type create method overwrites it. If
    /// a matrix holds several such tiles, the last one created in row-major order is the one that
    /// moves.
    /// </summary>
    public static GameObject numberInstance;

    public GameObject Addition;
	public GameObject Subtraction;
	public GameObject Multiplication;
	public GameObject Exponentiation;
	public GameObject ExponentiationBase;
    public GameObject NumberWithPowerTile;
    public GameObject NumberWithDecimalTile;
    public GameObject NumberWithPowerAlwaysOnTile;
    public GameObject AdditionWithPowerTile;
    public GameObject AdditionWithFractionTile;
    public GameObject AdditionWithDecimalTile;
    public GameObject SubtractionWithPowerTile;
    public GameObject SubtractionWithFractionTile;
    public GameObject SubtractionWithDecimalTile;
    public GameObject MultiplicationWithPowerTile;
    public GameObject MultiplicationWithFractionTile;
    public GameObject MultiplicationWithDecimalTile;
    public GameObject DivisionWithPowerTile;
    public GameObject DivisionWithFractionTile;
    public GameObject DivisionWithPowerAlwaysOnTile;
    public GameObject EqualWithPowerTile;
    public GameObject EqualWithFractionTile;
    public GameObject EqualWithDecimalTile;
    public GameObject Division;
	public GameObject Goal;
	public GameObject Shortcut;
	public GameObject Equal;
	public GameObject LessThan;
	public GameObject GreaterThan;
	public GameObject OneWay;
	public GameObject AbsoluteValue;
	public GameObject Logarithm;
	public GameObject IsAPrime;
	public GameObject IsNotAPrime;
	public GameObject IsASquare;
    public GameObject IsACube;
    public GameObject IsOdd;
    public GameObject IsEven;
    public GameObject IsMultipleOf;
    public GameObject IsPalindrome;
    public GameObject IsMaximumPossibleDecimal;
    public GameObject IsMaximumPossibleFraction;
	public GameObject Modulo;
    public GameObject EqualWithModuloAndRemainder;
    public GameObject Fraction1;
    public GameObject Fraction2;
    public GameObject Fraction3;
    public GameObject FractionDivider;
    public GameObject PercentageTile;
    public GameObject PercentageUpTile;
    public GameObject PercentageDownTile;
    /// <summary>
    /// These fraction tiles take no number from the matrix. Their create methods pass only the
    /// repeat flag.
    /// </summary>
    public GameObject AdditionWithFractionIncrementDenominatorOnceTile;
    public GameObject AdditionWithFractionIncrementDenominatorSquareTile;
    /// <summary>
    /// Prefabs with fixed content, chosen by the numbers 1 to 9 in createEqualsHardCodedTile.
    /// </summary>
    public GameObject EqualHardCoded1;
    public GameObject EqualHardCoded2;
    public GameObject EqualHardCoded3;
    public GameObject EqualHardCoded4;
    public GameObject EqualHardCoded5;
    public GameObject EqualHardCoded6;
    public GameObject EqualHardCoded7;
    public GameObject EqualHardCoded8;
    public GameObject EqualHardCoded9;
    public GameObject SumDigits;
    public GameObject LoopDigits;
    public GameObject ReverseDigits;

    /// <summary>
    /// Locks and keys are picked by the numbers 1 to 4 in createLockTile and createKeyTile. The
    /// KeyItem prefabs are the copies that updateCollectionTray draws in the footer tray.
    /// </summary>
    public GameObject LockBlue;
	public GameObject LockGreen;
	public GameObject LockRed;
	public GameObject LockYellow;
	public GameObject KeyBlue;
	public GameObject KeyGreen;
	public GameObject KeyRed;
	public GameObject KeyYellow;
	public GameObject KeyItemBlue;
	public GameObject KeyItemGreen;
	public GameObject KeyItemRed;
	public GameObject KeyItemYellow;
    /// <summary>
    /// Sprite handed to every operator tile's setRepeat, together with the flag taken from a
    /// trailing 'r' in the matrix.
    /// </summary>
    public Sprite Repeat;

    /// <summary>
    /// Set in Awake to the first live controller.
    /// </summary>
    public static GameController instance = null;
    GameObject homeIcon;
    GameObject restartIcon;
    GameObject resourcesButton;

    /// <summary>
    /// Theme source for the chosen area, picked by setAreaAssetProvider. Background colour, header
    /// colours and icons, and floor and wall sprites all come from it.
    /// </summary>
    AreaAssetProvider areaAssetProvider;

    /// <summary>
    /// Supplies the camera's visible width and height in world units, which loadBackground uses to
    /// size the background.
    /// </summary>
    CameraFit cameraFit;

    /// <summary>
    /// Top-left corner of the board in world units. loadLevel sets them for the row count.
    /// isWithinBounds mirrors them to get the board's right and bottom limits.
    /// </summary>
    float xOrigin;
    float yOrigin;

    /// <summary>
    /// Home icon targets at 1× and 1.25× its starting scale. targetScaledVector is whichever of the
    /// two scaleHomeIcon is currently heading for.
    /// </summary>
    Vector3 targetScaledOutVector;
    Vector3 targetScaledInVector;
    Vector3 targetScaledVector;

    /// <summary>
    /// Optional learning link for the level. When it is null the resources button stays hidden.
    /// </summary>
    Resource resource;

    /// <summary>
    /// A destroyed UnityEngine.Object compares equal to null. So after a scene reload, the old
    /// static reference counts as null and the new controller takes its place. A second live
    /// controller leaves instance unchanged.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    void Start()
    {
        // The four move messages drive calculateTarget. removeMotionListeners removes the move
        // handlers and removeListeners removes the other six. Every path here that loads another
        // scene calls removeListeners first.
        Messenger.AddListener("MoveLeft", MoveLeft);
        Messenger.AddListener("MoveRight", MoveRight);
        Messenger.AddListener("MoveUp", MoveUp);
        Messenger.AddListener("MoveDown", MoveDown);
        Messenger.AddListener("LevelComplete", LevelComplete);
        Messenger.AddListener("AreaUnlocked", AreaUnlocked);
        Messenger.AddListener("FermatUnlocked", FermatUnlocked);
        Messenger.AddListener("AreaCompleted", AreaCompleted);
        Messenger.AddListener("GameCompleted", GameCompleted);
        Messenger.AddListener("StopListening", StopListening);

        // These are scene hierarchy paths. GameObject.Find returns null for a renamed object, and
        // the code below uses the results without checks.
        homeIcon = GameObject.Find("Level/Canvas/Header/Home");
        restartIcon = GameObject.Find("Level/Canvas/Header/Restart");
        resourcesButton = GameObject.Find("Level/Canvas/Header/Resources");

        // Both pulse targets derive from the icon's scale at Start. For a starting scale of 0.8,
        // the icon pulses between 0.8 and 1.0.
        targetScaledInVector = Vector3.Scale(homeIcon.transform.localScale, new Vector3(minScale, minScale, minScale));
        targetScaledOutVector = Vector3.Scale(homeIcon.transform.localScale, new Vector3(maxScale, maxScale, maxScale));

        cameraFit = GameObject.Find("Main Camera").GetComponent<CameraFit>();

        // The asset provider must exist before the background and header read its colours and
        // sprites. loadLevel must set currentLevel before its resource is read two lines later.
        setAreaAssetProvider();
        loadBackground();
        loadLevel();

        // The button always starts hidden. loadHeader shows it again only when the level has a
        // resource.
        hideResourcesButton();
        resource = currentLevel.GetResource();
        loadHeader();

        // When an area was just discovered, the first pulse grows toward the larger scale. Update
        // only calls scaleHomeIcon while this flag is set.
        if (ApplicationModel.newAreaDiscovered)
        {
            targetScaledVector = targetScaledOutVector;
        }
    }

    /// <summary>
    /// Disables clicks and sets the button's own renderer alpha to 0. The GameObject itself stays
    /// active.
    /// </summary>
    void hideResourcesButton()
    {
        resourcesButton.GetComponent<Button>().enabled = false;
        resourcesButton.GetComponent<CanvasRenderer>().SetAlpha(0.0f);
    }

    /// <summary>
    /// Reverses hideResourcesButton: clicks are re-enabled and the button's renderer alpha goes
    /// back to 1.
    /// </summary>
    void showResourcesButton()
    {
        resourcesButton.GetComponent<Button>().enabled = true;
        resourcesButton.GetComponent<CanvasRenderer>().SetAlpha(1.0f);
    }

    /// <summary>
    /// Maps the chosen area name to the provider component of the same theme on the AssetProvider
    /// object. Names must match exactly. Any other name leaves areaAssetProvider unchanged, which
    /// is null on a fresh controller.
    /// </summary>
    void setAreaAssetProvider()
    {
        GameObject assetProvider = GameObject.Find("AssetProvider");

        switch (ApplicationModel.player.AreaChosen)
        {
            case "Arithmetic":
                areaAssetProvider = assetProvider.GetComponent<ArithmeticAssetProvider>();
                break;
            case "Percentages":
                areaAssetProvider = assetProvider.GetComponent<PercentagesAssetProvider>();
                break;
            case "FractionsII":
                areaAssetProvider = assetProvider.GetComponent<FractionsIIAssetProvider>();
                break;
            case "Decimals":
                areaAssetProvider = assetProvider.GetComponent<DecimalsAssetProvider>();
                break;
            case "Numbers":
                areaAssetProvider = assetProvider.GetComponent<NumbersAssetProvider>();
                break;
            case "FractionsI":
                areaAssetProvider = assetProvider.GetComponent<FractionsIAssetProvider>();
                break;
            case "Everything":
                areaAssetProvider = assetProvider.GetComponent<EverythingAssetProvider>();
                break;
            default:
                break;
        }
    }

    void loadBackground()
    {
        GameObject.Find("Background").GetComponent<SpriteRenderer>().color = ColorConverter.ToColor(areaAssetProvider.themeColour);
        // The background scale follows the camera size. For a camera 5.6 wide and 10 high, scaleX
        // = 5.6 / 2.36 ≈ 2.37 and scaleY = 10 / 8 × 2.36 = 2.95.
        float scaleX = cameraFit.Width / 2.36f;
        float scaleY = cameraFit.Height / 8f * 2.36f;
        GameObject.Find("Background").transform.localScale = new Vector3(scaleX, scaleY);
    }

    void loadHeader()
    {
        // Header bar colour and both header texts take the area's colours, and the home and reset
        // icons take its sprites.
        Color headerColour = ColorConverter.ToColor (areaAssetProvider.headerColour);
        GameObject.Find ("Level/Canvas/Header").GetComponent<Image> ().color = headerColour;

        homeIcon.GetComponent<Image>().sprite = areaAssetProvider.home;
        restartIcon.GetComponent<Image>().sprite = areaAssetProvider.reset;

        Color headerFontColour = ColorConverter.ToColor(areaAssetProvider.headerFontColour);
        GameObject.Find("Level/Canvas/Header/LevelTitle").GetComponent<Text>().color = headerFontColour;
        GameObject.Find("Level/Canvas/Header/LevelName").GetComponent<Text>().color = headerFontColour;

        // The resource link is built only when the level has one. Otherwise the button stays
        // hidden from Start.
        if (resource != null)
        {
            loadResourcesLink();
        }
    }

    /// <summary>
    /// Order of steps: show the button, size it, turn on the matching logo, set the text and then
    /// attach the click handler. All of these read resource, which must be non-null here.
    /// </summary>
    void loadResourcesLink()
    {
        showResourcesButton();
        scaleResourcesLink();
        loadResourceImage();
        loadResourceText();
        addLinkToResourceImage();
    }

    void scaleResourcesLink()
    {
        // Target height in canvas units is 0.0505 of the camera height, times 100. With a camera
        // 10 high that is 50.5, and a button 101 units tall gets the factor 0.5. The factor
        // multiplies the current scale, so a second call would scale the button again.
        float canvasHeight = CameraFit.Instance.Height * 0.0505f * 100;
        float resourceHeight = resourcesButton.GetComponent<RectTransform>().rect.height;
        float scaleFactor = canvasHeight / resourceHeight;
        resourcesButton.transform.localScale = Vector3.Scale(resourcesButton.transform.localScale, new Vector3(scaleFactor, scaleFactor, scaleFactor));
    }

    void loadResourceImage()
    {
        // Activates the child logo that matches the resource type. A type not listed activates
        // neither logo.
        switch (resource.GetResourceType())
        {
            case ResourceType.Integral:
                resourcesButton.transform.FindChild("Integral").gameObject.SetActive(true);
                break;
            case ResourceType.Mathcentre:
                resourcesButton.transform.FindChild("Mathcentre").gameObject.SetActive(true);
                break;
        }
    }

    void loadResourceText()
    {
        // Link caption comes straight from the resource.
        resourcesButton.transform.FindChild("Text").GetComponent<Text>().text = resource.GetLinkText();
    }

    void addLinkToResourceImage()
    {
        // The lambda reads the resource field when clicked, not when attached, so it opens the URL
        // of whatever resource the field holds at that moment.
        resourcesButton.GetComponent<Button>().onClick.AddListener(() =>
        {
            Application.OpenURL(resource.GetURL());
        });
    }

	void loadLevel()
	{
        currentLevel = getLevel();
        string[,] levelMatrix = currentLevel.GetLevelMatrix();

        /* initialise position of tiles */
        xOrigin = -3.375f;
        // Top-left corner of the board before the per-size nudge below.
        yOrigin = 3.375f;

        tileWidth = 0.556f;
        spaceWidth = 0.04f;

		// Fewer rows give larger tiles. Six rows give 10 / 5.4 ≈ 1.85 and nine rows give 10 / 8.4
		// ≈ 1.19. Only NoOfRows is used, so columns share the row spacing.
		scaleFactor = 10 / (currentLevel.NoOfRows - .6f);
        // Must run before offset is computed, because offset uses the scaled widths.
        scaleWidths();

        // For 6 rows, tileWidth ≈ 1.03 and spaceWidth ≈ 0.074. That gives offset ≈ 0.589 and a
        // step between cell centres of about 1.104.
        offset = tileWidth / 2 + spaceWidth;

        // Per-size corrections to the origin. Because isWithinBounds reads the same fields, these
        // also shift the board's movement limits. Other row counts keep the base origin.
        switch (currentLevel.NoOfRows)
        {
            case 6:
                xOrigin -= 0.02f;
                yOrigin += 0.013f;
                break;
            case 7:
                xOrigin += 0.1f;
                break;
            case 8:
                xOrigin -= 0.005f;
                break;
            case 9:
                xOrigin += 0.15f;
                break;
            default:
                break;
        }

		// x and y hold the centre of the current cell. x returns to the first column after each
		// row and y drops one step.
		float x = xOrigin + offset;
		float y = yOrigin - offset;


		// Row-major walk over the matrix, which must be at least NoOfRows by NoOfColumns.
		for (int i = 0; i < currentLevel.NoOfRows; i++) {
			for (int j = 0; j < currentLevel.NoOfColumns; j++) {
				string sym = levelMatrix [i, j];

				// A leading 'f' plus one digit places a floor under the cell and is stripped,
				// leaving the tile code on top. For "f3n7" a style-3 floor is made, then "n7" is
				// parsed. "f3" alone places only the floor and moves to the next cell. Only one
				// digit is read.
				if (sym[0] == 'f') {
					createFloorTile(x, y, int.Parse(sym[1].ToString()));
					sym = sym.Remove(0, 2);
					if (sym.Length == 0) {
						x += tileWidth + spaceWidth;
						continue;
					}
				}

            bool repeat = false;
            // A trailing 'r' marks a repeating tile. The parsing below shortens each numeric
            // substring by one so the 'r' is never parsed.
            if (sym[sym.Length - 1] == 'r')
                repeat = true;

            // The tile code is every letter before the first digit or minus sign. For "a5" the
            // index is 1 and tileCode is "a"; for "aD3|05" it is 2 and tileCode is "aD".
            int indexOfNumber = sym.IndexOfAny("0123456789-".ToCharArray());

            // IndexOfAny returns -1 when no digit or minus sign follows, and Substring then
            // throws. So every cell code carries a number, even codes such as g or j whose create
            // method takes none.
            string tileCode = sym.Substring(0, indexOfNumber);
            int num1 = 0;   //for simple tiles
            int num1Num = 0;    //for tiles with power or fraction (functioning as numerator)
            int num2Num = 0;    //for tiles with power or fraction (functioning as power/denominator)
            string num2String = string.Empty; //for tiles with power or fraction (functioning as power/denominator)

            char secondaryPattern = 'x';  //set to 'x' rather than null for comparison's sake in the switch statement
            // Only the second letter of the code decides which of the two number formats follows.
            if (tileCode.Length > 1)
                secondaryPattern = tileCode[1];

            // Every two-letter code in the switch below has its second letter in this set, so all
            // of them use the "first|second" form. For example, "Fa3|4" gives 3 and 4. One-letter
            // codes never match, since secondaryPattern stays 'x'.
            char[] decimalPatterns = new char[] { 'p', 'e', 'm', 'a', 'b', 'c', 'F', 'D' };
            if(decimalPatterns.Contains(secondaryPattern))
            {
                // parts[1] must exist, so a two-letter code without '|' throws.
                string[] parts = sym.Split('|');
                // parts[0] still holds the letters, so the number starts at indexOfNumber.
                // "aD-1|5" gives -1.
                num1Num = int.Parse(parts[0].Substring(indexOfNumber, parts[0].Length - indexOfNumber));

                // The repeat 'r' sits at the end of the second number, so only parts[1] needs
                // trimming.
                if (repeat)
                {
                    // Drops the trailing 'r' before parsing, so "aF2|3r" gives 3.
                    num2Num = int.Parse(parts[1].Substring(0, parts[1].Length - 1));
                    if (secondaryPattern == 'D')
                        num2String = parts[1].Substring(0, parts[1].Length - 1);
                }
                else
                {
                    num2Num = int.Parse(parts[1]);
                    if (secondaryPattern == 'D')
                        num2String = parts[1];
                }
            }
            else if (repeat)
                num1 = int.Parse(sym.Substring(indexOfNumber, sym.Length - 2));
            else
                num1 = int.Parse(sym.Substring(indexOfNumber, sym.Length - 1));

            // num1 came from the one-letter branch above. Its substring length assumes a
            // one-character code, so "n12" yields 12 and "a5r" yields 5. A code matching no case
            // creates nothing, but the cell still advances.
            switch (tileCode)
            {
                // Wall cells use their number to choose the corner style.
                case "b":
                    createBackgroundTile(x, y, num1);
                    break;
                // Number-type cases (n, np, ne, Fa, Fb, Fc, nD) each replace numberInstance.
                case "n":
                    createNumberTile(x, y, num1, repeat);
                    break;
				case "a":
					createAdditionTile (x, y, num1, repeat);
					break;
				case "s":
					createSubtractionTile (x, y, num1, repeat);
					break;
				case "m":
					createMultiplicationTile (x, y, num1, repeat);
					break;
                case "M":
                    createModuloTile(x, y, num1, repeat);
                    break;
				case "l":
					createLogarithmTile (x, y, num1, repeat);
					break;
                case "x":
                    createExponentiationTile (x, y, num1, repeat);
					break;
                case "X":
                    createExponentiationBaseTile (x, y, num1, repeat);
					break;
                case "p":
                    createPercentageTile(x, y, num1, repeat);
                    break;
                case "i":
                    createPercentageUpTile(x, y, num1, repeat);
                    break;
                case "c":
                    createPercentageDownTile(x, y, num1, repeat);
                    break;
                case "np":
                    createNumberWithPowerTile(x, y, num1Num, num2Num);
                    break;
                case "ne":
                    createNumberWithPowerAOTile(x, y, num1Num, num2Num);
                    break;
                case "Fa":
                    createNumberWithFractionMode1Tile(x, y, num1Num, num2Num);
                    break;
                case "Fb":
                    createNumberWithFractionMode2Tile(x, y, num1Num, num2Num);
                    break;
                case "Fc":
                    createNumberWithFractionMode3Tile(x, y, num1Num, num2Num);
                    break;
                case "nD":
                    createNumberWithDecimalTile(x, y, num1Num, num2String);
                    break;
                case "ap":
                    createAdditionWithPowerTile(x, y, num1Num, num2Num, repeat);
                    break;
                case "aF":
                    createAdditionWithFractionTile(x, y, num1Num, num2Num, repeat);
                    break;
                case "aD":
                    createAdditionWithDecimalTile(x, y, num1Num, num2String, repeat);
                    break;
                case "sF":
                    createSubtractionWithFractionTile(x, y, num1Num, num2Num, repeat);
                    break;
                case "sD":
                    createSubtractionWithDecimalTile(x, y, num1Num, num2String, repeat);
                    break;
                case "mF":
                    createMultiplicationWithFractionTile(x, y, num1Num, num2Num, repeat);
                    break;
                case "mD":
                    createMultiplicationWithDecimalTile(x, y, num1Num, num2String, repeat);
                    break;
                case "eF":
                    createEqualsWithFractionTile(x, y, num1Num, num2Num, repeat);
                    break;
                case "eD":
                    createEqualsWithDecimalTile(x, y, num1Num, num2String, repeat);
                    break;
                // Hard-coded equals tiles choose one of nine fixed prefabs by number.
                case "H":
                    createEqualsHardCodedTile(x, y, num1);
                    break;
                case "dF":
                    createDivisionWithFractionTile(x, y, num1Num, num2Num, repeat);
                    break;
                case "sp":
                    createSubtractionWithPowerTile(x, y, num1Num, num2Num, repeat);
                    break;
                case "mp":
                    createMultiplicationWithPowerTile(x, y, num1Num, num2Num, repeat);
                    break;
                case "dp":
                    createDivisionWithPowerTile(x, y, num1Num, num2Num, repeat);
                    break;
                case "de":
                    createDivisionWithPowerAOTile(x, y, num1Num, num2Num, repeat);
                    break;
                case "ep":
                    createEqualWithPowerTile(x, y, num1Num, num2Num);
                    break;
                case "em":
                    createEqualWithModuloAndRemainder(x, y, num1Num, num2Num);
                    break;
				case "d":
					createDivisionTile (x, y, num1, repeat);
					break;
				case "g":
					createGoalTile (x, y);
					break;
				case "j":
					createShortcutTile (x, y);
					break;
				case "e":
					createEqualsTile (x, y, num1);
					break;
				case "v":
					createOneWayTile (x, y);
					break;
				case "u":
					createLessThanTile (x, y, num1);
					break;
                case "o":
                    createGreaterThanTile(x, y, num1);
					break;
                case "L":
                    createLockTile(x, y, num1);
					break;
                case "K":
                    createKeyTile(x, y, num1);
					break;
				case "A":
					createAbsoluteValueTile (x, y);
					break;
				case "P":
					createIsAPrimeTile (x, y, num1);
					break;
				case "N":
					createIsNotAPrimeTile (x, y, num1);
					break;
				case "S":
					createIsASquareTile (x, y, num1);
					break;
				case "C":
					createIsACubeTile (x, y, num1);
					break;
                case "O":
                    createIsOddTile(x, y, num1);
					break;
                case "E":
                    createIsEvenTile(x, y, num1);
					break;
                case "T":
                    createIsMultipleOfTile(x, y, num1);
                    break;
                case "R":
                    createIsAPalindromeTile(x, y, num1);
                    break;
                case "I":
                    createAdditionWithFractionIncrementDenominatorOnceTile(x, y, repeat);
                    break;
                case "J":
                    createAdditionWithFractionIncrementDenominatorSquareTile(x, y, repeat);
                    break;
                case "BD":
                    createIsMaximumPossibleDecimalTile(x, y, num1Num, num2String);
                    break;
                case "BF":
                    createIsMaximumPossibleFractionTile(x, y, num1Num, num2Num);
                    break;
                case "G":
                    createDigitSumTile(x, y, num1, repeat);
                    break;
                case "U":
                    createLoopDigitsTile(x, y, num1, repeat);
                    break;
                case "V":
                    createReverseDigitsTile(x, y, num1, repeat);
                    break;
            }

			// Advances one step even for unmatched codes, which keeps later cells in their
			// columns.
			x += tileWidth + spaceWidth;
		}
			// Back to the first column, one row lower.
			x = xOrigin + offset;
			y -= (tileWidth + spaceWidth);
        }
        // Runs only after every tile exists, because it scales whatever objects carry the Tile tag
        // at this moment.
        scaleTiles();
        setLevelDisplay();
	}

    /// <summary>
    /// Multiplies in place, so it must run exactly once per load. A second call would scale the
    /// widths again.
    /// </summary>
    void scaleWidths()
    {
        tileWidth *= scaleFactor;
        spaceWidth *= scaleFactor;
    }

    void scaleTiles()
    {
        // Sprites keep their prefab size until here. Each tagged tile's x and y scale is
        // multiplied by the same factor as the grid spacing, so tiles fill their cells at any row
        // count. The two-argument Vector3 sets the z scale to 0.
        GameObject[] allTiles = GameObject.FindGameObjectsWithTag("Tile");
        foreach (var tile in allTiles)
        {
            float tileScaleX =  tile.transform.localScale.x * scaleFactor;
            float tileScaleY = tile.transform.localScale.y * scaleFactor;
            tile.transform.localScale = new Vector3(tileScaleX, tileScaleY);
        }
    }

    void setLevelDisplay()
    {
        // For area FractionsI and level 3, the title reads "Fractions I 3" and the analytics
        // screen hit is "Fractions I: 3".
        String area = ApplicationModel.player.AreaChosen;
        Text areaAndLevelTitle = GameObject.Find("Level/Canvas/Header/LevelTitle").GetComponentInChildren<Text>();
        areaAndLevelTitle.text = areaNameToBeDisplayed(area) + " " + ApplicationModel.player.LevelChosen;

        Text levelName = GameObject.Find("Level/Canvas/Header/LevelName").GetComponentInChildren<Text>();
        levelName.text = currentLevel.GetTitle(); 
        GameObject.Find("Level/Canvas/Header/LevelName").GetComponent<GEAnim>().MoveIn();

        // The level's instruction goes straight to the footer. updateCollectionTray draws keys
        // only while this footer text is empty, so this text also keeps the tray hidden.
        Text levelInstructions = GameObject.Find("Level/Canvas/Footer/Instructions").GetComponent<Text>();
        string instructions = currentLevel.GetInstruction();
        levelInstructions.text = instructions;

        GoogleAnalytics.Client.SendScreenHit(areaNameToBeDisplayed(area) + ": " + ApplicationModel.player.LevelChosen.ToString());
    }

    /// <summary>
    /// Only three area names differ from their display text. Every other name is shown as stored.
    /// </summary>
    string areaNameToBeDisplayed(string area)
    {
        switch(area)
        {
            case "Everything":
                return "Fermat's Rooms";
            case "FractionsI":
                return "Fractions I";
            case "FractionsII":
                return "Fractions II";
            default:
                return area;
        }
    }

    /// <summary>
    /// Digits 1–4 use the one-corner sprite and 5–8 the two-corner sprite. Within each set of four,
    /// the floor is turned 0, 270, 180 and 90 degrees about z, so one sprite covers all four
    /// orientations. Any other digit keeps the prefab's own sprite, unrotated.
    /// </summary>
    void createFloorTile(float x, float y, int floorNumber)
    {
        switch (floorNumber)
        {
            case 1:
                GameObject floor = Instantiate(Floor, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 0)) as GameObject;
                floor.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.floorWithOneRoundedCorner;
                break;
            case 2:
                floor = Instantiate(Floor, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 270)) as GameObject;
                floor.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.floorWithOneRoundedCorner;
                break;
            case 3:
                floor = Instantiate(Floor, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 180)) as GameObject;
                floor.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.floorWithOneRoundedCorner;
                break;
            case 4:
                floor = Instantiate(Floor, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 90)) as GameObject;
                floor.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.floorWithOneRoundedCorner;
                break;
            case 5:
                floor = Instantiate(Floor, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 0)) as GameObject;
                floor.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.floorWithTwoRoundedCorners;
                break;
            case 6:
                floor = Instantiate(Floor, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 270)) as GameObject;
                floor.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.floorWithTwoRoundedCorners;
                break;
            case 7:
                floor = Instantiate(Floor, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 180)) as GameObject;
                floor.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.floorWithTwoRoundedCorners;
                break;
            case 8:
                floor = Instantiate(Floor, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 90)) as GameObject;
                floor.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.floorWithTwoRoundedCorners;
                break;
            default:
                Instantiate(Floor, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 0));
                break;
        }
    }

	void createBackgroundTile(float x, float y, int numberInMatrix)
	{
        // Uses the same rotation scheme as createFloorTile, on the wall prefab with wall sprites.
        GameObject bgTile;
        switch (numberInMatrix)
        {
            case 1: //round bottom-left corner
                bgTile = Instantiate(InnerWall, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 0)) as GameObject;
                bgTile.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithOneRoundedCorner;
                break;
            case 2: //round bottom-right corner
                bgTile = Instantiate(InnerWall, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 270)) as GameObject;
                bgTile.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithOneRoundedCorner;
                break;
            case 3: //round top-right corner
                bgTile = Instantiate(InnerWall, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 180)) as GameObject;
                bgTile.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithOneRoundedCorner;
                break;
            case 4: //round top-left corner
                bgTile = Instantiate(InnerWall, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 90)) as GameObject;
                bgTile.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithOneRoundedCorner;
                break;
            case 5: //round top corners
                bgTile = Instantiate(InnerWall, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 0)) as GameObject;
                bgTile.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithTwoRoundedCorners;
                break;
            case 6: //round right corners
                bgTile = Instantiate(InnerWall, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 270)) as GameObject;
                bgTile.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithTwoRoundedCorners;
                break;
            case 7: //round bottom corners
                bgTile = Instantiate(InnerWall, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 180)) as GameObject;
                bgTile.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithTwoRoundedCorners;
                break;
            case 8: //round left corners
                bgTile = Instantiate(InnerWall, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 90)) as GameObject;
                bgTile.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithTwoRoundedCorners;
                break;
            case 9:
                bgTile = Instantiate(InnerWall, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 0)) as GameObject;
                bgTile.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.backgroundWithFourRoundedCorners;
                // Only the four-corner wall gets sortingOrder 3, so it draws over renderers with a
                // lower order.
                bgTile.GetComponent<SpriteRenderer>().sortingOrder = 3;
                break;
            default: //no round corners
                bgTile = Instantiate(InnerWall, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 0)) as GameObject;
                bgTile.GetComponent<SpriteRenderer>().sprite = areaAssetProvider.background;
                break;
        }
    }

    /// <summary>
    /// Numbers outside 1–9 create nothing.
    /// </summary>
    void createEqualsHardCodedTile(float x, float y, int numberInMatrix)
    {
        /* Tiles with custom colours */
        switch (numberInMatrix)
        {
            case 1: //E1
                GameObject eqHC = Instantiate(EqualHardCoded1, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 0)) as GameObject;
                break;
            case 2: //E2
                eqHC = Instantiate(EqualHardCoded2, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 0)) as GameObject;
                break;
            case 3: //F5
                eqHC = Instantiate(EqualHardCoded3, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 0)) as GameObject;
                break;
            case 4: //F9
                eqHC = Instantiate(EqualHardCoded4, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 0)) as GameObject;
                break;
            case 5: //D2
                eqHC = Instantiate(EqualHardCoded5, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 0)) as GameObject;
                // Uses the System.Decimal constructor (lo, mid, hi, isNegative, scale). 28 with
                // scale 1 is 2.8. Case 6 uses scale 2, giving 0.28. Both pass false where
                // createEqualsWithDecimalTile passes true.
                eqHC.GetComponent<EqualWithDecimal>().setCondition(new decimal(28,0,0,false,1),false);
                break;
            case 6: //D3
                eqHC = Instantiate(EqualHardCoded6, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 0)) as GameObject;
                eqHC.GetComponent<EqualWithDecimal>().setCondition(new decimal(28, 0, 0, false, 2), false);
                break;
            case 7: //P5
                eqHC = Instantiate(EqualHardCoded7, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 0)) as GameObject;
                break;
            case 8: //P4
                eqHC = Instantiate(EqualHardCoded8, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 0)) as GameObject;
                break;
            case 9: //P7
                eqHC = Instantiate(EqualHardCoded9, new Vector3(x, y, 0), Quaternion.Euler(0, 0, 0)) as GameObject;
                break;
        }
    }


	/// <summary>
	/// Makes this tile the one Update moves. It sits at z −0.01 rather than 0. The label text is
	/// written directly and also passed to UpdateNumber with false.
	/// </summary>
	void createNumberTile(float x, float y, int numberInMatrix, bool repeat)
	{
        numberInstance = (GameObject)Instantiate(Number, new Vector3(x, y, -0.01f), new Quaternion(0,0,0,0));
        numberInstance.transform.Find("Canvas/WholeNumber").GetComponent<Text>().text = numberInMatrix.ToString();
        numberInstance.GetComponentInChildren<Number>().UpdateNumber(numberInMatrix,false);
    }

	/// <summary>
	/// Operator tiles share one pattern: instantiate at z 0, pass the number, then pass the repeat
	/// flag with the Repeat sprite. Each GetComponentInChildren call searches the new object again,
	/// so the component must sit on the prefab or one of its children.
	/// </summary>
	void createAdditionTile(float x, float y, int numberInMatrix, bool repeat)
	{
        GameObject add = (GameObject)Instantiate(Addition, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        add.GetComponentInChildren<Addition>().setNumber(numberInMatrix);
        add.GetComponentInChildren<Addition>().setRepeat(repeat, Repeat);

    }

	void createSubtractionTile(float x, float y, int numberInMatrix, bool repeat)
	{
        GameObject sub = (GameObject) Instantiate(Subtraction, new Vector3(x, y, 0), new Quaternion(0,0,0,0));
        sub.GetComponentInChildren<Subtraction>().setNumber(numberInMatrix);
        sub.GetComponentInChildren<Subtraction>().setRepeat(repeat, Repeat);
    }

    void createPercentageTile(float x, float y, int numberInMatrix, bool repeat)
    {
        GameObject percentage = (GameObject)Instantiate(PercentageTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        percentage.GetComponentInChildren<Percentage>().setNumber(numberInMatrix);
        percentage.GetComponentInChildren<Percentage>().setRepeat(repeat, Repeat);
    }

    void createPercentageUpTile(float x, float y, int numberInMatrix, bool repeat)
    {
        GameObject percentageUp = (GameObject)Instantiate(PercentageUpTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        percentageUp.GetComponentInChildren<PercentageUp>().setNumber(numberInMatrix);
        percentageUp.GetComponentInChildren<PercentageUp>().setRepeat(repeat, Repeat);
    }
    void createPercentageDownTile(float x, float y, int numberInMatrix, bool repeat)
    {
        GameObject percentageDown = (GameObject)Instantiate(PercentageDownTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        percentageDown.GetComponentInChildren<PercentageDown>().setNumber(numberInMatrix);
        percentageDown.GetComponentInChildren<PercentageDown>().setRepeat(repeat, Repeat);
    }

	void createMultiplicationTile(float x, float y, int numberInMatrix, bool repeat)
	{
        GameObject mult = (GameObject)Instantiate(Multiplication, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        mult.GetComponentInChildren<Multiplication>().setNumber(numberInMatrix);
        mult.GetComponentInChildren<Multiplication>().setRepeat(repeat, Repeat);
    }

    void createModuloTile(float x, float y, int numberInMatrix, bool repeat)
    {
        GameObject modulo = (GameObject)Instantiate(Modulo, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        modulo.GetComponentInChildren<Modulo>().setNumber(numberInMatrix);
        modulo.GetComponentInChildren<Modulo>().setRepeat(repeat, Repeat);
    }

	void createLogarithmTile(float x, float y, int numberInMatrix, bool repeat)
	{
        GameObject logarithm = (GameObject)Instantiate(Logarithm, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        logarithm.GetComponentInChildren<Logarithm>().setNumber(numberInMatrix);
        logarithm.GetComponentInChildren<Logarithm>().setRepeat(repeat, Repeat);
	}

	void createExponentiationTile(float x, float y, int numberInMatrix, bool repeat)
	{
        GameObject pow = (GameObject)Instantiate(Exponentiation, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        // Exponentiation takes its matrix number as the power. ExponentiationBase below takes it
        // as the base.
        pow.GetComponentInChildren<Exponentiation>().setPowerNumber(numberInMatrix);
        pow.GetComponentInChildren<Exponentiation>().setRepeat(repeat, Repeat);
	}

	void createExponentiationBaseTile(float x, float y, int numberInMatrix, bool repeat)
	{
        GameObject powB = (GameObject)Instantiate(ExponentiationBase, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        powB.GetComponentInChildren<ExponentiationBase>().setNumber(numberInMatrix);
        powB.GetComponentInChildren<ExponentiationBase>().setRepeat(repeat, Repeat);
	}

    void createAdditionWithPowerTile(float x, float y, int number1InMatrix, int number2InMatrix, bool repeat)
    {
        GameObject addWithPow = (GameObject)Instantiate(AdditionWithPowerTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        // Power tiles set the base from the first matrix number and the power from the second.
        // "ap2|3r" gives base 2, power 3, repeating.
        addWithPow.GetComponentInChildren<AdditionWithPower>().setBaseNumber(number1InMatrix);
        addWithPow.GetComponentInChildren<AdditionWithPower>().setPowerNumber(number2InMatrix);
        addWithPow.GetComponentInChildren<AdditionWithPower>().setRepeat(repeat, Repeat);
    }

    /// <summary>
    /// Fraction operator tiles pass true as the second argument to both setters.
    /// createIsMaximumPossibleFractionTile passes false.
    /// </summary>
    void createAdditionWithFractionTile(float x, float y, int number1InMatrix, int number2InMatrix, bool repeat)
    {
        GameObject addWithFrac = (GameObject)Instantiate(AdditionWithFractionTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        addWithFrac.GetComponentInChildren<AdditionWithFraction>().setNumerator(number1InMatrix, true);
        addWithFrac.GetComponentInChildren<AdditionWithFraction>().setDenominator(number2InMatrix,true);
        addWithFrac.GetComponentInChildren<AdditionWithFraction>().setRepeat(repeat, Repeat);
    }

    void createAdditionWithDecimalTile(float x, float y, int number1InMatrix, string number2InMatrixString, bool repeat)
    {
        GameObject additionWithDecimal = (GameObject)Instantiate(AdditionWithDecimalTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        // The value is built as whole part plus digits / 10^digitCount, the digits taking the whole
        // part's sign. For 3 and "05" that is 3 + 5 / 100 = 3.05, for -1 and "5" it is -1.5. The
        // sum is computed as a double and then cast to decimal.
        additionWithDecimal.GetComponentInChildren<AdditionWithDecimal>().setNumber((decimal)(number1InMatrix + (number1InMatrix < 0 ? -1 : 1) * int.Parse(number2InMatrixString) / Math.Pow(10, number2InMatrixString.Length)));
        additionWithDecimal.GetComponentInChildren<AdditionWithDecimal>().setRepeat(repeat, Repeat);
    }

    void createSubtractionWithFractionTile(float x, float y, int number1InMatrix, int number2InMatrix, bool repeat)
    {
        GameObject subWithFrac = (GameObject)Instantiate(SubtractionWithFractionTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        subWithFrac.GetComponentInChildren<SubtractionWithFraction>().setNumerator(number1InMatrix, true);
        subWithFrac.GetComponentInChildren<SubtractionWithFraction>().setDenominator(number2InMatrix, true);
        subWithFrac.GetComponentInChildren<SubtractionWithFraction>().setRepeat(repeat, Repeat);
    }

    void createSubtractionWithDecimalTile(float x, float y, int number1InMatrix, string number2InMatrixString, bool repeat)
    {
        GameObject subtractionWithDecimal = (GameObject)Instantiate(SubtractionWithDecimalTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        // The decimal value is built the same way as for the addition tile above.
        subtractionWithDecimal.GetComponentInChildren<SubtractionWithDecimal>().setNumber((decimal)(number1InMatrix + (number1InMatrix < 0 ? -1 : 1) * int.Parse(number2InMatrixString) / Math.Pow(10, number2InMatrixString.Length)));
        subtractionWithDecimal.GetComponentInChildren<SubtractionWithDecimal>().setRepeat(repeat, Repeat);
    }

    void createMultiplicationWithFractionTile(float x, float y, int number1InMatrix, int number2InMatrix, bool repeat)
    {
        GameObject mulWithFrac = (GameObject)Instantiate(MultiplicationWithFractionTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        mulWithFrac.GetComponentInChildren<MultiplicationWithFraction>().setNumerator(number1InMatrix, true);
        mulWithFrac.GetComponentInChildren<MultiplicationWithFraction>().setDenominator(number2InMatrix,true);
        mulWithFrac.GetComponentInChildren<MultiplicationWithFraction>().setRepeat(repeat, Repeat);
    }

    void createMultiplicationWithDecimalTile(float x, float y, int number1InMatrix, string number2InMatrixString, bool repeat)
    {
        GameObject multiplicationWithDecimal = (GameObject)Instantiate(MultiplicationWithDecimalTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        multiplicationWithDecimal.GetComponentInChildren<MultiplicationWithDecimal>().setNumber((decimal)(number1InMatrix + (number1InMatrix < 0 ? -1 : 1) * int.Parse(number2InMatrixString) / Math.Pow(10, number2InMatrixString.Length)));
        multiplicationWithDecimal.GetComponentInChildren<MultiplicationWithDecimal>().setRepeat(repeat, Repeat);
    }

    void createDivisionWithFractionTile(float x, float y, int number1InMatrix, int number2InMatrix, bool repeat)
    {
        GameObject divWithFrac = (GameObject)Instantiate(DivisionWithFractionTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        divWithFrac.GetComponentInChildren<DivisionWithFraction>().setNumerator(number1InMatrix, true);
        divWithFrac.GetComponentInChildren<DivisionWithFraction>().setDenominator(number2InMatrix, true);
        divWithFrac.GetComponentInChildren<DivisionWithFraction>().setRepeat(repeat, Repeat);
    }

    void createEqualsWithFractionTile(float x, float y, int number1InMatrix, int number2InMatrix, bool repeat)
    {
        GameObject eqWithFrac = (GameObject)Instantiate(EqualWithFractionTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        eqWithFrac.GetComponentInChildren<EqualWithFraction>().setNumerator(number1InMatrix, true);
        eqWithFrac.GetComponentInChildren<EqualWithFraction>().setDenominator(number2InMatrix, true);
        eqWithFrac.GetComponentInChildren<EqualWithFraction>().setRepeat(repeat, Repeat);
    }

    void createEqualsWithDecimalTile(float x, float y, int number1InMatrix, string number2InMatrixString, bool repeat)
    {
        GameObject eqWithDec = (GameObject)Instantiate(EqualWithDecimalTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        // Same decimal construction. setCondition receives true here, while the hard-coded decimal
        // equals tiles pass false.
        eqWithDec.GetComponentInChildren<EqualWithDecimal>().setCondition((decimal)(number1InMatrix + (number1InMatrix < 0 ? -1 : 1) * int.Parse(number2InMatrixString) / Math.Pow(10, number2InMatrixString.Length)), true);
    }

    void createSubtractionWithPowerTile(float x, float y, int number1InMatrix, int number2InMatrix, bool repeat)
    {
        GameObject subWithPow = (GameObject)Instantiate(SubtractionWithPowerTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        subWithPow.GetComponentInChildren<SubtractionWithPower>().setBaseNumber(number1InMatrix);
        subWithPow.GetComponentInChildren<SubtractionWithPower>().setPowerNumber(number2InMatrix);
        subWithPow.GetComponentInChildren<SubtractionWithPower>().setRepeat(repeat, Repeat);
    }

    void createMultiplicationWithPowerTile(float x, float y, int number1InMatrix, int number2InMatrix, bool repeat)
    {
        GameObject mulWithPow = (GameObject)Instantiate(MultiplicationWithPowerTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        mulWithPow.GetComponentInChildren<MultiplicationWithPower>().setBaseNumber(number1InMatrix);
        mulWithPow.GetComponentInChildren<MultiplicationWithPower>().setPowerNumber(number2InMatrix);
        mulWithPow.GetComponentInChildren<MultiplicationWithPower>().setRepeat(repeat, Repeat);
    }

    void createDivisionWithPowerTile(float x, float y, int number1InMatrix, int number2InMatrix, bool repeat)
    {
        GameObject divWithPow = (GameObject)Instantiate(DivisionWithPowerTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        divWithPow.GetComponentInChildren<DivisionWithPower>().setBaseNumber(number1InMatrix);
        divWithPow.GetComponentInChildren<DivisionWithPower>().setPowerNumber(number2InMatrix);
        divWithPow.GetComponentInChildren<DivisionWithPower>().setRepeat(repeat, Repeat);
    }

    void createDivisionWithPowerAOTile(float x, float y, int number1InMatrix, int number2InMatrix, bool repeat)
    {
        GameObject divWithPowAO = (GameObject)Instantiate(DivisionWithPowerAlwaysOnTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        divWithPowAO.GetComponentInChildren<DivisionWithPowerAO>().setBaseNumber(number1InMatrix);
        divWithPowAO.GetComponentInChildren<DivisionWithPowerAO>().setPowerNumber(number2InMatrix);
        divWithPowAO.GetComponentInChildren<DivisionWithPowerAO>().setRepeat(repeat, Repeat);
    }

    /// <summary>
    /// Equals with power takes base and power but no repeat flag.
    /// </summary>
    void createEqualWithPowerTile(float x, float y, int number1InMatrix, int number2InMatrix)
    {
        GameObject equalWithpow = (GameObject)Instantiate(EqualWithPowerTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        equalWithpow.GetComponentInChildren<EqualWithPower>().setBaseNumber(number1InMatrix);
        equalWithpow.GetComponentInChildren<EqualWithPower>().setPowerNumber(number2InMatrix);
    }

    /// <summary>
    /// The first matrix number is the remainder and the second is the divisor, so "em1|3" gives
    /// remainder 1 and divisor 3.
    /// </summary>
    void createEqualWithModuloAndRemainder(float x, float y, int number1InMatrix, int number2InMatrix)
    {
        GameObject equalWithMod = (GameObject)Instantiate(EqualWithModuloAndRemainder, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        equalWithMod.GetComponentInChildren<EqualWithModuloAndRemainder>().SetRemainder(number1InMatrix);
        equalWithMod.GetComponentInChildren<EqualWithModuloAndRemainder>().SetDivisor(number2InMatrix);
    }

    /// <summary>
    /// The power and fraction number tiles replace numberInstance like createNumberTile, but sit at
    /// z −0.1.
    /// </summary>
    void createNumberWithPowerTile(float x, float y, int number1InMatrix, int number2InMatrix)
    {
        numberInstance = (GameObject)Instantiate(NumberWithPowerTile, new Vector3(x, y, -0.1f), new Quaternion(0, 0, 0, 0));
        numberInstance.GetComponentInChildren<NumberWithPower>().setBaseNumber(number1InMatrix);
        numberInstance.GetComponentInChildren<NumberWithPower>().setPowerNumber(number2InMatrix,false);
    }

    void createNumberWithPowerAOTile(float x, float y, int number1InMatrix, int number2InMatrix)
    {
        numberInstance = (GameObject)Instantiate(NumberWithPowerAlwaysOnTile, new Vector3(x, y, -0.1f), new Quaternion(0, 0, 0, 0));
        numberInstance.GetComponentInChildren<NumberWithPowerAO>().setBaseNumber(number1InMatrix);
        // The AO variant takes the same two numbers on a different prefab and component.
        numberInstance.GetComponentInChildren<NumberWithPowerAO>().setPowerNumber(number2InMatrix, false);
    }

    void createNumberWithFractionMode1Tile(float x, float y, int number1InMatrix, int number2InMatrix)
    {
        numberInstance = (GameObject)Instantiate(Fraction1, new Vector3(x, y, -0.1f), new Quaternion(0, 0, 0, 0));
        // Builds the fraction directly from the two matrix numbers. "Fa3|4" gives 3/4 on a
        // Fraction1 tile, which is the component SyncFractionDisplayWithFractionValue reads.
        numberInstance.GetComponentInChildren<Fraction1>().setFraction(new Mehroz.Fraction(number1InMatrix,number2InMatrix,false));
    }

    void createNumberWithFractionMode2Tile(float x, float y, int number1InMatrix, int number2InMatrix)
    {
        numberInstance = (GameObject)Instantiate(Fraction2, new Vector3(x, y, -0.1f), new Quaternion(0, 0, 0, 0));
        numberInstance.GetComponentInChildren<Fraction2>().setFraction(new Mehroz.Fraction(number1InMatrix, number2InMatrix,false));
    }

    void createNumberWithFractionMode3Tile(float x, float y, int number1InMatrix, int number2InMatrix)
    {
        numberInstance = (GameObject)Instantiate(Fraction3, new Vector3(x, y, -0.1f), new Quaternion(0, 0, 0, 0));
        numberInstance.GetComponentInChildren<Fraction3>().setFraction(new Mehroz.Fraction(number1InMatrix, number2InMatrix,false));
    }

    void createNumberWithDecimalTile(float x, float y, int number1InMatrix, string number2InMatrixString)
	{
        numberInstance = (GameObject)Instantiate(NumberWithDecimalTile, new Vector3(x, y, -0.1f), new Quaternion(0, 0, 0, 0));
        // The whole part's sign is applied to the digits. "-0|5" cannot produce a negative value,
        // because int.Parse("-0") is 0 and the result is 0.5.
        numberInstance.GetComponentInChildren<NumberWithDecimal>().UpdateNumber((decimal)(number1InMatrix + (number1InMatrix < 0 ? -1 : 1) * int.Parse(number2InMatrixString) / Math.Pow(10, number2InMatrixString.Length)), false);
    }

	void createDivisionTile(float x, float y, int numberInMatrix, bool repeat)
	{
        GameObject div = (GameObject)Instantiate(Division, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        div.GetComponentInChildren<Division>().setNumber(numberInMatrix);
        div.GetComponentInChildren<Division>().setRepeat(repeat, Repeat);
    }

	/// <summary>
	/// Goal, shortcut, one-way and absolute-value tiles take no number. The prefab alone defines
	/// them.
	/// </summary>
	void createGoalTile(float x, float y)
	{
		Instantiate (Goal, new Vector3 (x, y, 0), new Quaternion (0, 0, 0, 0));
	}

	void createShortcutTile(float x, float y)
	{
		Instantiate (Shortcut , new Vector3 (x, y, 0), new Quaternion (0, 0, 0, 0));
	}

	void createEqualsTile(float x, float y, int numberInMatrix)
	{
        GameObject eq = (GameObject)Instantiate(Equal, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        // The matrix number becomes the value that an equals tile checks against.
        eq.GetComponentInChildren<Equal>().setCondition(numberInMatrix);
	}

    void createOneWayTile(float x, float y)
    {
        Instantiate(OneWay, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
    }

	void createAbsoluteValueTile(float x, float y)
	{
		Instantiate (AbsoluteValue , new Vector3 (x, y, 0), new Quaternion (0, 0, 0, 0));
    }

	void createLessThanTile(float x, float y, int numberInMatrix)
	{
        GameObject lt = (GameObject)Instantiate(LessThan, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        // Comparison tiles receive their bound from the matrix number.
        lt.GetComponentInChildren<LessThan>().setNumber(numberInMatrix);
	}

	void createGreaterThanTile(float x, float y, int numberInMatrix)
	{
        GameObject gt = (GameObject)Instantiate(GreaterThan, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        gt.GetComponentInChildren<GreaterThan>().setNumber(numberInMatrix);
    }

	void createIsAPrimeTile(float x, float y, int numberInMatrix)
	{
		// The property-check tiles (prime, not prime, square, cube, odd, even, palindrome) take
		// the numberInMatrix argument but do not use it. Their prefabs alone define the check.
		Instantiate (IsAPrime, new Vector3 (x, y, 0), new Quaternion (0, 0, 0, 0));
	}

	void createIsNotAPrimeTile(float x, float y, int numberInMatrix)
	{
		Instantiate (IsNotAPrime , new Vector3 (x, y, 0), new Quaternion (0, 0, 0, 0));
	}

	void createIsASquareTile(float x, float y, int numberInMatrix)
	{
		Instantiate (IsASquare, new Vector3 (x, y, 0), new Quaternion (0, 0, 0, 0));
    }

	void createIsACubeTile(float x, float y, int numberInMatrix)
    {
        Instantiate(IsACube, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
    }

	void createIsOddTile(float x, float y, int numberInMatrix)
    {
		Instantiate (IsOdd , new Vector3 (x, y, 0), new Quaternion (0, 0, 0, 0));
	}

    void createIsEvenTile(float x, float y, int numberInMatrix)
    {
        Instantiate(IsEven, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
    }

    void createIsAPalindromeTile(float x, float y, int numberInMatrix)
    {
        Instantiate(IsPalindrome, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
    }

    void createAdditionWithFractionIncrementDenominatorOnceTile(float x, float y, bool repeat)
    {
        GameObject add = (GameObject)Instantiate(AdditionWithFractionIncrementDenominatorOnceTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        add.GetComponentInChildren<AdditionWithFractionIncrementDenominatorOnce>().setRepeat(repeat, Repeat);
    }

    void createAdditionWithFractionIncrementDenominatorSquareTile(float x, float y, bool repeat)
    {
        GameObject add = (GameObject)Instantiate(AdditionWithFractionIncrementDenominatorSquareTile, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        add.GetComponentInChildren<AdditionWithFractionIncrementDenominatorSquare>().setRepeat(repeat, Repeat);
    }

	void createIsMultipleOfTile(float x, float y, int numberInMatrix)
	{
        GameObject mult = (GameObject)Instantiate(IsMultipleOf, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        // The multiple-of tile passes the matrix number as its condition.
        mult.GetComponentInChildren<MultipleOf>().setCondition(numberInMatrix);
    }

    void createIsMaximumPossibleDecimalTile(float x, float y, int number1InMatrix, string number2InMatrixString)
    {
        GameObject maxPossDecimal = (GameObject)Instantiate(IsMaximumPossibleDecimal, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        // The decimal uses the same construction as the other decimal tiles, and setCondition
        // takes no extra flag here.
        maxPossDecimal.GetComponentInChildren<MaximumPossibleDecimal>().setCondition((decimal)(number1InMatrix + (number1InMatrix < 0 ? -1 : 1) * int.Parse(number2InMatrixString) / Math.Pow(10, number2InMatrixString.Length)));
    }

    void createIsMaximumPossibleFractionTile(float x, float y, int number1InMatrix, int number2InMatrix)
    {
        GameObject maxPossFrac = (GameObject)Instantiate(IsMaximumPossibleFraction, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        // The numerator and denominator come from the two matrix numbers, each passed with false.
        maxPossFrac.GetComponentInChildren<MaximumPossibleFraction>().setNumerator(number1InMatrix,false);
        maxPossFrac.GetComponentInChildren<MaximumPossibleFraction>().setDenominator(number2InMatrix,false);
    }

    void createDigitSumTile(float x, float y, int numberInMatrix, bool repeat)
    {
        // Digit tiles (sum, loop, reverse) take only the repeat flag. The matrix number is parsed
        // but not passed on.
        GameObject sumDigits = (GameObject)Instantiate(SumDigits, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        sumDigits.GetComponentInChildren<DigitSum>().setRepeat(repeat, Repeat);
    }

    void createLoopDigitsTile(float x, float y, int numberInMatrix, bool repeat)
    {
        GameObject loopDigits = (GameObject)Instantiate(LoopDigits, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        loopDigits.GetComponentInChildren<LoopDigits>().setRepeat(repeat, Repeat);
    }

    void createReverseDigitsTile(float x, float y, int numberInMatrix, bool repeat)
    {
        GameObject reverseDigits = (GameObject)Instantiate(ReverseDigits, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
        reverseDigits.GetComponentInChildren<ReverseDigits>().setRepeat(repeat, Repeat);
    }

    void createLockTile(float x, float y, int numberInMatrix)
	{
        // Values 1 to 4 pick blue, green, red and yellow. Any other value creates nothing. Locks
        // sit at z −1, unlike keys at 0.
        switch (numberInMatrix)
        {
            case 1:
                Instantiate(LockBlue, new Vector3(x, y, -1), new Quaternion(0, 0, 0, 0));
                break;
            case 2:
                Instantiate(LockGreen, new Vector3(x, y, -1), new Quaternion(0, 0, 0, 0));
                break;
            case 3:
                Instantiate(LockRed, new Vector3(x, y, -1), new Quaternion(0, 0, 0, 0));
                break;
            case 4:
                Instantiate(LockYellow, new Vector3(x, y, -1), new Quaternion(0, 0, 0, 0));
                break;
            default:
                break;
        }
    }

	void createKeyTile(float x, float y, int numberInMatrix)
	{
        // Same 1 to 4 colour order as locks.
        switch (numberInMatrix)
        {
            case 1:
                Instantiate(KeyBlue, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
                break;
            case 2:
                Instantiate(KeyGreen, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
                break;
            case 3:
                Instantiate(KeyRed, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
                break;
            case 4:
                Instantiate(KeyYellow, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
                break;
            default:
                break;
        }
    }

	Level getLevel()
	{
		String area = ApplicationModel.player.AreaChosen;
		int level = ApplicationModel.player.LevelChosen;
		// The area and level number chosen on the start screen select the level definition.
		return LevelFactory.GetLevel(area, level);
	}

    void scaleHomeIcon()
    {
        // Each frame closes a share of the remaining gap equal to deltaTime × 1.5, so the motion
        // slows as it nears the target.
        homeIcon.transform.localScale = Vector3.Lerp(homeIcon.transform.localScale, targetScaledVector, Time.deltaTime * 1.5f);
        // The x scales are compared after truncating to two decimals, so 1.0049 and 1.0 both give
        // 1.00. Once they agree, the target flips to the other scale and the pulse reverses.
        if (Math.Truncate(100.0f * homeIcon.transform.localScale.x) / 100 == Math.Truncate(100.0f * targetScaledVector.x) / 100)
        {
            if (targetScaledVector == targetScaledOutVector)
            {
                targetScaledVector = targetScaledInVector;
            }
            else
            {
                targetScaledVector = targetScaledOutVector;
            }
        }
    }

    /// <summary>
    /// Public hook for other scripts to show a footer message for timeInSeconds, 5 by default.
    /// timer is not reset here, so time already counted for an unfinished message carries over to
    /// the new one.
    /// </summary>
    public void SetInstruction(string instruction, float timeInSeconds = 5)
    {
        instructionTime = timeInSeconds;
        this.instruction = instruction;
    }

    void displayInstruction()
    {
        // The text is rewritten each frame, which overrides anything else written to the footer
        // meanwhile.
        GameObject.Find("Level/Canvas/Footer/Instructions").GetComponent<Text>().text = instruction;
        timer += Time.deltaTime;
        // With instructionTime 5 at about 60 frames per second, roughly 300 frames pass before
        // timer reaches 5. Then the message, the timer and the duration are all cleared.
        if(timer >= instructionTime)
        {
            timer = 0;
            instructionTime = 0;
            instruction = string.Empty;
            GameObject.Find("Level/Canvas/Footer/Instructions").GetComponent<Text>().text = string.Empty;
        }
    }

    /// <summary>
    /// Order each frame: home-icon pulse, footer timer, number movement, then the tray redraw.
    /// </summary>
    void Update()
    {
        if (ApplicationModel.newAreaDiscovered)
        {
            scaleHomeIcon();
        }

        if(instruction != string.Empty)
        {
            displayInstruction();
        }

        // Movement continues only while a move is under way, the target lies inside the board and
        // the number has not arrived. MoveTowards advances at most 10 units per second and stops
        // exactly on the target, so the inequality check ends the move.
        if (numberInstance.GetComponentInChildren<Number>().IsMoving && isWithinBounds(target) && numberInstance.transform.position != target)
        {
            numberInstance.transform.position = Vector3.MoveTowards(numberInstance.transform.position, target, 10 * Time.deltaTime);
        } else
        {
                // This branch also cancels a move whose target falls outside the board, on its
                // first frame.
                numberInstance.GetComponentInChildren<Number>().IsMoving = false;
        }

        // The tray is redrawn every frame, so any change to the item collection appears on the
        // next frame.
        updateCollectionTray();
    }

    void calculateTarget()
    {

        // Starting from the current position means a blocked move leaves target equal to that
        // position. Update then clears IsMoving on the next frame without moving anything.
        target = numberInstance.transform.position;


        // One move covers one cell step, about 1.104 world units on a 6-row board.
        float unitScale = tileWidth + spaceWidth;

        switch (moveDirection)
        {
            case Direction.Left:

                /* Check for immovable object on LHS */
                Vector2 directionVector = -Vector2.right;
                // The movement ray starts half a step toward the next cell and reaches tileWidth
                // further, probing that neighbour. The operation ray then starts from the number's
                // centre. Both must allow the move before target changes.
                Vector2 movementOrigin = new Vector2(numberInstance.transform.position.x - unitScale / 2, numberInstance.transform.position.y);

                if (isMovementAllowed(directionVector, movementOrigin))
                {

                    Vector2 operationOrigin = new Vector2(numberInstance.transform.position.x, numberInstance.transform.position.y);

                    if (isOperationAllowed(directionVector, operationOrigin))
                        target = new Vector3(numberInstance.transform.position.x - unitScale, numberInstance.transform.position.y, numberInstance.transform.position.z);
                }
                break;
            case Direction.Right:

                /* Check for immovable object on RHS */
                directionVector = Vector2.right;
                // Mirror of the left case, with the probe starting half a step to the right.
                movementOrigin = new Vector2(numberInstance.transform.position.x + unitScale / 2, numberInstance.transform.position.y);

                if (isMovementAllowed(directionVector, movementOrigin))
                {

                    Vector2 operationOrigin = new Vector2(numberInstance.transform.position.x, numberInstance.transform.position.y);

                    if (isOperationAllowed(directionVector, operationOrigin))
                        target = new Vector3(numberInstance.transform.position.x + unitScale, numberInstance.transform.position.y, numberInstance.transform.position.z);
                }
                break;
            case Direction.Up:

                /* Check for immovable object on top */
                directionVector = Vector2.up;
                // Up moves raise y, since rows are laid out with y decreasing from the top.
                movementOrigin = new Vector2(numberInstance.transform.position.x, numberInstance.transform.position.y + unitScale / 2);


                if (isMovementAllowed(directionVector, movementOrigin))
                {

                    Vector2 operationOrigin = new Vector2(numberInstance.transform.position.x, numberInstance.transform.position.y);

                    if (isOperationAllowed(directionVector, operationOrigin))
                        target = new Vector3(numberInstance.transform.position.x, numberInstance.transform.position.y + unitScale, numberInstance.transform.position.z);
                }
                break;
            case Direction.Down:

                /*Check for immovable object on bottom */
                directionVector = -Vector2.up;
                // Down moves lower y by one step, matching the row step used in loadLevel.
                movementOrigin = new Vector2(numberInstance.transform.position.x, numberInstance.transform.position.y - unitScale / 2);


                if (isMovementAllowed(directionVector, movementOrigin))
                {

                    Vector2 operationOrigin = new Vector2(numberInstance.transform.position.x, numberInstance.transform.position.y);

                    if (isOperationAllowed(directionVector, operationOrigin))
                        target = new Vector3(numberInstance.transform.position.x, numberInstance.transform.position.y - unitScale, numberInstance.transform.position.z);
                }
                break;
            default:
                break;

        }
        // Set even when the move was blocked, which the frame logic in Update relies on to finish
        // the move.
        numberInstance.GetComponentInChildren<Number>().IsMoving = true;
    }

    void hideFractionBars()
    {
        // Sets alpha only. The bar objects stay active, so showFractionBars can restore them by
        // alpha alone.
        GameObject.Find("Level/Canvas/Footer/FractionBorder").GetComponent<CanvasRenderer>().SetAlpha(0.0f);
        GameObject.Find("Level/Canvas/Footer/FractionBorder/Zero").GetComponent<CanvasRenderer>().SetAlpha(0.0f);
        GameObject.Find("Level/Canvas/Footer/FractionBorder/One").GetComponent<CanvasRenderer>().SetAlpha(0.0f);
        GameObject.Find("Level/Canvas/Footer/FractionEmptyPart").GetComponent<CanvasRenderer>().SetAlpha(0.0f);
        GameObject.Find("Level/Canvas/Footer/FractionFullPart").GetComponent<CanvasRenderer>().SetAlpha(0.0f);
    }

    void showFractionBars()
    {
        GameObject.Find("Level/Canvas/Footer/FractionBorder").GetComponent<CanvasRenderer>().SetAlpha(1.0f);
        GameObject.Find("Level/Canvas/Footer/FractionBorder/Zero").GetComponent<CanvasRenderer>().SetAlpha(1.0f);
        GameObject.Find("Level/Canvas/Footer/FractionBorder/One").GetComponent<CanvasRenderer>().SetAlpha(1.0f);
        GameObject.Find("Level/Canvas/Footer/FractionEmptyPart").GetComponent<CanvasRenderer>().SetAlpha(1.0f);
        GameObject.Find("Level/Canvas/Footer/FractionFullPart").GetComponent<CanvasRenderer>().SetAlpha(1.0f);
    }

    /// <summary>
    /// Public so other scripts can resync the bar after the fraction changes. numberInstance must
    /// carry a Fraction1 component.
    /// </summary>
    public void SyncFractionDisplayWithFractionValue()
    {
        // Old dividers are destroyed first so that dividers for a previous denominator do not
        // remain.
        GameObject[] oldDividers = GameObject.FindGameObjectsWithTag("Divider");

        foreach (GameObject divider in oldDividers)
        {
            Destroy(divider);
        }

        // ratio is the fraction's value as a float.
        float ratio = (Convert.ToSingle(numberInstance.GetComponentInChildren<Fraction1>().getNumerator()) / Convert.ToSingle(numberInstance.GetComponentInChildren<Fraction1>().getDenominator()));
        float newWidth = 0.6f * ratio;
        // The full part is 0.6 × ratio wide, capped at 0.6. For example, 3/4 gives 0.45, and 5/4
        // would give 0.75 and is capped at 0.6.
        newWidth = newWidth > 0.6f ? 0.6f : newWidth;
        float height = GameObject.Find("Level/Canvas/Footer/FractionFullPart").transform.localScale.y;
        GameObject.Find("Level/Canvas/Footer/FractionFullPart").transform.localScale = new Vector3(newWidth, height);

        // Dividers are drawn only for values that are not whole and at most 1. 3/4 gets three,
        // labelled 1/4, 2/4 and 3/4, while 0/4 and 4/4 get none.
        if (numberInstance.GetComponentInChildren<Fraction1>().numerator % numberInstance.GetComponentInChildren<Fraction1>().denominator != 0)
        {   
            if(numberInstance.GetComponentInChildren<Fraction1>().getFraction().ToDouble() <= 1)
            {
                // Width of one part in the border's rect units.
                float unitFractionWidth = GameObject.Find("Level/Canvas/Footer/FractionBorder").GetComponent<RectTransform>().rect.width / (numberInstance.GetComponentInChildren<Fraction1>().getDenominator());

                for (int i = 1; i < numberInstance.GetComponentInChildren<Fraction1>().getDenominator(); i++)
                {
                    GameObject divider = Instantiate(FractionDivider, new Vector3(0, 300, 0), Quaternion.Euler(0, 0, 0)) as GameObject;
                    // Parented to the footer so that the localPosition below is measured from it.
                    divider.transform.parent = GameObject.Find("Level/Canvas/Footer").transform;
                    divider.transform.localScale = new Vector3(0.6f, 0.6f, 1.0f);
                    // Divider i sits at local x −29.35 + i × unitFractionWidth × 0.58, at local y
                    // 300.
                    divider.transform.localPosition = new Vector3(-29.35f, 300, 0) + new Vector3(unitFractionWidth * (i) * (0.58f), 0, 0); 
                    divider.GetComponentInChildren<Text>().text = i.ToString() + "/" + numberInstance.GetComponentInChildren<Fraction1>().getDenominator().ToString();
                }

            }
        }

    }

    void updateCollectionTray()
    {
        // Keys and bars are wiped every frame and redrawn from the current state, so nothing stale
        // stays in the tray.
        clearItems();
        hideFractionBars();

        /* check for fraction bars */
        if (numberInstance != null && numberInstance.GetComponentInChildren<Fraction1>())
        {
            // Bars appear only in FractionsI levels 2 to 7, and only while the value is at most 1.
            if (numberInstance.GetComponentInChildren<Fraction1>().getFraction().ToDouble() <= 1 && ApplicationModel.player.AreaChosen == "FractionsI" && ApplicationModel.player.LevelChosen >= 2 && ApplicationModel.player.LevelChosen <= 7)
            {
                showFractionBars();
            }
        }


        float x = 1.4f;
        float y = -4.625f;
        // This local spaceWidth shadows the scaled field of the same name, so tray spacing does
        // not depend on board size.
        float spaceWidth = 1f;


        // Keys are drawn only while the footer text is empty, so any footer message hides the
        // tray.
        if (numberInstance != null &&numberInstance.GetComponentInChildren<Number>().ItemCollection != null && GameObject.Find("Level/Canvas/Footer/Instructions").GetComponent<Text>().text == string.Empty)
        {
            // Items are matched by instantiated object name, so key prefabs must keep the names
            // Blue, Green, Red and Yellow. Names not listed still take up a slot, because x moves
            // on anyway.
            foreach (String key in numberInstance.GetComponentInChildren<Number>().ItemCollection.Values)
            {
                switch (key)
                {
                    case "Blue(Clone)":
                        // Each key sits 1 unit left of the one before, starting at 1.4, at height
                        // -4.625.
                        Instantiate(KeyItemBlue, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
                        break;
                    case "Green(Clone)":
                        Instantiate(KeyItemGreen, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
                        break;
                    case "Red(Clone)":
                        Instantiate(KeyItemRed, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
                        break;
                    case "Yellow(Clone)":
                        Instantiate(KeyItemYellow, new Vector3(x, y, 0), new Quaternion(0, 0, 0, 0));
                        break;
                }
                x -= spaceWidth;
            }
        }
    }

    void clearItems()
    {
        // Every object tagged Item counts as a tray entry and is destroyed.
        GameObject[] itemsInTray = GameObject.FindGameObjectsWithTag("Item");
        foreach(GameObject item in itemsInTray)
        {
            Destroy(item);
        }
    }

    /// <summary>
    /// Returns the answer of the first collider within tileWidth along the ray. Empty space allows
    /// the move. Any collider the ray can hit must carry a component implementing IIsMovable,
    /// because the cast result is called directly.
    /// </summary>
    bool isMovementAllowed(Vector2 directionVector, Vector2 origin)
    {
        RaycastHit2D hit = Physics2D.Raycast(origin, directionVector, tileWidth);

        if (hit.collider != null)
            return ((IIsMovable)hit.collider.gameObject.GetComponent(typeof(IIsMovable))).isMovementAllowed();
        else
            return true;
    }

    /// <summary>
    /// Same shape as isMovementAllowed, but asks the hit object's IIsOperationAllowed component
    /// instead.
    /// </summary>
    bool isOperationAllowed(Vector2 directionVector, Vector2 origin)
    {
        RaycastHit2D hit = Physics2D.Raycast(origin, directionVector, tileWidth);


        if (hit.collider != null)
            return ((IIsOperationAllowed)hit.collider.gameObject.GetComponent(typeof(IIsOperationAllowed))).isOperationAllowed();
        else
            return true;
    }

    bool isWithinBounds(Vector3 target)
    {
        // Strict limits on all four sides, mirrored about the origin. With 7 rows, xOrigin is
        // −3.275, so x must lie strictly between −3.275 and 3.275 and y between −3.375 and 3.375.
        if (target.x > xOrigin && target.x < -xOrigin && target.y < yOrigin && target.y > -yOrigin)
            return true;
        else
            return false;
    }

    /// <summary>
    /// Messenger handler. moveDirection has to be set before calculateTarget runs, because
    /// calculateTarget reads it. The other three Move methods follow the same two steps.
    /// </summary>
    public void MoveLeft()
    {
        moveDirection = Direction.Left;
        calculateTarget();
    }

    public void MoveRight()
    {
        moveDirection = Direction.Right;
        calculateTarget();
    }

    public void MoveDown()
    {
        moveDirection = Direction.Down;
        calculateTarget();
    }

    public void MoveUp()
    {
        moveDirection = Direction.Up;
        calculateTarget();
    }

    void LateUpdate()
    {
        // Escape quits the application. On Android, Unity reports the back button as Escape.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }

    public void LevelComplete()
    {
        String area = ApplicationModel.player.AreaChosen;

        // Progress advances only when the finished level is exactly one past the recorded
        // progress. With Progress 4, finishing level 5 raises it to 5, while replaying level 3
        // changes nothing. Save runs after both the progress and permission updates.
        if (ApplicationModel.player.LevelChosen - ApplicationModel.player.Progress[area] == 1)
        {
            ApplicationModel.player.Progress[area]++;
            PermissionUpdater.UpdatePermission();
            ApplicationModel.Save();
        }

        LoadNextLevel();
    }

    public void LoadNextLevel()
    {
        // Both this method and checkIfAreaComplete use 12 as the last level of an area.
        int endOfArea = 12;

        // checkIfAreaComplete is the left operand, so it always runs and broadcasts AreaCompleted
        // whenever progress equals 12, even on a replay of an earlier level. Finishing level 12
        // after progress reaches 12 loads the start scene. Any other level moves on.
        if (checkIfAreaComplete() && ApplicationModel.player.LevelChosen == endOfArea)
        {
            // Listeners are removed before the scene changes so Messenger does not call into this
            // controller after it is destroyed. The movement listeners were already removed through
            // StopListening.
            removeListeners();
            Application.LoadLevel("start");
        }
        else
        {
            // LevelChosen is raised before the main scene reloads, so the next Start reads the
            // following level.
            ApplicationModel.player.LevelChosen++;
            removeListeners();
            Application.LoadLevel("main");
        }
    }

    /// <summary>
    /// Has side effects besides returning true: it broadcasts AreaCompleted, and sometimes
    /// GameCompleted, which run AreaCompleted and GameCompleted here while they are still
    /// registered.
    /// </summary>
    bool checkIfAreaComplete()
    {
        int endOfArea = 12;
        if (ApplicationModel.player.Progress[ApplicationModel.player.AreaChosen] == endOfArea)
        {
            Messenger.Broadcast("AreaCompleted");

            int numberOfLevelsSolved = LevelsRemainingProvider.GetNumberOfLevelsSolved();

            // The total from LevelsRemainingProvider is compared exactly, and GameCompleted is
            // broadcast after AreaCompleted.
            if (numberOfLevelsSolved == 84)
                Messenger.Broadcast("GameCompleted");

            return true;
        }
        return false;
    }

    public void AreaCompleted()
    {
        // Replaces the area's status entry with a new one marked true, true. The entry must exist,
        // because FindIndex returns −1 otherwise and the indexer throws.
        int index = ApplicationModel.player.AreaStatus.FindIndex(x => x.area == ApplicationModel.player.AreaChosen);
        ApplicationModel.player.AreaStatus[index] = new Status(ApplicationModel.player.AreaChosen, true, true);

        ApplicationModel.Save();

        // The flag is set after saving, in the static ApplicationModel that survives the scene
        // change.
        ApplicationModel.areaCompleted = true;
    }

    public void GameCompleted()
    {
        // The flag lives in the static ApplicationModel and survives the scene change that
        // follows. Save runs after it is set.
        ApplicationModel.gameCompleted = true;
        ApplicationModel.Save();
    }

    public void StopListening()
    {
        // Removes only the move handlers, so level, area and game messages keep arriving.
        removeMotionListeners();
    }

    void removeMotionListeners()
    {
        Messenger.RemoveListener("MoveLeft", MoveLeft);
        Messenger.RemoveListener("MoveRight", MoveRight);
        Messenger.RemoveListener("MoveUp", MoveUp);
        Messenger.RemoveListener("MoveDown", MoveDown);
    }

    void removeListeners()
    {
        // Removes the six non-move handlers. The four move handlers are removed separately by
        // removeMotionListeners.
        Messenger.RemoveListener("LevelComplete", LevelComplete);
        Messenger.RemoveListener("AreaUnlocked", AreaUnlocked);
        Messenger.RemoveListener("AreaCompleted", AreaCompleted);
        Messenger.RemoveListener("GameCompleted", GameCompleted);
        Messenger.RemoveListener("FermatUnlocked", FermatUnlocked);
        Messenger.RemoveListener("StopListening", StopListening);
    }

    public void Restart()
	{
        // Both listener sets are removed before the main scene reloads, so the reloaded
        // controller's Start is the only one registering.
        removeListeners();
        removeMotionListeners();
		Application.LoadLevel ("main");
	}

    public void onHomeClick()
    {
        removeListeners();
        removeMotionListeners();
        // The pulse flag is cleared before the start scene loads.
        ApplicationModel.newAreaDiscovered = false;
        Application.LoadLevel("start");
    }

    public void AreaUnlocked()
    {
        // The flag is read by Update to start the home-icon pulse, and it stays set until
        // onHomeClick clears it.
        ApplicationModel.newAreaDiscovered = true;
    }
    
    public void FermatUnlocked()
    {

        // Progress for the "Loop" key is set to 1 and saved at once.
        ApplicationModel.player.Progress["Loop"] = 1;
        ApplicationModel.Save();

        // Switches to clip 1, then stops and restarts the music. currentClip is assigned before
        // the stop and play calls.
        GameObject.Find("AudioManager").GetComponent<AudioManager>().GetInstance().currentClip = GameObject.Find("AudioManager").GetComponent<AudioManager>().GetInstance().audioClips[1];
        GameObject.Find("AudioManager").GetComponent<AudioManager>().GetInstance().StopMusic();
        GameObject.Find("AudioManager").GetComponent<AudioManager>().GetInstance().PlayMusic();
    }
}
