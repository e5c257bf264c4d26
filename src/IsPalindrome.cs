/*
 * Passes when the value's text reads the same reversed: 121 passes, -121 fails because the minus
 * sign comes last.
 */
using System.Linq;

public class IsPalindrome : Check
{
	protected override bool passes(decimal value)
	{
		string digits = value.ToString();
		return digits.SequenceEqual(digits.Reverse());
	}
}
