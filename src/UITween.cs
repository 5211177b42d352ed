/*
 * Registers each UITween in a static map under its object's name during Awake, so panels can be
 * shown or hidden by name. ShowTween activates the object and scales it from zero to one over 0.3
 * s. HideTween scales it to zero and then deactivates it. isTweening stays true while either runs.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class UITween : MonoBehaviour
{
	static Dictionary<string, UITween> tweens = new Dictionary<string, UITween>();
	bool isTweening;

	void Awake()
	{
		// A later object with the same name replaces the earlier entry.
		tweens[gameObject.name] = this;
	}

	public static void ShowTween(string name)
	{
		// An unregistered name throws KeyNotFoundException here and in the other lookups.
		UITween tween = tweens[name];
		tween.gameObject.SetActive(true);
		tween.transform.localScale = Vector3.zero;
		tween.isTweening = true;
		tween.transform.DOScale(Vector3.one, 0.3f).OnComplete(() => tween.isTweening = false);
	}

	public static void HideTween(string name)
	{
		UITween tween = tweens[name];
		tween.isTweening = true;
		tween.transform.DOScale(Vector3.zero, 0.3f).OnComplete(() =>
		{
			tween.isTweening = false;
			tween.gameObject.SetActive(false);
		});
	}

	public static void SetTweenHide(string name)
	{
		tweens[name].transform.localScale = Vector3.zero;
		tweens[name].gameObject.SetActive(false);
	}

	public static bool GetIsTweening(string name)
	{
		return tweens[name].isTweening;
	}
}
