/*
 * A tile that replaces the number object's integer with the sum of its decimal digits, then
 * destroys itself unless repeat is set.
 */
using UnityEngine;

public class DigitSum : MonoBehaviour ,IIsMovable,IIsOperationAllowed
{
	protected bool repeat;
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
		int sum = 0;
		int number = numberObject.GetComponentInChildren<Number>().GetNumber ();
		// Example: 472 gives 2 + 7 + 4 = 13, while 0 skips the loop and stays 0.
		while (number != 0) 
		{ 
			sum = sum + (number % 10); 
			number = number / 10; 
		}
		numberObject.GetComponentInChildren<Number>().UpdateNumber (sum,true);
		if(!repeat)
			Destroy (gameObject);
	}
	public bool isMovementAllowed(){
		return true;
	}
}
