// Stand-in for UnityEngine.Light.
namespace UnityEngine;

public class Light : Behaviour
{
	public Color color = Color.white;
}
