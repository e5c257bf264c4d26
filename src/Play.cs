/*
 * Menu handlers that load the start or credits scene by name, and quit the application when Escape
 * is pressed.
 */
using UnityEngine;
using UnityEngine.UI;

public class Play : MonoBehaviour {

	public void onPlay() {
        Application.LoadLevel("start");
	}

    public void onCredits()
    {
        Application.LoadLevel("credits");
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
            Application.Quit();
    }
}
