/*
 * A goal tile that accepts the number object's value when the value is congruent to the stored
 * remainder modulo the divisor. SetDivisor writes both labels, so SetRemainder has to come first
 * for the remainder label to show the set value.
 */
using UnityEngine;
using System;

public class EqualWithModuloAndRemainder : MonoBehaviour ,IIsMovable,IIsOperationAllowed
{
	public AudioClip clip;
	int divisor=0;
	int remainder=0;
	public bool isOperationAllowed(){
		return true;
	}
	
	public  void SetDivisor(int number){
		divisor = number;
		gameObject.transform.Find("Canvas/Divisor").GetComponent<UnityEngine.UI.Text>().text = "mod "+number.ToString ();
		gameObject.transform.Find("Canvas/Remainder").GetComponent<UnityEngine.UI.Text>().text = remainder.ToString ();
	}
	public  void SetRemainder(int number){
		remainder = number;

	}
	public bool isMovementAllowed(){
		int value;
		if (GameController.numberInstance.GetComponentInChildren<NumberWithPower> () != null) {
			value= Convert.ToInt32(Math.Pow(GameController.numberInstance.GetComponentInChildren<NumberWithPower>().getBaseNumber (),
 									  GameController.numberInstance.GetComponentInChildren<NumberWithPower>().getPowerNumber()));
		}else{
			value=GameController.numberInstance.GetComponentInChildren<Number>().GetNumber ();
		}
		// Example: with divisor 3 and remainder 1, a value of 10 gives |10 - 1| = 9, and 9 % 3 is
		// 0, so the move passes.
		if(Mathf.Abs(value-remainder) % divisor == 0){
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
