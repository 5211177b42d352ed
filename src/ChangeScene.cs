/*
 * Records the current scene name in lastSceneName, then loads the requested scene.
 */
using UnityEngine;

public class ChangeScene
{
	public static string lastSceneName;

	public static void StartChange(string scene, int type)
	{
		lastSceneName = Application.loadedLevelName;
		Application.LoadLevel(scene);
	}
}
