public class MultipleOf : Check
{
	protected override bool passes(decimal value)
	{
		return dv != 0 && value % dv == 0;
	}
}
