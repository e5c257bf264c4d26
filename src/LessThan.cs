/// <summary>
/// Passes values strictly below the condition setNumber stores; with 5, 4.9 passes and 5 fails.
/// </summary>
public class LessThan : Check
{
	public void setNumber(int number)
	{
		setCondition(number);
	}

	protected override bool passes(decimal value)
	{
		return value < condition;
	}
}
