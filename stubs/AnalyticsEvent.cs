// Stand-in for the analytics service.
using UnityEngine;

public static class AnalyticsEvent
{
	public static void LogEvent(string name, string key, string value)
	{
		Debug.Log("Event " + name + " " + key + " " + value);
	}
}
