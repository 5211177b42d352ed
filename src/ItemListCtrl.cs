/*
 * Rebuilds a list of ItemBuyButton entries from item records. Each call clones a hidden template
 * under plane and destroys the previous entries first.
 */
using UnityEngine;
using GameDataEditor;
using System.Collections.Generic;

public class ItemListCtrl : MonoBehaviour
{
	public RectTransform plane;
	public GameObject copyobj;
	public List<GameObject> list = new List<GameObject>();

	// Use this for initialization
	void Start()
	{
		// The template stays inactive; each clone is activated on its own.
		copyobj.SetActive(false);
	}

	public void CreatList(List<GDEItemData> datas)
	{
		//clean up old list
		for (int i = 0; i < list.Count; i++)
		{
			Destroy(list[i]);
		}
		list = new List<GameObject>();


		//creat new list
		for (int i = 0; i < datas.Count; i++)
		{
			GameObject gb = Instantiate<GameObject>(copyobj);
			gb.transform.SetParent(plane);
			// SetParent keeps world scale by default, so the local scale is reset to one.
			gb.transform.localScale = Vector3.one;
			gb.gameObject.SetActive(true);
			gb.GetComponent<ItemBuyButton>().LoadData(datas[i]);
			list.Add(gb);
		}
	}
}
