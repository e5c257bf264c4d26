using UnityEngine;
using System.Linq;

/// <summary>
/// A lock lets the number through only while it holds a key of the lock's colour; passing uses
/// that key up and removes the lock.
/// </summary>
public class Lock : MonoBehaviour, IIsMovable, IIsOperationAllowed
{
	/// <summary>
	/// The name of the key prefab that opens it: Blue, Green, Red or Yellow.
	/// </summary>
	public string colour;

	public bool isMovementAllowed(){
		if (GameController.numberInstance.GetComponent<Number>().ItemCollection.ContainsValue(colour + "(Clone)"))
			return true;
		GameController.numberInstance.GetComponent<Number>().PlaySound(1);
		return false;
	}
	public bool isOperationAllowed(){
		return true;
	}
	void OnTriggerEnter2D(Collider2D numberObject){
		var items = numberObject.GetComponentInChildren<Number>().ItemCollection;
		items.Remove(items.First(item => item.Value == colour + "(Clone)").Key);
		Destroy(gameObject);
	}
}
