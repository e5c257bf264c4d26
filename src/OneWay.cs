using UnityEngine;

/// <summary>
/// The number can't enter it moving up; from every other side it is passable.
/// </summary>
public class OneWay : MonoBehaviour, IIsMovable, IIsOperationAllowed
{
	public bool isMovementAllowed(){
		return GameController.moveDirection != Direction.Up;
	}
	public bool isOperationAllowed(){
		return true;
	}
}
