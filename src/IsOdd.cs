/// <summary>
/// Passes whole values with a nonzero remainder by two, such as 3 or -3.
/// </summary>
public class IsOdd : Check
{
	protected override bool passes(decimal value)
	{
		return isWhole(value) && value % 2 != 0;
	}
}
