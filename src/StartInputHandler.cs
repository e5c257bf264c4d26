/*
 * Drives the area selection screen. Start walks every object tagged Area and either shows a lock
 * sprite and disables its trigger, or shows its progress and animates it in if it has not been
 * entered yet. It then picks one prompt line. Button handlers record the chosen area, mark it
 * entered and load the levels scene.
 */
using UnityEngine;
using System;
using System.Text.RegularExpressions;
using UnityEngine.UI;
/*Struct to hold area status*/
[Serializable]
public struct Status{
	/// <summary>
	/// Status is a struct, so a changed entry in a list has to be written back as a new value, as
	/// handleArea does.
	/// </summary>
	public string area;
	public bool hasEntered, hasCompleted;
	public Status(string area,bool hasEntered=false,bool hasCompleted=false){
		this.area=area;
		this.hasEntered=hasEntered;
		this.hasCompleted=hasCompleted;
	}
}
public class StartInputHandler : MonoBehaviour {
	public Sprite ArithmeticLock;
	public Sprite PercentagesLock;
	public Sprite FractionsIILock;
	public Sprite DecimalsLock;
	public Sprite NumberLock;
	public Sprite FractionsILock;
	public Sprite EverythingLock;
	public GameObject GlowSphere;
	string promptText=string.Empty;
	void Start(){
		/* Lock the areas that are not unlocked for a player*/
		foreach (GameObject area in GameObject.FindGameObjectsWithTag ("Area")) {
			int max=12;
			// Area keys are object names with whitespace removed, so an object named "Fractions
			// II" maps to "FractionsII".
			if(!ApplicationModel.player.Permissions.Contains(Regex.Replace(area.name, @"\s+", string.Empty))){
				switch(Regex.Replace(area.name,@"\s+",string.Empty)){
				case "Arithmetic":
					area.GetComponent<Image>().sprite=ArithmeticLock;
					break;
				case "Percentages":
					area.GetComponent<Image>().sprite=PercentagesLock;
					break;
				case "FractionsII":
					area.GetComponent<Image>().sprite=FractionsIILock;
					break;
				case "Decimals":
					area.GetComponent<Image>().sprite=DecimalsLock;
					break;
				case "Numbers":
					area.GetComponent<Image>().sprite=NumberLock;
					break;
				case "FractionsI":
					area.GetComponent<Image>().sprite=FractionsILock;
					break;
				case "Everything":
					area.GetComponent<Image>().sprite=EverythingLock;
					break;
				}
				/* Disable trigger so that player can not select the area*/
				area.GetComponentInChildren<UnityEngine.EventSystems.EventTrigger>().enabled=false;
			}else{
				Text progressText=area.transform.FindChild("Progress").GetComponentInChildren<Text>();
				int progress=ApplicationModel.player.Progress[Regex.Replace(area.name, @"\s+", string.Empty)];
				progressText.text=progress.ToString()+"/"+max.ToString();
				// For a list of structs, Find returns a default Status, with hasEntered false,
				// when no key matches, so such an area also animates in.
				Status s=ApplicationModel.player.AreaStatus.Find(x=>x.area==Regex.Replace(area.name, @"\s+", string.Empty));
				if(!s.hasEntered)
					area.GetComponent<GEAnim>().MoveIn();

			}
		}
		int  levelsSolved=LevelsRemainingProvider.GetNumberOfLevelsSolved();
		// Only one message is chosen, in this order: game completed, area just completed, then
		// levels left.
		if (ApplicationModel.gameCompleted){
			/*Player has completed the game*/
			promptText="Congratulations. You're a Sumaze prodigy!";
		}
		else if (ApplicationModel.areaCompleted) {
			/*Player has just completed an area, congratulate on coming back to the game*/
			promptText="Congratulations on completing the area!";
			// Cleared so the area message shows only on the first return to this screen.
			ApplicationModel.areaCompleted=false;
		}else{
			/*Prompt regarding levels or areas to complete*/
			string levelPlural="level";
			// A count of exactly one keeps the singular, as in "1 level".
			if(LevelsRemainingProvider.GetNumberOfLevelsRemainingInCurrentArea()>1)
				levelPlural="levels";
			if(levelsSolved>=72)
				promptText=LevelsRemainingProvider.GetNumberOfLevelsRemainingInCurrentArea().ToString()+" "+levelPlural+" to become the Sumaze! prodigy";
			else
				promptText=LevelsRemainingProvider.GetNumberOfLevelsRemainingInCurrentArea().ToString()+" "+levelPlural+" to unlock the next area";
		}
		/*Animate the prompt text*/
		GameObject.Find ("Canvas/Prompts").GetComponent<EffectManager>().Text=promptText;
		GameObject.Find ("Canvas/Prompts").GetComponent<EffectManager>().PlayAnimation(0);
	}
	/* Handle the area, which player has chosen*/
	void handleArea(string area){
		ApplicationModel.player.AreaChosen=area;
		// FindIndex returns -1 for an unknown area, so the key has to be one of the names in
		// AreaStatus.
		int index=ApplicationModel.player.AreaStatus.FindIndex (x=>x.area==area);
		ApplicationModel.player.AreaStatus[index]=new Status(area,true,false);
		Application.LoadLevel("levels");

	}

	public void onArithmetic(){
		handleArea("Arithmetic");

	}
	public void onFractionsII(){
		handleArea("FractionsII");
	}

	public void onDecimals(){
		handleArea("Decimals");
	}

	public void onNumber(){
		handleArea("Numbers");
	}

	public void onPercentages(){
		handleArea("Percentages");
	}

	public void onFractionsI(){
		handleArea("FractionsI");
	}

	public void onEverything(){
		handleArea("Everything");
	}

	public void onIXRIFEN(){
		Application.OpenURL("http://www.learning-partner.example");
	}
	public void onSigma(){
		Application.OpenURL ("http://www.support-network.example/");
	}

	void Update(){
		/*On Pressing, esape switch back to the Play Scene*/
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel("play");
		}
	}
}
