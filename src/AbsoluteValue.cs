/*
 * A tile that, on contact with the number object, replaces its integer value with its absolute
 * value and then removes itself.
 */
using UnityEngine;

public class AbsoluteValue : MonoBehaviour ,IIsMovable,IIsOperationAllowed
{ 
	public bool isOperationAllowed(){
		return true;
	}
	void OnTriggerEnter2D (Collider2D numberObject)
	{
		numberObject.GetComponentInChildren<Number>().UpdateNumber(Mathf.Abs (numberObject.GetComponentInChildren<Number>().GetNumber()),true);
		Destroy (gameObject);
	}
	public bool isMovementAllowed(){
		return true;
	}
}
