using UnityEngine;

/// <summary>
/// A tile that lets the number through only when its value keeps the tile's rule; otherwise the
/// refusal sound plays. Decimals and fractions are checked by their exact value.
/// </summary>
public abstract class Check : Equal
{
	protected abstract bool passes(decimal value);

	public override bool isMovementAllowed()
	{
		if (passes(value()))
			return true;
		GameController.numberInstance.GetComponent<Number>().PlaySound(1);
		return false;
	}

	static decimal value()
	{
		GameObject number = GameController.numberInstance;
		if (number.GetComponent<NumberWithDecimal>())
			return number.GetComponent<NumberWithDecimal>().GetNumber();
		if (number.GetComponent<Fraction1>())
			return (decimal)number.GetComponent<Fraction1>().GetNumber();
		return number.GetComponent<Number>().GetNumber();
	}

	protected static bool isWhole(decimal value)
	{
		return value == decimal.Truncate(value);
	}
}
