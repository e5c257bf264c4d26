/// <summary>
/// Passes whole values divisible by two, such as 0 or -4; 2.5 fails.
/// </summary>
public class IsEven : Check
{
	protected override bool passes(decimal value)
	{
		return isWhole(value) && value % 2 == 0;
	}
}
