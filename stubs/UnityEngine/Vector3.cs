// Stand-in for UnityEngine.Vector3.
namespace UnityEngine;

public struct Vector3
{
	public float x, y, z;

	public static Vector3 zero => new Vector3();
	public static Vector3 one => new Vector3 { x = 1, y = 1, z = 1 };
}
