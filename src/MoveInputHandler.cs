using UnityEngine;

/* Turns the arrow keys into moves of the number in the main scene */
public class MoveInputHandler : MonoBehaviour {
	void Update(){
		// A new move waits until the number has stopped.
		if (GameController.numberInstance.GetComponent<Number>().IsMoving)
			return;
		if (Input.GetKeyDown (KeyCode.LeftArrow))
			Messenger.Broadcast("MoveLeft");
		if (Input.GetKeyDown (KeyCode.RightArrow))
			Messenger.Broadcast("MoveRight");
		if (Input.GetKeyDown (KeyCode.UpArrow))
			Messenger.Broadcast("MoveUp");
		if (Input.GetKeyDown (KeyCode.DownArrow))
			Messenger.Broadcast("MoveDown");
	}
}
