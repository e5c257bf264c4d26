/*
 * A string-keyed event bus. Listeners are stored as delegates in one dictionary taken from
 * MessengerInternal, and Broadcast looks up a name and invokes whatever is stored under it. The
 * four classes differ only in how many arguments the callback takes, and they all read the same
 * dictionary, so each event name must keep a single callback shape. MessengerInternal hooks run
 * before each add, remove and broadcast, and again after each remove.
 */
using System;
using System.Collections.Generic;

public static class Messenger
{
    /// <summary>
    /// Holds a reference to MessengerInternal.eventTable, not a copy, so entries added through any
    /// of the Messenger classes are visible to all of them.
    /// </summary>
    private static Dictionary<string, Delegate> eventTable = MessengerInternal.eventTable;
    public static void AddListener(string eventType, Callback handler)
    {
        MessengerInternal.OnListenerAdding(eventType, handler);
        // The indexer read throws if eventType has no entry, so this line relies on
        // OnListenerAdding having created one. The cast throws if the stored delegate has another
        // shape. A null entry combined with handler gives just handler, so the first add for a
        // name stores handler alone.
        eventTable[eventType] = (Callback)eventTable[eventType] + handler;
    }
    public static void RemoveListener(string eventType, Callback handler)
    {
        MessengerInternal.OnListenerRemoving(eventType, handler);
        // Subtraction drops the last matching instance of handler. Removing the only one leaves
        // null in the table, and OnListenerRemoved sees that null on the next line.
        eventTable[eventType] = (Callback)eventTable[eventType] - handler;
        MessengerInternal.OnListenerRemoved(eventType);
    }
    public static void Broadcast(string eventType)
    {
        // Uses MessengerInternal.DEFAULT_MODE. The mode only reaches OnBroadcasting and does not
        // change how the callbacks are invoked here.
        Broadcast(eventType, MessengerInternal.DEFAULT_MODE);
    }
    public static void Broadcast(string eventType, MessengerMode mode)
    {
        MessengerInternal.OnBroadcasting(eventType, mode);
        Delegate del;
        // A name with no entry is ignored silently. An entry whose value is null, or a delegate of
        // another arity, fails the as-cast below and throws.
        if (eventTable.TryGetValue(eventType, out del))
        {
            Callback callback = del as Callback;
            if (callback != null)
            {
                // Invokes every combined handler in the order they were added; if one throws, the
                // later ones do not run.
                callback();
            }
            else
            {
                throw MessengerInternal.CreateBroadcastSignatureException(eventType);
            }
        }
    }
}
public static class Messenger<T>
{
    /// <summary>
    /// This is the same shared table, so a name registered here with Callback&lt;T&gt; makes a
    /// Broadcast of that name through the non-generic Messenger throw the signature exception.
    /// </summary>
    private static Dictionary<string, Delegate> eventTable = MessengerInternal.eventTable;
    public static void AddListener(string eventType, Callback<T> handler)
    {
        MessengerInternal.OnListenerAdding(eventType, handler);
        // For example, adding a Callback<int> to a name that already holds a Callback<string>
        // fails this cast with an InvalidCastException.
        eventTable[eventType] = (Callback<T>)eventTable[eventType] + handler;
    }
    public static void RemoveListener(string eventType, Callback<T> handler)
    {
        MessengerInternal.OnListenerRemoving(eventType, handler);
        eventTable[eventType] = (Callback<T>)eventTable[eventType] - handler;
        MessengerInternal.OnListenerRemoved(eventType);
    }
    public static void Broadcast(string eventType, T arg1)
    {
        Broadcast(eventType, arg1, MessengerInternal.DEFAULT_MODE);
    }
    public static void Broadcast(string eventType, T arg1, MessengerMode mode)
    {
        MessengerInternal.OnBroadcasting(eventType, mode);
        Delegate del;
        if (eventTable.TryGetValue(eventType, out del))
        {
            Callback<T> callback = del as Callback<T>;
            if (callback != null)
            {
                // Passes the same arg1 to every combined handler, one after another.
                callback(arg1);
            }
            else
            {
                throw MessengerInternal.CreateBroadcastSignatureException(eventType);
            }
        }
    }
}
public static class Messenger<T, U>
{
    private static Dictionary<string, Delegate> eventTable = MessengerInternal.eventTable;
    public static void AddListener(string eventType, Callback<T, U> handler)
    {
        MessengerInternal.OnListenerAdding(eventType, handler);
        eventTable[eventType] = (Callback<T, U>)eventTable[eventType] + handler;
    }
    public static void RemoveListener(string eventType, Callback<T, U> handler)
    {
        MessengerInternal.OnListenerRemoving(eventType, handler);
        eventTable[eventType] = (Callback<T, U>)eventTable[eventType] - handler;
        MessengerInternal.OnListenerRemoved(eventType);
    }
    public static void Broadcast(string eventType, T arg1, U arg2)
    {
        Broadcast(eventType, arg1, arg2, MessengerInternal.DEFAULT_MODE);
    }
    public static void Broadcast(string eventType, T arg1, U arg2, MessengerMode mode)
    {
        MessengerInternal.OnBroadcasting(eventType, mode);
        Delegate del;
        if (eventTable.TryGetValue(eventType, out del))
        {
            Callback<T, U> callback = del as Callback<T, U>;
            if (callback != null)
            {
                callback(arg1, arg2);
            }
            else
            {
                throw MessengerInternal.CreateBroadcastSignatureException(eventType);
            }
        }
    }
}
public static class Messenger<T, U, V>
{
    private static Dictionary<string, Delegate> eventTable = MessengerInternal.eventTable;
    public static void AddListener(string eventType, Callback<T, U, V> handler)
    {
        MessengerInternal.OnListenerAdding(eventType, handler);
        eventTable[eventType] = (Callback<T, U, V>)eventTable[eventType] + handler;
    }
    public static void RemoveListener(string eventType, Callback<T, U, V> handler)
    {
        MessengerInternal.OnListenerRemoving(eventType, handler);
        eventTable[eventType] = (Callback<T, U, V>)eventTable[eventType] - handler;
        MessengerInternal.OnListenerRemoved(eventType);
    }
    public static void Broadcast(string eventType, T arg1, U arg2, V arg3)
    {
        Broadcast(eventType, arg1, arg2, arg3, MessengerInternal.DEFAULT_MODE);
    }
    public static void Broadcast(string eventType, T arg1, U arg2, V arg3, MessengerMode mode)
    {
        MessengerInternal.OnBroadcasting(eventType, mode);
        Delegate del;
        if (eventTable.TryGetValue(eventType, out del))
        {
            Callback<T, U, V> callback = del as Callback<T, U, V>;
            if (callback != null)
            {
                callback(arg1, arg2, arg3);
            }
            else
            {
                throw MessengerInternal.CreateBroadcastSignatureException(eventType);
            }
        }
    }
}
