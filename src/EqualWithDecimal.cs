/*
 * A goal tile that holds a decimal target. It lets the move through only when the number object's
 * decimal value matches the target exactly, and plays the error sound otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
/*To check whether the number/expression is equal to the inputted decimal*/
public class EqualWithDecimal :Equal
{
	protected decimal numberToEqual;
	/// <summary>
	/// Passing false for updateText sets the target without changing or rescaling the label.
	/// </summary>
	public void setCondition(decimal number,bool updateText=true){
		numberToEqual=number;
		if (updateText) {
			GetComponentInChildren<Text> ().text = number.ToString();
			scaleText();
		}
	}

	public override bool isMovementAllowed(){
		decimal value=GameController.numberInstance.GetComponent<NumberWithDecimal>().GetNumber();
		if (value == numberToEqual) {
			return true;
		}else{
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			return false;
		}
	}
	void scaleText(){
		if (GetComponentInChildren<Text>().text.Length > 4)
		{
			GetComponentInChildren<Text>().GetComponent<RectTransform>().localScale = new Vector3(1.25f, 1.25f, 1.25f);
		}
	}
}
