// Stand-in for UnityEngine.Object.
using System.Collections.Generic;

namespace UnityEngine;

public class Object
{
	public string name;
	internal bool destroyed;

	/// <summary>
	/// Only GameObjects can be copied here. Unity's Instantiate also accepts a component and
	/// returns the matching component on the copy.
	/// </summary>
	public static T Instantiate<T>(T original) where T : Object
	{
		Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
		GameObject copy = (original as GameObject).Copy(copies);
		foreach (Object c in copies.Values)
		{
			(c as Component)?.Remap(copies);
		}
		if (copy.activeSelf)
		{
			copy.Enable();
		}
		return copy as T;
	}

	/// <summary>
	/// Only GameObjects are handled here, while Unity's Destroy also removes a single component.
	/// </summary>
	public static void Destroy(Object obj)
	{
		(obj as GameObject).Remove();
	}

	public static void DestroyImmediate(Object obj)
	{
		Destroy(obj);
	}

	public static bool operator ==(Object a, Object b)
	{
		return a is null || a.destroyed ? b is null || b.destroyed : ReferenceEquals(a, b);
	}

	public static bool operator !=(Object a, Object b)
	{
		return !(a == b);
	}
}
