// Stand-in for UnityEngine.Application, with the frame loop.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public static class Application
{
	public static string loadedLevelName;
	public static Action<string> builder;
	internal static float time;
	internal static List<(MonoBehaviour target, string method, float at)> invokes = new();
	static string pending;

	public static void LoadLevel(string name)
	{
		pending = name;
	}

	/// <summary>
	/// Unity's Application has no such method; here it advances the clock, runs Start once and then
	/// Update on enabled active behaviours, fires due Invoke calls, clears key presses and swaps in
	/// any pending scene.
	/// </summary>
	public static bool RunFrame(float seconds)
	{
		time += seconds;
		foreach (MonoBehaviour b in GameObject.scene.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToArray())
		{
			if (b.enabled && b.gameObject.activeInHierarchy)
			{
				if (!b.started)
				{
					b.started = true;
					b.Call("Start");
				}
				b.Call("Update");
			}
		}
		foreach (var i in invokes.FindAll(i => i.at <= time))
		{
			invokes.Remove(i);
			if (i.target != null)
			{
				i.target.Call(i.method);
			}
		}
		Input.pressed.Clear();
		if (pending == null)
		{
			return false;
		}
		foreach (GameObject g in GameObject.scene.ToArray())
		{
			Object.Destroy(g);
		}
		loadedLevelName = pending;
		pending = null;
		builder(loadedLevelName);
		return true;
	}
}
