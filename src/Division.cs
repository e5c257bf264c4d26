/*
 * A tile that divides the number object by its stored integer, using fraction, decimal or integer
 * division according to which component the object has. For plain integers, isMovementAllowed lets
 * the move through only when the division leaves no remainder, so integer division on contact
 * loses nothing. Fractions and decimals are not checked.
 */
using UnityEngine;

public class Division : MonoBehaviour ,IIsMovable,IIsOperationAllowed
{
	int number;
	bool repeat;
	
	public void setNumber (int number){
		this.number = number;
		GetComponentInChildren<UnityEngine.UI.Text>().text = number.ToString();
	}
	public void setRepeat(bool repeat,Sprite repeatTile){
		this.repeat=repeat;
		if (repeat) {
			GetComponent<SpriteRenderer>().sprite=repeatTile;
		}
	}
	public bool isOperationAllowed(){
		return true;
	}
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		
		if (numberObject.GetComponentInChildren<Fraction1> ()) {
			var firstFraction=GameController.numberInstance.GetComponent<Fraction1>().getFraction();
			// The fraction is read from and written back to GameController.numberInstance, not the
			// colliding object.
			var thisFraction=firstFraction/(long)number;
			GameController.numberInstance.GetComponent<Fraction1>().setFraction(thisFraction);
		} else if (numberObject.GetComponentInChildren<NumberWithDecimal>()) {
			numberObject.GetComponentInChildren<NumberWithDecimal>().UpdateNumber (numberObject.GetComponentInChildren<NumberWithDecimal>().GetNumber ()/number,true );
		} else {
			numberObject.GetComponentInChildren<Number>().UpdateNumber (numberObject.GetComponentInChildren<Number>().GetNumber ()/number ,true);
		}
		if(!repeat)
			Destroy (gameObject);
	}
	public bool isMovementAllowed(){
		if (!GameController.numberInstance.GetComponent<Fraction1> () && !GameController.numberInstance.GetComponent<NumberWithDecimal> ()){
			// Example: 12 with a tile of 5 leaves a remainder of 2, so the move is refused.
			if (GameController.numberInstance.GetComponent<Number>().GetNumber () % number != 0) {
				GameController.numberInstance.GetComponent<Number>().PlaySound(1);
				GameController.instance.SetInstruction("Only whole number values are allowed",5.0f);
				return false;
			}
		}
		return true;
	}
	
}
