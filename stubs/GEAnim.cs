// Stand-in for the GEAnim UI animation add-on: MoveIn shows the element, MoveOut hides it. Nothing
// is animated; the host prints the elements shown.
using UnityEngine;

public class GEAnim : MonoBehaviour
{
	public bool shown;

	public void MoveIn()
	{
		shown = true;
	}

	public void MoveOut()
	{
		shown = false;
	}
}
