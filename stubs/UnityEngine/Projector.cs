// Stand-in for UnityEngine.Projector.
namespace UnityEngine;

public class Projector : Behaviour
{
}
