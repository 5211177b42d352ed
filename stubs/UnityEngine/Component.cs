// Stand-in for UnityEngine.Component.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Component : Object
{
	public GameObject gameObject;
	internal bool awake, started;

	public Transform transform => gameObject.transform;

	public T GetComponent<T>()
	{
		return gameObject.GetComponent<T>();
	}

	public void SendMessage(string method, object value = null)
	{
		gameObject.SendMessage(method, value);
	}

	/// <summary>
	/// Invokes the named method by reflection and silently skips components that lack it. Unity's
	/// SendMessage by default logs an error when no receiver exists. A string argument is also
	/// converted to the parameter's type here, which Unity does not do.
	/// </summary>
	internal void Call(string method, object value = null)
	{
		MethodInfo m = GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
		if (m != null)
		{
			ParameterInfo[] p = m.GetParameters();
			m.Invoke(this, p.Length == 0 ? null : new[] { value is string s ? Convert.ChangeType(s, p[0].ParameterType) : value });
		}
	}

	internal void Wake()
	{
		if (!awake)
		{
			awake = true;
			Call("Awake");
		}
		Call("OnEnable");
	}

	internal Component Clone(GameObject g)
	{
		Component k = (Component)MemberwiseClone();
		k.gameObject = g;
		k.awake = k.started = false;
		return k;
	}

	/// <summary>
	/// Only public fields holding a single Object or an Object array are redirected to their
	/// copies. Unity's Instantiate also remaps serialized private fields and lists.
	/// </summary>
	internal void Remap(Dictionary<Object, Object> copies)
	{
		foreach (FieldInfo f in GetType().GetFields())
		{
			if (f.GetValue(this) is Object o)
			{
				f.SetValue(this, copies.GetValueOrDefault(o, o));
			}
			if (f.GetValue(this) is Object[] a)
			{
				a = (Object[])a.Clone();
				for (int i = 0; i < a.Length; i++)
				{
					a[i] = copies.GetValueOrDefault(a[i], a[i]);
				}
				f.SetValue(this, a);
			}
		}
	}
}
