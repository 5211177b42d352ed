// Stand-in for UnityEngine.Transform.
using System.Collections.Generic;

namespace UnityEngine;

public class Transform : Component
{
	public Transform parent;
	public List<Transform> children = new List<Transform>();
	public Vector3 position;
	public Quaternion rotation;
	public Vector3 localScale = Vector3.one;

	/// <summary>
	/// worldPositionStays is ignored and position never changes, while Unity adjusts the transform
	/// to keep either the world or the local position.
	/// </summary>
	public void SetParent(Transform p, bool worldPositionStays = true)
	{
		parent?.children.Remove(this);
		parent = p;
		p?.children.Add(this);
	}

	public void Translate(float x, float y, float z)
	{
		position.x += x;
		position.y += y;
		position.z += z;
	}
}
