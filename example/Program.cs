/*
 * Runs the game as a text console. Each input line clicks, presses a key, loads a scene or waits.
 * Frames then run until RunFrame returns false, and the active scene tree is printed. Scenes.Build
 * is installed as Application.builder, and the first scene loaded is the one named in the first
 * argument, Garage by default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main(string[] args)
	{
		Application.builder = Scenes.Build;
		Console.Write(Do("load " + (args.Length > 0 ? args[0] : "Garage")));
		for (string line; (line = Console.ReadLine()) != null;)
		{
			Console.Write(Do(line));
		}
	}

	public static string Do(string line)
	{
		string[] words = line.Split(' ');
		// Every command needs a second word. A target may carry a 1-based index after '#', so
		// Left#2 picks the second active object named Left.
		string[] target = words[1].Split('#');
		if (words[0] == "click")
		{
			// The third word is the message name, and the optional fourth word is passed as its
			// argument.
			GameObject.scene.Where(g => g.name == target[0] && g.activeInHierarchy).ElementAt(target.Length > 1 ? int.Parse(target[1]) - 1 : 0).SendMessage(words[2], words.ElementAtOrDefault(3));
		}
		if (words[0] == "key")
		{
			Input.pressed.Add(Enum.Parse<KeyCode>(words[1]));
		}
		if (words[0] == "load")
		{
			Application.LoadLevel(words[1]);
		}
		// The first frame advances by the wait seconds, or by 0 for other commands. Further
		// zero-length frames run while RunFrame keeps returning true.
		for (bool loaded = Application.RunFrame(words[0] == "wait" ? float.Parse(words[1]) : 0); loaded; loaded = Application.RunFrame(0))
		{
		}
		StringBuilder screen = new StringBuilder(Application.loadedLevelName + " coins=" + global::Main.Sington().GetUserData().money + "\n");
		Print(screen, GameObject.scene.Where(g => g.transform.parent == null), "  ");
		return screen.ToString();
	}

	static void Print(StringBuilder screen, IEnumerable<GameObject> objects, string indent)
	{
		foreach (GameObject g in objects.Where(g => g.activeSelf))
		{
			Vector3 p = g.transform.position;
			// A position is printed only when the object is away from the origin.
			screen.Append(indent + g.name + (p.x != 0 || p.y != 0 || p.z != 0 ? $" at ({p.x}, {p.y}, {p.z})" : ""));
			foreach (Component c in g.components)
			{
				Color? color = c is Image image ? image.color : c is Light light ? light.color : null;
				screen.Append(c is Behaviour b && !b.enabled ? $" [{c.GetType().Name} disabled]" : "");
				screen.Append(c is Text text ? $" \"{text.text?.Replace("\n", " ")}\"" : "");
				screen.Append(color is Color k ? $" rgba({k.r}, {k.g}, {k.b}, {k.a})" : "");
				// Lists the public instance fields declared on the script's own class, printing
				// only primitive and string values.
				foreach (FieldInfo f in c is MonoBehaviour ? c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) : new FieldInfo[0])
				{
					screen.Append(f.FieldType.IsPrimitive || f.FieldType == typeof(string) ? $" {f.Name}={f.GetValue(c)}" : "");
				}
			}
			screen.Append('\n');
			Print(screen, g.transform.children.Select(t => t.gameObject), indent + "  ");
		}
	}
}
