using UnityEngine;

/// <summary>
/// Replaces the number with its logarithm to the tile's base, for example 8 with base 2 gives 3.
/// </summary>
public class Logarithm : Addition, IIsMovable {
	/// <summary>
	/// -1 when the value is not a whole power of the base.
	/// </summary>
	int logarithm(int value){
		int power = 0;
		while (number > 1 && value > 1 && value % number == 0) {
			value /= number;
			power++;
		}
		return value == 1 ? power : -1;
	}
	void OnTriggerEnter2D(Collider2D numberObject){
		numberObject.GetComponentInChildren<Number>().UpdateNumber (logarithm(numberObject.GetComponentInChildren<Number>().GetNumber ()) ,true);
		if(!repeat)
			Destroy (gameObject);
	}
	public new bool isMovementAllowed(){
		if (logarithm(GameController.numberInstance.GetComponent<Number>().GetNumber ()) < 0) {
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			GameController.instance.SetInstruction("Only whole number values are allowed",5.0f);
			return false;
		}
		return true;
	}
}
