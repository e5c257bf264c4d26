/*
 * Passes values whose rounded cube root cubes back exactly: 27 and -8 pass, 2.5 fails.
 */
using System;

public class IsACube : Check
{
	protected override bool passes(decimal value)
	{
		decimal root = (decimal)Math.Round(Math.Cbrt((double)value));
		return root * root * root == value;
	}
}
