// Stand-in for the camera fitting add-on: Width and Height are the view's size in world units, for
// a fixed portrait view.
using UnityEngine;

public class CameraFit : MonoBehaviour
{
	public static CameraFit Instance;
	public float Width = 5.625f;
	public float Height = 10f;

	void Awake()
	{
		Instance = this;
	}
}
