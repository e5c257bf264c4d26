/*
 * A tile that adds its stored integer to whatever number object enters its trigger. It picks
 * fraction, decimal or plain integer arithmetic by which component that object carries. Before a
 * move, isMovementAllowed rejects a sum above 1000, plays a sound and shows a five-second message.
 * The tile destroys itself after one use unless setRepeat turned repeat on.
 */
using UnityEngine;
using UnityEngine.UI;

public class Addition : MonoBehaviour, IIsMovable, IIsOperationAllowed {



    protected int number;
    protected bool repeat;

    public void setNumber (int number){
		this.number = number;
		GetComponentInChildren<Text> ().text = number.ToString ();
	}
	public bool isOperationAllowed(){
		return true;
	}
	public void setRepeat(bool repeat,Sprite repeatTile){
		this.repeat=repeat;
		if (repeat) {
			GetComponent<SpriteRenderer>().sprite=repeatTile;
		}
	}
    /// <summary>
    /// Enlarges the label to 1.25 scale once its text is longer than four characters, for example
    /// "-1000", which has five.
    /// </summary>
    protected void scaleText()
    {
        if (GetComponentInChildren<Text>().text.Length > 4)
        {
            GetComponentInChildren<Text>().GetComponent<RectTransform>().localScale = new Vector3(1.25f, 1.25f, 1.25f);
        }
    }
	void OnTriggerEnter2D(Collider2D numberObject){
		// The checks run in this order, so an object with a Fraction1 child takes the fraction
		// branch first. That branch reads and writes the fraction on GameController.numberInstance
		// rather than on the colliding object.
		if (numberObject.GetComponentInChildren<Fraction1> ()) {
			Mehroz.Fraction firstFraction=GameController.numberInstance.GetComponent<Fraction1>().getFraction();
			Mehroz.Fraction thisFraction=firstFraction+(long)number;
			GameController.numberInstance.GetComponent<Fraction1>().setFraction(thisFraction);
		} else if (numberObject.GetComponentInChildren<NumberWithDecimal>()) {
			numberObject.GetComponentInChildren<NumberWithDecimal>().UpdateNumber (numberObject.GetComponentInChildren<NumberWithDecimal>().GetNumber ()+number,true );
		} else {
			numberObject.GetComponentInChildren<Number>().UpdateNumber (numberObject.GetComponentInChildren<Number>().GetNumber ()+number ,true);
		}
		if(!repeat)
			Destroy (gameObject);
	}
	public bool isMovementAllowed(){
		// Example: a current value of 995 plus a tile of 6 gives 1001, so the move is refused.
		if ((GameController.numberInstance.GetComponent<Number> ().GetNumber () + number) > 1000) {
			GameController.numberInstance.GetComponent<Number>().PlaySound(1);
			GameController.instance.SetInstruction("Value can't be above 1000",5.0f);
			return false;
		}
		return true;
	}
}
