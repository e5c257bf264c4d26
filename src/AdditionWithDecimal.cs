/*
 * A decimal version of the addition tile. It keeps its own decimal addend, which hides the
 * inherited integer one, and adds it to the number object's decimal value on contact. Its label
 * enlarges once it is longer than four characters.
 */
using UnityEngine;


public class AdditionWithDecimal :Addition, IIsMovable {
	protected decimal number;
	public void setNumber(decimal number){
		this.number = number;
		GetComponentInChildren<UnityEngine.UI.Text>().text = number.ToString();
        scaleText();
    }
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		numberObject.GetComponentInChildren<NumberWithDecimal>().UpdateNumber (numberObject.GetComponentInChildren<NumberWithDecimal>().GetNumber ()+number,true);
		if(!repeat)
			Destroy (gameObject);
	}
	public new bool isMovementAllowed(){
		// Blocks a move whose result would exceed 1000, for example 999.5 + 0.6.
		if (GameController.numberInstance.GetComponent<NumberWithDecimal>().GetNumber() + number > 1000) {
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			GameController.instance.SetInstruction("Value can't be above 1000",5.0f);
			return false;
		}
		return true;
	}
}
