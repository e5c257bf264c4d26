using UnityEngine;

public class ReverseDigits : DigitSum
{
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		// Reverses the digits, for example 123 gives 321; the sign stays.
		int number = numberObject.GetComponentInChildren<Number>().GetNumber ();
		char[] digits = System.Math.Abs(number).ToString().ToCharArray();
		System.Array.Reverse(digits);
		int reversed = int.Parse(new string(digits));
		numberObject.GetComponentInChildren<Number>().UpdateNumber (number < 0 ? -reversed : reversed,true);
		if(!repeat)
			Destroy (gameObject);
	}
}
