/*
 * Sets up each test: the constructor reloads the data, resets billing to unpaid, routes scene
 * loads to Scenes.Build and captures console output in log. Do runs command lines through
 * Program.Do and returns the screen after the last one.
 */
using System;
using System.IO;
using GameDataEditor;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class HostTest
{
	protected StringWriter log = new StringWriter();

	public HostTest()
	{
		GDEDataManager.Init("gde_data");
		// paid is static, so it is reset here; otherwise a test that sets it would make purchases
		// succeed in later tests.
		ZallalinSDK.paid = false;
		Application.builder = Scenes.Build;
		Console.SetOut(log);
	}

	protected static string Do(params string[] lines)
	{
		string screen = null;
		foreach (string line in lines)
		{
			screen = Program.Do(line);
		}
		return screen;
	}

	/// <summary>
	/// Read anew on each use, so it follows the dictionary that Init just replaced.
	/// </summary>
	protected static GDEUserData User => Main.Sington().GetUserData();
}
