/// <summary>
/// Passes whole values from 2 up that have no divisor up to their square root; 9 fails at divisor
/// 3.
/// </summary>
public class IsAPrime : Check
{
	protected override bool passes(decimal value)
	{
		if (value < 2 || !isWhole(value))
			return false;
		for (int divisor = 2; divisor * divisor <= value; divisor++)
			if (value % divisor == 0)
				return false;
		return true;
	}
}
