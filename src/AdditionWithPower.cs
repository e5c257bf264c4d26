/*
 * A tile showing a power. setPowerNumber computes baseNumber raised to powerNumber and stores it
 * as the integer addend, and on contact the tile adds that value to the number object.
 * isMovementAllowed refuses a sum above 1000, reading the current value by parsing the WholeNumber
 * text on the number object.
 */
using UnityEngine;
using System;

public class AdditionWithPower : OperationWithPower, IIsMovable, IIsOperationAllowed {
	bool repeat;
	public bool isOperationAllowed(){
		return true;
	}
	public void setRepeat(bool repeat,Sprite repeatTile){
		this.repeat=repeat;
		if (repeat) {
			GetComponent<SpriteRenderer>().sprite=repeatTile;
		}
	}
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		numberObject.GetComponentInChildren<Number>().UpdateNumber (numberObject.GetComponentInChildren<Number>().GetNumber ()+number ,true);
		if(!repeat)
			Destroy (gameObject);
	}
    public void setPowerNumber(int number)
    {
        powerNumber = number;
        gameObject.transform.Find("Canvas/Power").GetComponent<UnityEngine.UI.Text>().text = number.ToString();
        // Example: base 2 and power 5 give an addend of 32.
        this.number=Convert.ToInt32(Math.Pow(baseNumber, powerNumber));
	}
	public bool isMovementAllowed(){
		if (int.Parse(GameController.numberInstance.transform.Find("Canvas/WholeNumber").GetComponent<UnityEngine.UI.Text>().text) + number > 1000) {
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			GameController.instance.SetInstruction("Value can't be above 1000",5.0f);
			return false;
		}
		return true;
	}
}
