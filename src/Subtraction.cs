using UnityEngine;

public class Subtraction : Addition, IIsMovable {
	void OnTriggerEnter2D(Collider2D numberObject){
		if (numberObject.GetComponentInChildren<Fraction1> ()) {
			Mehroz.Fraction firstFraction=GameController.numberInstance.GetComponent<Fraction1>().getFraction();
			GameController.numberInstance.GetComponent<Fraction1>().setFraction(firstFraction-(long)number);
		} else if (numberObject.GetComponentInChildren<NumberWithDecimal>()) {
			numberObject.GetComponentInChildren<NumberWithDecimal>().UpdateNumber (numberObject.GetComponentInChildren<NumberWithDecimal>().GetNumber ()-number,true );
		} else {
			numberObject.GetComponentInChildren<Number>().UpdateNumber (numberObject.GetComponentInChildren<Number>().GetNumber ()-number ,true);
		}
		if(!repeat)
			Destroy (gameObject);
	}
	public new bool isMovementAllowed(){
		return true;
	}
}
