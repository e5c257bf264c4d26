/// <summary>
/// Sets one area's theme, header and header-font colours as "#RRGGBB" strings.
/// </summary>
public class DecimalsAssetProvider : AreaAssetProvider
{
	public DecimalsAssetProvider()
	{
		themeColour = "#58B09C";
		headerColour = "#3D8A78";
		headerFontColour = "#FFFFFF";
	}
}
