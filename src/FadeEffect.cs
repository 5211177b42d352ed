/*
 * Fades a new black Image in over half of time, then sends method to target. It then fades the
 * image out over the other half and destroys it.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class FadeEffect
{
	public static void DoFade(float time, GameObject target, string method)
	{
		Image black = new GameObject("FadeEffect").AddComponent<Image>();
		black.color = new Color(0, 0, 0, 0);
		black.DOFade(1, time / 2).OnComplete(() =>
		{
			target.SendMessage(method);
			black.DOFade(0, time / 2).OnComplete(() => Object.Destroy(black.gameObject));
		});
	}
}
