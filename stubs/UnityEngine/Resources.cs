// Stand-in for UnityEngine.Resources.
using System;
using System.IO;

namespace UnityEngine;

public static class Resources
{
	public static T Load<T>(string path) where T : Object
	{
		// A missing folder throws here, while Unity returns null for a path it can't find.
		if (Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path)), Path.GetFileName(path) + ".*").Length == 0)
		{
			return null;
		}
		Object asset = typeof(T) == typeof(GameObject) ? new GameObject(Path.GetFileName(path)) : new Sprite();
		GameObject.scene.Remove(asset as GameObject);
		return (T)asset;
	}
}
