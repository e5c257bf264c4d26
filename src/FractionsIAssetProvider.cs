/// <summary>
/// Fills in one area's three hex colour strings.
/// </summary>
public class FractionsIAssetProvider : AreaAssetProvider
{
	public FractionsIAssetProvider()
	{
		themeColour = "#5DA9E9";
		headerColour = "#3B7FC4";
		headerFontColour = "#FFFFFF";
	}
}
