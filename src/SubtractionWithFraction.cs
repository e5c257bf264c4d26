using UnityEngine;
using Mehroz;

public class SubtractionWithFraction : OperationWithFraction ,IIsMovable,IIsOperationAllowed  {

	void OnTriggerEnter2D (Collider2D numberObject)
	{
		var firstFraction=GameController.numberInstance.GetComponent<Fraction1>().getFraction();
		// Both values are fractions, so 1/2 - 1/3 gives 1/6.
		var thisFraction=firstFraction-getFraction();
		GameController.numberInstance.GetComponent<Fraction1>().setFraction(thisFraction);
		if (!repeat)
			Destroy (gameObject);
	}
	public bool isMovementAllowed(){
		return true;
	}
}
