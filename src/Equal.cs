/*
 * A goal tile that compares the number object's current value with its integer condition.
 * isMovementAllowed checks for a power, then a fraction, then a plain integer. It plays the error
 * sound on a mismatch in every branch except the fraction one. On contact, the tile only plays its
 * clip.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
/*To check whether the number is equal to the inputed value*/
public class Equal : MonoBehaviour , IIsMovable, IIsOperationAllowed
{
	protected int condition;
	public AudioClip clip;
	
	public void setCondition (int number){
		condition = number;
		GetComponentInChildren<UnityEngine.UI.Text>().text = number.ToString();
	}


	public bool isOperationAllowed(){
		return true;
	}

	public virtual bool isMovementAllowed(){

		/*Check the value of number/expression with the inputted value */

		if (GameController.numberInstance.GetComponentInChildren<NumberWithPower> () != null) {
			// A power is compared by its evaluated value; for example, base 2 with power 3 matches
			// a condition of 8.
			int value= Convert.ToInt32(Math.Pow(GameController.numberInstance.GetComponentInChildren<NumberWithPower>().getBaseNumber (),
										GameController.numberInstance.GetComponentInChildren<NumberWithPower>().getPowerNumber()));
			if(value == condition){
				return true;
			}else{
				GameController.numberInstance.GetComponent<Number>().PlaySound(1);
				return false;
			}
		}else if (GameController.numberInstance.GetComponent<Fraction1>()!=null){
			var value=GameController.numberInstance.GetComponent<Fraction1>().GetNumber ();
			if(value == condition){
				return true;
			}else{
				return false;
			}

		}
		else{
			int value=GameController.numberInstance.GetComponentInChildren<Number>().GetNumber ();
			if(value == condition){
				return true;
			}else{
				GameController.numberInstance.GetComponent<Number>().PlaySound(1);
				return false;
			}
		}
	}
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		// Needs an AudioSource on the same object.
		GetComponent<AudioSource> ().clip = clip;
		GetComponent<AudioSource> ().Play ();
	}
}
