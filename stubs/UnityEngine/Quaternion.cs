// Stand-in for UnityEngine.Quaternion; rotation isn't modelled.
namespace UnityEngine;

public struct Quaternion
{
}
