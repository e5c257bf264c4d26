using UnityEngine;

/// <summary>
/// The colours (as hex strings for ColorConverter) and sprites of one area.
/// </summary>
public class AreaAssetProvider : MonoBehaviour
{
	public string themeColour;
	public string headerColour;
	public string headerFontColour;
	public Sprite home;
	public Sprite reset;
	public Sprite floorWithOneRoundedCorner;
	public Sprite floorWithTwoRoundedCorners;
	public Sprite background;
	public Sprite backgroundWithOneRoundedCorner;
	public Sprite backgroundWithTwoRoundedCorners;
	public Sprite backgroundWithFourRoundedCorners;
}
