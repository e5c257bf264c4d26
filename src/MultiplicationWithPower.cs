using UnityEngine;
using System;

public class MultiplicationWithPower : DivisionWithPower, IIsMovable {
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		// Multiplying equal bases adds exponents, for example 2^3 x 2^2 gives 2^5.
		numberObject.gameObject.GetComponentInChildren<NumberWithPower>().setPowerNumber(numberObject.gameObject.GetComponentInChildren<NumberWithPower>().getPowerNumber()+powerNumber,true);
		if(!repeat)
			Destroy (gameObject);
	}
	public new bool isMovementAllowed(){
		if (GameController.numberInstance.GetComponent<Number>().GetNumber () * (double)number > 1000) {
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			GameController.instance.SetInstruction("Value can't be above 1000",5.0f);
			return false;
		}
		return true;
	}
}
