public class NumbersAssetProvider : AreaAssetProvider
{
	public NumbersAssetProvider()
	{
		themeColour = "#F78154";
		headerColour = "#D45D30";
		headerFontColour = "#FFFFFF";
	}
}
