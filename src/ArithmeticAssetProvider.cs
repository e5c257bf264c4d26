/// <summary>
/// Sets one area's theme, header and header-font colours as hex strings.
/// </summary>
public class ArithmeticAssetProvider : AreaAssetProvider
{
	public ArithmeticAssetProvider()
	{
		themeColour = "#F2C14E";
		headerColour = "#D99A2B";
		headerFontColour = "#FFFFFF";
	}
}
