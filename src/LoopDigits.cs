using UnityEngine;

public class LoopDigits : DigitSum
{
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		// Moves the first digit to the end, for example 123 gives 231; the sign stays.
		int number = numberObject.GetComponentInChildren<Number>().GetNumber ();
		string digits = System.Math.Abs(number).ToString();
		int looped = int.Parse(digits.Substring(1) + digits[0]);
		numberObject.GetComponentInChildren<Number>().UpdateNumber (number < 0 ? -looped : looped,true);
		if(!repeat)
			Destroy (gameObject);
	}
}
