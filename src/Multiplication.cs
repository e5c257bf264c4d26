using UnityEngine;

public class Multiplication : Addition, IIsMovable {
	void OnTriggerEnter2D(Collider2D numberObject){
		if (numberObject.GetComponentInChildren<Fraction1> ()) {
			Mehroz.Fraction firstFraction=GameController.numberInstance.GetComponent<Fraction1>().getFraction();
			GameController.numberInstance.GetComponent<Fraction1>().setFraction(firstFraction*(long)number);
		} else if (numberObject.GetComponentInChildren<NumberWithDecimal>()) {
			numberObject.GetComponentInChildren<NumberWithDecimal>().UpdateNumber (numberObject.GetComponentInChildren<NumberWithDecimal>().GetNumber ()*number,true );
		} else {
			numberObject.GetComponentInChildren<Number>().UpdateNumber (numberObject.GetComponentInChildren<Number>().GetNumber ()*number ,true);
		}
		if(!repeat)
			Destroy (gameObject);
	}
	public new bool isMovementAllowed(){
		// Blocks a move whose result would exceed 1000, for example 501 x 2.
		if (GameController.numberInstance.GetComponent<Number> ().GetNumber () * number > 1000) {
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			GameController.instance.SetInstruction("Value can't be above 1000",5.0f);
			return false;
		}
		return true;
	}
}
