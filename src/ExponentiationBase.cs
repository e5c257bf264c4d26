using UnityEngine;
using System;

/// <summary>
/// Raises the tile's number to the power of the number, for example 2 with the number 3 gives 8.
/// </summary>
public class ExponentiationBase : Addition, IIsMovable {
	void OnTriggerEnter2D(Collider2D numberObject){
		numberObject.GetComponentInChildren<Number>().UpdateNumber (Convert.ToInt32(Math.Pow(number, numberObject.GetComponentInChildren<Number>().GetNumber ())) ,true);
		if(!repeat)
			Destroy (gameObject);
	}
	public new bool isMovementAllowed(){
		if (Math.Pow(number, GameController.numberInstance.GetComponent<Number> ().GetNumber ()) > 1000) {
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			GameController.instance.SetInstruction("Value can't be above 1000",5.0f);
			return false;
		}
		return true;
	}
}
