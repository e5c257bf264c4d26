using UnityEngine;

public class SubtractionWithDecimal : AdditionWithDecimal {
	decimal number;
	public new void setNumber(decimal number){
		base.setNumber(number);
		this.number = number;
	}
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		numberObject.GetComponentInChildren<NumberWithDecimal>().UpdateNumber (numberObject.GetComponentInChildren<NumberWithDecimal>().GetNumber ()-number,true);
		if(!repeat)
			Destroy (gameObject);
	}
}
