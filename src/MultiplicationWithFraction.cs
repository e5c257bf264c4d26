using UnityEngine;
using Mehroz;

public class MultiplicationWithFraction : OperationWithFraction ,IIsMovable,IIsOperationAllowed  {

	void OnTriggerEnter2D (Collider2D numberObject)
	{
		var firstFraction=GameController.numberInstance.GetComponent<Fraction1>().getFraction();
		// Both values are fractions, so 1/2 x 2/3 gives 1/3.
		var thisFraction=firstFraction*getFraction();
		GameController.numberInstance.GetComponent<Fraction1>().setFraction(thisFraction);
		if (!repeat)
			Destroy (gameObject);
	}
	public bool isMovementAllowed(){
		return true;
	}
}
