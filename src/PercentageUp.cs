/// <summary>
/// Raises the number by the tile's percentage, for example 8 up by 50 % gives 12.
/// </summary>
public class PercentageUp : Percentage {
	protected override int percent(){
		return 100 + number;
	}
}
