// Stand-in for UnityEngine.Color.
namespace UnityEngine;

public struct Color
{
	public float r, g, b, a;

	public Color(float r, float g, float b, float a)
	{
		this.r = r;
		this.g = g;
		this.b = b;
		this.a = a;
	}

	public static Color red => new Color(1, 0, 0, 1);
	public static Color green => new Color(0, 1, 0, 1);
	public static Color blue => new Color(0, 0, 1, 1);
	public static Color white => new Color(1, 1, 1, 1);

	public static Color operator *(Color c, float f)
	{
		return new Color(c.r * f, c.g * f, c.b * f, c.a * f);
	}
}
