using UnityEngine;

/// <summary>
/// Passable until the number has left it; from then on it is a wall.
/// </summary>
public class OneWay : MonoBehaviour, IIsMovable, IIsOperationAllowed
{
	bool left;

	public bool isMovementAllowed(){
		return !left;
	}
	public bool isOperationAllowed(){
		return true;
	}
	void OnTriggerExit2D(Collider2D numberObject){
		left = true;
	}
}
