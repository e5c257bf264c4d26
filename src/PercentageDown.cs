/// <summary>
/// Lowers the number by the tile's percentage, for example 8 down by 25 % gives 6.
/// </summary>
public class PercentageDown : Percentage {
	protected override int percent(){
		return 100 - number;
	}
}
