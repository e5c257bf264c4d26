/*
 * A splash sequence timed by accumulated frame time. The first logo moves in at start and is
 * swapped for a second logo at two seconds. At four seconds that logo gives way to two text
 * objects, which move out at six seconds. After seven seconds, the next scene in build order
 * loads.
 */
using UnityEngine;

public class Splashscreen : MonoBehaviour {
	float timer;
	GameObject ixrifen,sigma,logoText1,logoText2;
	// Use this for initialization
	void Start () {
		timer = 0.0f;
		ixrifen = GameObject.Find ("Canvas/ixrifen");
		sigma =GameObject.Find ("Canvas/sigma");
		logoText1 = GameObject.Find ("Canvas/logoText1");
		logoText2 = GameObject.Find ("Canvas/logoText2");
		sigma.GetComponent<GEAnim> ().MoveIn ();
	}
	void Update () {
		timer += Time.deltaTime;
		// Each step fires once, on the frame whose timer first passes its time.
		if (timer > 2.0f && timer - Time.deltaTime <= 2.0f) {
			sigma.GetComponent<GEAnim>().MoveOut();
			ixrifen.GetComponent<GEAnim>().MoveIn();
		}
		if (timer > 4.0f && timer - Time.deltaTime <= 4.0f) {
			ixrifen.GetComponent<GEAnim>().MoveOut();
			logoText1.GetComponent<GEAnim>().MoveIn();
			logoText2.GetComponent<GEAnim>().MoveIn();
		}
		if (timer > 6.0f && timer - Time.deltaTime <= 6.0f) {
			logoText1.GetComponent<GEAnim>().MoveOut ();
			logoText2.GetComponent<GEAnim>().MoveOut();
		}
		if (timer > 7f) {
			Application.LoadLevel (Application.loadedLevel+1);
		}
	}
}
