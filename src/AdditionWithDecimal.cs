using UnityEngine;


public class AdditionWithDecimal :Addition {
	/// <summary>
	/// This decimal field hides the base int field; only the decimal value is used here.
	/// </summary>
	protected decimal number;
	public void setNumber(decimal number){
		this.number = number;
		GetComponentInChildren<UnityEngine.UI.Text>().text = number.ToString();
        scaleText();
    }
	/// <summary>
	/// Assumes the number carries a NumberWithDecimal component.
	/// </summary>
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		numberObject.GetComponentInChildren<NumberWithDecimal>().UpdateNumber (numberObject.GetComponentInChildren<NumberWithDecimal>().GetNumber ()+number,true);
		if(!repeat)
			Destroy (gameObject);
	}
}
