/*
 * A tile that raises the number to the power stored by setPowerNumber, which also passes that
 * value to setNumber. Fractions and decimals are multiplied power times, starting from 1, while
 * whole numbers go through Math.Pow and back to int. The tile destroys itself after use unless
 * repeat is set. Before entry, a whole number raised to the power must not exceed 1000; otherwise
 * the refusal sound plays and an instruction shows for five seconds.
 */
using UnityEngine;
using System;

/// <summary>
/// Raises the number to the tile's power, for example 3 with power 2 gives 9.
/// </summary>
public class Exponentiation : Addition, IIsMovable {
	int power;

	public void setPowerNumber (int number){
		setNumber(number);
		power = number;
	}
	void OnTriggerEnter2D(Collider2D numberObject){
		if (numberObject.GetComponentInChildren<Fraction1> ()) {
			Mehroz.Fraction fraction=GameController.numberInstance.GetComponent<Fraction1>().getFraction();
			// Repeated multiplication keeps the fraction exact, e.g. (2/3) with power 2 gives 4/9;
			// power 0 leaves 1.
			Mehroz.Fraction result=1;
			for (int i = 0; i < power; i++)
				result=result*fraction;
			GameController.numberInstance.GetComponent<Fraction1>().setFraction(result);
		} else if (numberObject.GetComponentInChildren<NumberWithDecimal>()) {
			decimal value=numberObject.GetComponentInChildren<NumberWithDecimal>().GetNumber ();
			decimal result=1;
			for (int i = 0; i < power; i++)
				result*=value;
			numberObject.GetComponentInChildren<NumberWithDecimal>().UpdateNumber (result,true );
		} else {
			numberObject.GetComponentInChildren<Number>().UpdateNumber (Convert.ToInt32(Math.Pow(numberObject.GetComponentInChildren<Number>().GetNumber (), power)) ,true);
		}
		if(!repeat)
			Destroy (gameObject);
	}
	public new bool isMovementAllowed(){
		if (Math.Pow(GameController.numberInstance.GetComponent<Number> ().GetNumber (), power) > 1000) {
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			GameController.instance.SetInstruction("Value can't be above 1000",5.0f);
			return false;
		}
		return true;
	}
}
