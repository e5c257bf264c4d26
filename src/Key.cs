using UnityEngine;

/// <summary>
/// A key the number collects into its ItemCollection under the key's object name, such as
/// "Blue(Clone)".
/// </summary>
public class Key : MonoBehaviour, IIsMovable, IIsOperationAllowed
{
	public bool isMovementAllowed(){
		return true;
	}
	public bool isOperationAllowed(){
		return true;
	}
	void OnTriggerEnter2D(Collider2D numberObject){
		numberObject.GetComponentInChildren<Number>().ItemCollection.Add(gameObject, gameObject.name);
		Destroy(gameObject);
	}
}
