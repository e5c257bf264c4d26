// Stand-in for Unity's UI (UnityEngine.UI, UnityEngine.Events, UnityEngine.EventSystems): the
// members the game calls on texts, images, buttons and event triggers. Nothing is drawn; the host
// reads these to print the screen.
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		readonly List<UnityAction> listeners = new List<UnityAction>();

		public void AddListener(UnityAction call)
		{
			listeners.Add(call);
		}

		public void Invoke()
		{
			foreach (UnityAction call in listeners.ToArray())
				call();
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = string.Empty;
		public Color color;
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
		public Color color;
	}

	public class Button : Behaviour
	{
		public Events.UnityEvent onClick = new Events.UnityEvent();
	}
}

namespace UnityEngine.EventSystems
{
	/// <summary>
	/// Receives the pointer on an object; the host wires what a click on it calls.
	/// </summary>
	public class EventTrigger : MonoBehaviour
	{
	}
}
