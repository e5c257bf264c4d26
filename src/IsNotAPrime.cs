/// <summary>
/// Passes exactly the values IsAPrime refuses, including 0, 1, negatives and fractions.
/// </summary>
public class IsNotAPrime : IsAPrime
{
	protected override bool passes(decimal value)
	{
		return !base.passes(value);
	}
}
