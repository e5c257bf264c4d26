using UnityEngine;
using UnityEngine.UI;
using Mehroz;

/// <summary>
/// A tile that holds a fraction, 1/1 until set. The flag of the setters says whether the label
/// shows the new part.
/// </summary>
public class OperationWithFraction : MonoBehaviour {
	long numerator = 1;
	long denominator = 1;
	protected bool repeat;

	public void setNumerator(long number, bool updateText){
		numerator = number;
		if (updateText)
			transform.Find("Canvas/Numerator").GetComponent<Text>().text = number.ToString();
	}
	public void setDenominator(long number, bool updateText){
		denominator = number;
		if (updateText)
			transform.Find("Canvas/Denominator").GetComponent<Text>().text = number.ToString();
	}
	public Fraction getFraction(){
		return new Fraction(numerator, denominator, false);
	}
	public long getDenominator(){
		return denominator;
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
}
