using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The number the player moves. Its value shows in Canvas/WholeNumber; every other kind of number
/// derives from this one and keeps the value seen here in step with its own.
/// </summary>
public class Number : MonoBehaviour {
	protected int number;
	/// <summary>
	/// 0 is the operation sound and 1 the refusal sound.
	/// </summary>
	public AudioClip[] sounds;
	public bool IsMoving;
	/// <summary>
	/// The keys collected, by key object, with the key's object name.
	/// </summary>
	public Dictionary<GameObject, string> ItemCollection = new Dictionary<GameObject, string>();

	public virtual void UpdateNumber(int number, bool playSound){
		this.number = number;
		showNumber(number.ToString());
		if (playSound)
			PlaySound(0);
	}
	public int GetNumber(){
		return number;
	}
	public void PlaySound(int index){
		GetComponent<AudioSource>().clip = sounds[index];
		GetComponent<AudioSource>().Play();
	}
	protected void showNumber(string text){
		transform.Find("Canvas/WholeNumber").GetComponent<Text>().text = text;
	}
}
