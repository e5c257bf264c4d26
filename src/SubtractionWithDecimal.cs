using UnityEngine;

public class SubtractionWithDecimal : AdditionWithDecimal {
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		numberObject.GetComponentInChildren<NumberWithDecimal>().UpdateNumber (numberObject.GetComponentInChildren<NumberWithDecimal>().GetNumber ()-number,true);
		if(!repeat)
			Destroy (gameObject);
	}
}
