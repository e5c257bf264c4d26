/// <summary>
/// Gives one area its three colours, written as hex strings.
/// </summary>
public class EverythingAssetProvider : AreaAssetProvider
{
	public EverythingAssetProvider()
	{
		themeColour = "#4D5061";
		headerColour = "#30323D";
		headerFontColour = "#FFFFFF";
	}
}
