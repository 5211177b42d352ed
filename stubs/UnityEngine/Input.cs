// Stand-in for UnityEngine.Input; the host adds to pressed.
using System.Collections.Generic;

namespace UnityEngine;

public static class Input
{
	public static List<KeyCode> pressed = new List<KeyCode>();

	public static bool GetKeyDown(KeyCode key)
	{
		return pressed.Contains(key);
	}
}
