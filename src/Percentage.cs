using UnityEngine;

/// <summary>
/// Takes the tile's number as a percentage of the number, for example 50 % of 8 gives 4.
/// </summary>
public class Percentage : Addition, IIsMovable {
	/// <summary>
	/// The percentage of the number that the tile leaves.
	/// </summary>
	protected virtual int percent(){
		return number;
	}
	void OnTriggerEnter2D(Collider2D numberObject){
		if (numberObject.GetComponentInChildren<Fraction1> ()) {
			Mehroz.Fraction firstFraction=GameController.numberInstance.GetComponent<Fraction1>().getFraction();
			GameController.numberInstance.GetComponent<Fraction1>().setFraction(firstFraction*(long)percent()/100);
		} else if (numberObject.GetComponentInChildren<NumberWithDecimal>()) {
			numberObject.GetComponentInChildren<NumberWithDecimal>().UpdateNumber (numberObject.GetComponentInChildren<NumberWithDecimal>().GetNumber ()*percent()/100,true );
		} else {
			numberObject.GetComponentInChildren<Number>().UpdateNumber (numberObject.GetComponentInChildren<Number>().GetNumber ()*percent()/100 ,true);
		}
		if(!repeat)
			Destroy (gameObject);
	}
	public new bool isMovementAllowed(){
		// Only plain whole numbers are checked; fractions and decimals may take any percentage.
		if (!GameController.numberInstance.GetComponent<Fraction1> () && !GameController.numberInstance.GetComponent<NumberWithDecimal> ()){
			if (GameController.numberInstance.GetComponent<Number>().GetNumber () * percent() % 100 != 0) {
				GameController.numberInstance.GetComponent<Number>().PlaySound(1);
				GameController.instance.SetInstruction("Only whole number values are allowed",5.0f);
				return false;
			}
		}
		return true;
	}
}
