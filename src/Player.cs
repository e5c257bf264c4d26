/*
 * Player save data: per-area progress counts, the chosen area and level, the unlocked areas and
 * entry flags for each area. The dictionary travels through a JSON string. OnBeforeSerialize fills
 * that string and OnAfterDeserialize rebuilds the dictionary from it, so these two calls have to
 * bracket any serialization that keeps only ProgressString.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

[Serializable]
public class Player  {
	public Dictionary<string,int> Progress;
	public string ProgressString;
	public string AreaChosen;
	public int LevelChosen;
	public List<string> Permissions;
	public List<Status> AreaStatus;
	public Player(){ 
		Progress = new Dictionary<string,int>{
			{"Arithmetic",0},
			{"FractionsII",0},
			{"Decimals",0},
			{"Numbers",0},
			{"Percentages",0},
			{"FractionsI",0},
			{"Everything",0},
			{"Volume",1},
			{"Loop",0}
		};
		 
		// A new player starts with only the first area unlocked.
		Permissions = new List<string>{
			"Arithmetic"
		};
		AreaStatus = new List<Status>{
			new Status("Arithmetic"),
			new Status("FractionsII"),
			new Status("Decimals"),
			new Status("Numbers"),
			new Status("Percentages"),
			new Status("FractionsI"),
			new Status("Everything")
		};
	}
	/*Copy the progrees values to save as string*/
	public void OnBeforeSerialize(){
		ProgressString=Json.Serialize(Progress);
	}
	/*Copy back the progress values from the strings*/
	public void OnAfterDeserialize(){
		Progress=(Dictionary<string,int>)Json.Deserialize(ProgressString);
	}
	/*Used for testing purposes*/
	public void GrantAccess(){
		// Twelve matches the per-area level total the start screen shows as progress.
		Progress["Arithmetic"]=12;
		Progress["FractionsII"]=12;
		Progress["Decimals"]=12;
		Progress["Numbers"]=12;
		Progress["Percentages"]=12;
		Progress["FractionsI"]=12;
		Progress["Everything"]=12;
		Permissions=new List<string>{
			"Arithmetic",
			"FractionsII",
			"Decimals",
			"Numbers",
			"Percentages",
			"FractionsI",
			"Everything"
		};
	}
}
