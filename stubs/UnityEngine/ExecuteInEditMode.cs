// Stand-in for UnityEngine.ExecuteInEditMode.
namespace UnityEngine;

public class ExecuteInEditMode : System.Attribute
{
}
