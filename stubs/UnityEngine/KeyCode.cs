// Stand-in for UnityEngine.KeyCode.
namespace UnityEngine;

/// <summary>
/// Only C and V exist here, unlike Unity's full enum.
/// </summary>
public enum KeyCode
{
	C,
	V
}
