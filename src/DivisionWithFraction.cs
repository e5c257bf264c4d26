/*
 * A tile that, on contact, divides the fraction held by GameController.numberInstance by its own
 * fraction and removes itself unless repeat is set.
 */
using UnityEngine;
using Mehroz;

public class DivisionWithFraction : OperationWithFraction, IIsMovable, IIsOperationAllowed {

	
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		var firstFraction=GameController.numberInstance.GetComponent<Fraction1>().getFraction();
		var thisFraction=firstFraction/getFraction();
		GameController.numberInstance.GetComponent<Fraction1>().setFraction(thisFraction);
		if (!repeat)
			Destroy (gameObject);
	}
	public bool isMovementAllowed(){
		return true;
	}
}
