public class PercentagesAssetProvider : AreaAssetProvider
{
	public PercentagesAssetProvider()
	{
		themeColour = "#B2607F";
		headerColour = "#8E3F5E";
		headerFontColour = "#FFFFFF";
	}
}
