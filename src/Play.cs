using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public class Play : MonoBehaviour {

	public Play() {
		
	}
	
	public void onPlay() {
        // Loading by name requires the scene to be listed in the build settings.
        Application.LoadLevel("start");
	}

    public void onCredits()
    {
        Application.LoadLevel("credits");
    }

    void Update()
    {
        // Application.Quit is ignored in the editor.
        if (Input.GetKeyDown(KeyCode.Escape))
            Application.Quit();
    }
}
