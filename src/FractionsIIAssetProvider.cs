/// <summary>
/// Supplies one area's theme, header and header-font colours as hex strings.
/// </summary>
public class FractionsIIAssetProvider : AreaAssetProvider
{
	public FractionsIIAssetProvider()
	{
		themeColour = "#6C5B7B";
		headerColour = "#4B3F5C";
		headerFontColour = "#FFFFFF";
	}
}
