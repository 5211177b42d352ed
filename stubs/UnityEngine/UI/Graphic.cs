// Stand-in for UnityEngine.UI.Graphic.
namespace UnityEngine.UI;

public class Graphic : Behaviour
{
	public Color color = Color.white;
}
