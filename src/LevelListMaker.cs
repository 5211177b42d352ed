/*
 * Makes count active copies of the template copyobj under plane, resets each copy's scale to one,
 * and returns them in order. Start hides the template itself.
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelListMaker : MonoBehaviour
{
	public RectTransform plane;
	public GameObject copyobj;

	void Start()
	{
		copyobj.SetActive(false);
	}

	public List<GameObject> MakeList(int count)
	{
		List<GameObject> list = new List<GameObject>();
		for (int i = 0; i < count; i++)
		{
			GameObject gb = Instantiate<GameObject>(copyobj);
			gb.transform.SetParent(plane);
			gb.transform.localScale = Vector3.one;
			gb.SetActive(true);
			list.Add(gb);
		}
		return list;
	}
}
