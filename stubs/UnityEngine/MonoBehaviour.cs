// Stand-in for UnityEngine.MonoBehaviour.
namespace UnityEngine;

public class MonoBehaviour : Behaviour
{
	public void Invoke(string method, float time)
	{
		Application.invokes.Add((this, method, Application.time + time));
	}
}
