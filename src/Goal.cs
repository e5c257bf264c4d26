using UnityEngine;

/// <summary>
/// Reaching the goal stops the moves and completes the level.
/// </summary>
public class Goal : MonoBehaviour, IIsMovable, IIsOperationAllowed
{
	public bool isMovementAllowed(){
		return true;
	}
	public bool isOperationAllowed(){
		return true;
	}
	void OnTriggerEnter2D(Collider2D numberObject){
		Messenger.Broadcast("StopListening");
		Messenger.Broadcast("LevelComplete");
	}
}
