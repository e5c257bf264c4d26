/*
 * A tile that lets the number through only when its whole value equals the tile's number, and
 * otherwise plays the number's refusal sound. It allows any operation and plays its own clip when
 * entered.
 */
using UnityEngine;
/*To check whether the number is equal to base^power*/
public class EqualWithPower : OperationWithPower, IIsMovable, IIsOperationAllowed {
	public AudioClip clip;

	public bool isOperationAllowed(){
		return true;
	}
	public bool isMovementAllowed(){
		if (GameController.numberInstance.GetComponent<Number>().GetNumber () == number) {
			return true;
		}else{
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			return false;
		}
	}
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		GetComponent<AudioSource> ().clip = clip;
		GetComponent<AudioSource> ().Play ();
	}
}
