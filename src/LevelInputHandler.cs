using UnityEngine;
using UnityEngine.UI;

/* Handles the level the player has chosen in the levels scene */
public class LevelInputHandler : MonoBehaviour {
	void Start(){
		/* Disable the levels past the one after the area's progress, so that they are played in order*/
		int progress=ApplicationModel.player.Progress[ApplicationModel.player.AreaChosen];
		for(int level=progress+2;level<=12;level++)
			GameObject.Find("Canvas/Level "+level).GetComponent<Button>().enabled=false;
	}
	public void onLevel(int level){
		ApplicationModel.player.LevelChosen=level;
		Application.LoadLevel("main");
	}
}
