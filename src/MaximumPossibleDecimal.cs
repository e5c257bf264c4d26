/// <summary>
/// Lets the number through only at the level's largest reachable value, which it does not show.
/// </summary>
public class MaximumPossibleDecimal : EqualWithDecimal
{
	public void setCondition(decimal number)
	{
		setCondition(number, false);
	}
}
