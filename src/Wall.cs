using UnityEngine;

/// <summary>
/// A wall tile: the number never enters it.
/// </summary>
public class Wall : MonoBehaviour, IIsMovable, IIsOperationAllowed
{
	public bool isMovementAllowed(){
		return false;
	}
	public bool isOperationAllowed(){
		return true;
	}
}
