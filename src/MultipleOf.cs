public class MultipleOf : Check
{
	protected override bool passes(decimal value)
	{
		return condition != 0 && value % condition == 0;
	}
}
