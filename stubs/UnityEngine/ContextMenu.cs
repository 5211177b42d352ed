// Stand-in for UnityEngine.ContextMenu.
namespace UnityEngine;

public class ContextMenu : System.Attribute
{
	public ContextMenu(string item)
	{
	}
}
