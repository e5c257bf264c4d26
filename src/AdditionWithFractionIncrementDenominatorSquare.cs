/*
 * Works like its base tile, but after adding its fraction the denominator follows the squares. The
 * counter starts at 1, so successive hits leave 1/4, then 1/9, then 1/16.
 */
using UnityEngine;
using System;

public class AdditionWithFractionIncrementDenominatorSquare :AdditionWithFractionIncrementDenominatorOnce {

	/// <summary>
	/// Base of the next squared denominator; it goes up by one per hit.
	/// </summary>
	int numberToBeSquared = 1;
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		numberObject.GetComponentInChildren<NumberWithDecimal>().UpdateNumber (numberObject.GetComponentInChildren<NumberWithDecimal>().GetNumber ()+(decimal)getFraction().ToDouble(),true);
		setNumerator(1, true);
		setDenominator ((long)Math.Pow (numberToBeSquared + 1, 2),true);
		numberToBeSquared = numberToBeSquared + 1;
		WholeNumberDisplayText.text=string.Empty;
		DivisionSymbolText.text="-";
		PlusSign.localScale=new Vector3(1.5f,1.5f);
		PlusSign.localPosition=new Vector3(0.0f,17.5f);
		if (!repeat)
			Destroy (gameObject);
	}
}
