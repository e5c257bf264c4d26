/// <summary>
/// Passes values strictly above the condition set through LessThan.setNumber.
/// </summary>
public class GreaterThan : LessThan
{
	protected override bool passes(decimal value)
	{
		return value > condition;
	}
}
