using System;
using System.Collections.Generic;

/// <summary>
/// The table and checks that every Messenger variant shares. An event name holds listeners of one
/// signature only.
/// </summary>
public static class MessengerInternal
{
	public static Dictionary<string, Delegate> eventTable = new Dictionary<string, Delegate>();
	public static readonly MessengerMode DEFAULT_MODE = MessengerMode.DONT_REQUIRE_LISTENER;

	public static void OnListenerAdding(string eventType, Delegate listenerBeingAdded)
	{
		if (!eventTable.ContainsKey(eventType))
		{
			eventTable.Add(eventType, null);
		}
		Delegate d = eventTable[eventType];
		if (d != null && d.GetType() != listenerBeingAdded.GetType())
		{
			throw new ListenerException("Listener for " + eventType + " has another signature than its listeners");
		}
	}

	public static void OnListenerRemoving(string eventType, Delegate listenerBeingRemoved)
	{
		Delegate d;
		if (!eventTable.TryGetValue(eventType, out d))
		{
			throw new ListenerException("No listener for " + eventType + " to remove");
		}
		if (d.GetType() != listenerBeingRemoved.GetType())
		{
			throw new ListenerException("Listener for " + eventType + " has another signature than its listeners");
		}
	}

	public static void OnListenerRemoved(string eventType)
	{
		if (eventTable[eventType] == null)
		{
			eventTable.Remove(eventType);
		}
	}

	public static void OnBroadcasting(string eventType, MessengerMode mode)
	{
		if (mode == MessengerMode.REQUIRE_LISTENER && !eventTable.ContainsKey(eventType))
		{
			throw new BroadcastException("Nobody listens to " + eventType);
		}
	}

	public static BroadcastException CreateBroadcastSignatureException(string eventType)
	{
		return new BroadcastException("Broadcast of " + eventType + " has another signature than its listeners");
	}

	public class BroadcastException : Exception
	{
		public BroadcastException(string message) : base(message)
		{
		}
	}

	public class ListenerException : Exception
	{
		public ListenerException(string message) : base(message)
		{
		}
	}
}
