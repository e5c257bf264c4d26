using UnityEngine;

public class MultiplicationWithDecimal : AdditionWithDecimal, IIsMovable {
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		numberObject.GetComponentInChildren<NumberWithDecimal>().UpdateNumber (numberObject.GetComponentInChildren<NumberWithDecimal>().GetNumber ()*number,true);
		if(!repeat)
			Destroy (gameObject);
	}
	public new bool isMovementAllowed(){
		// Blocks a move whose result would exceed 1000, for example 500.5 x 2.
		if (GameController.numberInstance.GetComponent<NumberWithDecimal>().GetNumber() * number > 1000) {
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			GameController.instance.SetInstruction("Value can't be above 1000",5.0f);
			return false;
		}
		return true;
	}
}
