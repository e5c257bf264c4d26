/*
 * A goal tile that allows the move only when the fraction on GameController.numberInstance equals
 * its own fraction. On contact, it plays its clip.
 */
using UnityEngine;
using Mehroz;
/*Compares Fraction $number$ with the inputted fraction*/
public class EqualWithFraction : OperationWithFraction ,IIsMovable,IIsOperationAllowed {

	public AudioClip clip;
	
	public bool isMovementAllowed(){
		var value=GameController.numberInstance.GetComponent<Fraction1>().getFraction();

		if (value == getFraction()) {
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
