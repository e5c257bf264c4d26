/*
 * Passes non-negative values equal to their rounded root squared: 16 passes, 0.25 fails as 0.5
 * rounds to 0.
 */
using System;

public class IsASquare : Check
{
	protected override bool passes(decimal value)
	{
		decimal root = (decimal)Math.Round(Math.Sqrt((double)Math.Abs(value)));
		return value >= 0 && root * root == value;
	}
}
