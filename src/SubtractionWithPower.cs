using UnityEngine;

public class SubtractionWithPower : OperationWithPower, IIsMovable, IIsOperationAllowed {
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
		// The value taken away is base^power, for example base 2 and power 3 take away 8.
		numberObject.GetComponentInChildren<Number>().UpdateNumber (numberObject.GetComponentInChildren<Number>().GetNumber ()-number ,true);
		if(!repeat)
			Destroy (gameObject);
	}
	public bool isMovementAllowed(){
		return true;
	}
}
