/*
 * Maps each notification name to its observer components. PostNotification sends a message of that
 * same name to every observer, carrying a Notification with the sender, name and data. Posting a
 * name nobody registered does nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NotificationCenter
{
	public static NotificationCenter DefaultCenter = new NotificationCenter();
	Dictionary<string, List<Component>> observers = new Dictionary<string, List<Component>>();

	public class Notification
	{
		public Component sender;
		public string name;
		public Hashtable data;
	}

	public void AddObserver(Component observer, string name)
	{
		// TryAdd keeps an existing list, so an observer added twice receives each post twice.
		observers.TryAdd(name, new List<Component>());
		observers[name].Add(observer);
	}

	public void PostNotification(Component sender, string name, Hashtable data = null)
	{
		if (observers.TryGetValue(name, out List<Component> list))
		{
			// Destroyed observers compare equal to null, so they are dropped before sending.
			list.RemoveAll(observer => observer == null);
			Notification note = new Notification { sender = sender, name = name, data = data };
			// Iterates over a snapshot, so handlers may add observers while the post is being
			// sent.
			foreach (Component observer in list.ToArray())
			{
				observer.SendMessage(name, note);
			}
		}
	}
}
