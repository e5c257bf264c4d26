/*
 * A tile that divides a power by subtracting its exponent from the number object's exponent,
 * leaving the base unchanged, then removes itself unless repeat is set. Before the move, the
 * current power is evaluated and must be a whole multiple of this tile's number.
 */
using UnityEngine;
using System;

public class DivisionWithPower : OperationWithPower, IIsMovable, IIsOperationAllowed {
	protected bool repeat;
	
	public void setRepeat(bool repeat,Sprite repeatTile){
		this.repeat=repeat;
		if (repeat) {
			GetComponent<SpriteRenderer>().sprite=repeatTile;
		}
	}
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		numberObject.gameObject.GetComponentInChildren<NumberWithPower>().setPowerNumber(numberObject.gameObject.GetComponentInChildren<NumberWithPower>().getPowerNumber()-powerNumber,true);
		if(!repeat)
			Destroy (gameObject);
	}
	public bool isOperationAllowed(){
		return true;
	}
	public bool isMovementAllowed(){
		var value=Convert.ToInt32(Math.Pow(GameController.numberInstance.GetComponentInChildren<NumberWithPower>().getBaseNumber(),
								     GameController.numberInstance.GetComponentInChildren<NumberWithPower>().getPowerNumber()));
			// Example: 2^5 = 32 with a tile number of 8 leaves no remainder, so the move passes.
			if (value % number != 0) {
				GameController.numberInstance.GetComponent<Number>().PlaySound(1);
				GameController.instance.SetInstruction("Only whole number values are allowed",5.0f);
				return false;
		}
		return true;
	}
	
}
