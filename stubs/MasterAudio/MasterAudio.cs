// Stand-in for DarkTonic.MasterAudio.
using UnityEngine;

namespace DarkTonic.MasterAudio;

public static class MasterAudio
{
	/// <summary>
	/// Only logs the sound name instead of playing it.
	/// </summary>
	public static void PlaySound(string sound)
	{
		Debug.Log("Sound " + sound);
	}
}
