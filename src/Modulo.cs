using UnityEngine;

/// <summary>
/// Replaces the number with its remainder on division by the tile's number.
/// </summary>
public class Modulo : Addition, IIsMovable {
	void OnTriggerEnter2D(Collider2D numberObject){
		numberObject.GetComponentInChildren<Number>().UpdateNumber (numberObject.GetComponentInChildren<Number>().GetNumber ()%number ,true);
		if(!repeat)
			Destroy (gameObject);
	}
	public new bool isMovementAllowed(){
		return true;
	}
}
