/*
 * Routes messages by DataMessage type to handlers kept in one static dictionary, so AddHandler
 * must register a type before AddMessage can dispatch it.
 */
using UnityEngine;
using System.Collections.Generic;

public static class DataMessageTool
{
    private static Dictionary<DataMessage, DataMessageHandler> _messages = new Dictionary<DataMessage, DataMessageHandler>();

    public static void AddHandler(DataMessage type, DataMessageHandler handler)
    {
        if (_messages.ContainsKey(type))
        {
            // Delegates are combined, so every handler added for a type runs, in the order added.
            _messages[type] += handler;
        }
        else
        {
            _messages[type] = handler;
        }
    }

    public static void AddMessage(DataMessage type, object obj)
    {
        if (_messages.ContainsKey(type))
        {
            _messages[type](obj);
            return;
        }
        Debug.LogError(type.ToString() + " dont have handler");
    }
}
