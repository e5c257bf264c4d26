/*
 * A tile that adds its fraction, converted to a decimal, to the number object's decimal value. It
 * then turns itself into the next unit fraction by raising the denominator by one. Start sets up
 * the first look as a plain "1" with an enlarged plus sign. After the first hit, the label
 * switches to a numerator over a dash over a denominator, with a smaller, raised plus sign.
 */
using UnityEngine;
using Mehroz;
using UnityEngine.UI;
public class AdditionWithFractionIncrementDenominatorOnce :OperationWithFraction,IIsMovable,IIsOperationAllowed {
	protected Text  NumeratorDisplayText, DenominatorDisplayText, WholeNumberDisplayText,DivisionSymbolText;
	protected Transform PlusSign;
	
	void Start ()
	{
		WholeNumberDisplayText=gameObject.transform.Find("Canvas/WholeNumber").GetComponent<Text>();
		NumeratorDisplayText=gameObject.transform.Find("Canvas/Numerator").GetComponent<Text>();
		DenominatorDisplayText=gameObject.transform.Find("Canvas/Denominator").GetComponent<Text>();
		DivisionSymbolText=gameObject.transform.Find("Canvas/DivisionSymbol").GetComponent<Text>();
		PlusSign=gameObject.transform.Find("Canvas/Text");
		PlusSign.localScale=new Vector3(2.25f,2.25f);
		PlusSign.localPosition=new Vector3(0.0f,11.0f);
		WholeNumberDisplayText.text="1";
		NumeratorDisplayText.text=string.Empty;
		DenominatorDisplayText.text=string.Empty;
		DivisionSymbolText.text=string.Empty;
	}
	
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		numberObject.GetComponentInChildren<NumberWithDecimal>().UpdateNumber (numberObject.GetComponentInChildren<NumberWithDecimal>().GetNumber ()+(decimal)getFraction ().ToDouble(),true);
		setNumerator(1, true);
		// Example: a tile showing 1/2 becomes 1/3 after it is used.
		setDenominator(getDenominator()+1,true);
		WholeNumberDisplayText.text=string.Empty;
		DivisionSymbolText.text="-";
		PlusSign.localScale=new Vector3(1.5f,1.5f);
		PlusSign.localPosition=new Vector3(0.0f,17.5f);
		if (!repeat)
			Destroy (gameObject);
	}
	public bool isMovementAllowed(){
		return true;
	}
}
