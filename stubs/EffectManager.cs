// Stand-in for the text effect add-on: PlayAnimation shows Text in the object's Text, without the
// effect.
using UnityEngine;

public class EffectManager : MonoBehaviour
{
	public string Text = string.Empty;

	public void PlayAnimation(int index)
	{
		GetComponent<UnityEngine.UI.Text>().text = Text;
	}
}
