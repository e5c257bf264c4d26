using UnityEngine;

/* Handles the level the player has chosen in the levels scene */
public class LevelInputHandler : MonoBehaviour {
	public void onLevel(int level){
		ApplicationModel.player.LevelChosen=level;
		Application.LoadLevel("main");
	}
}
