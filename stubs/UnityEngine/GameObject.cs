// Stand-in for UnityEngine.GameObject.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class GameObject : Object
{
	public static List<GameObject> scene = new List<GameObject>();
	public List<Component> components = new List<Component>();
	public Transform transform;
	public bool activeSelf = true;

	public GameObject(string name)
	{
		this.name = name;
		scene.Add(this);
		// Every object gets a RectTransform here, while Unity's GameObject constructor creates a
		// plain Transform.
		components.Add(transform = new RectTransform { gameObject = this });
	}

	public GameObject gameObject => this;

	public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

	public static GameObject Find(string name)
	{
		// Matches only an exact name among active objects. Unity's Find also accepts a
		// slash-separated path.
		return scene.Find(g => g.name == name && g.activeInHierarchy);
	}

	/// <summary>
	/// Deactivating calls no OnDisable here, unlike Unity. Only a change from inactive to active in
	/// the hierarchy wakes components.
	/// </summary>
	public void SetActive(bool value)
	{
		bool was = activeInHierarchy;
		activeSelf = value;
		if (!was && activeInHierarchy)
		{
			Enable();
		}
	}

	public T AddComponent<T>() where T : Component, new()
	{
		T c = new T();
		c.gameObject = this;
		components.Add(c);
		if (activeInHierarchy)
		{
			c.Wake();
		}
		return c;
	}

	public T GetComponent<T>()
	{
		return components.OfType<T>().FirstOrDefault();
	}

	public void SendMessage(string method, object value = null)
	{
		foreach (Component c in components.ToArray())
		{
			c.Call(method, value);
		}
	}

	internal void Enable()
	{
		foreach (Component c in components.ToArray())
		{
			c.Wake();
		}
		foreach (Transform t in transform.children.Where(t => t.gameObject.activeSelf).ToArray())
		{
			t.gameObject.Enable();
		}
	}

	internal GameObject Copy(Dictionary<Object, Object> copies)
	{
		GameObject g = new GameObject(name);
		g.activeSelf = activeSelf;
		g.components.Clear();
		copies[this] = g;
		foreach (Component c in components)
		{
			Component k = c.Clone(g);
			g.components.Add(k);
			copies[c] = k;
		}
		g.transform = (Transform)copies[transform];
		g.transform.parent = null;
		g.transform.children = new List<Transform>();
		foreach (Transform t in transform.children)
		{
			t.gameObject.Copy(copies).transform.SetParent(g.transform);
		}
		return g;
	}

	/// <summary>
	/// The object is marked destroyed and detached at once, with no OnDisable or OnDestroy call.
	/// Unity defers destruction to the end of the frame and calls both.
	/// </summary>
	internal void Remove()
	{
		destroyed = true;
		activeSelf = false;
		transform.SetParent(null);
		scene.Remove(this);
		foreach (Component c in components)
		{
			c.destroyed = true;
		}
		foreach (Transform t in transform.children.ToArray())
		{
			t.gameObject.Remove();
		}
	}
}
