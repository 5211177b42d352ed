// Stand-in for DOTween's shortcut extensions.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening;

public static class ShortcutExtensions
{
	/// <summary>
	/// Does nothing here, while DOTween's DOKill stops the tweens running on the target.
	/// </summary>
	public static void DOKill(this Transform target)
	{
	}

	/// <summary>
	/// Leaves the scale unchanged, while DOTween shakes it over the duration.
	/// </summary>
	public static Tween DOShakeScale(this Transform target, float duration, float strength, int vibrato, float randomness)
	{
		return new Tween();
	}

	/// <summary>
	/// Sets the end value at once instead of animating it over the duration, and DOColor and DOFade
	/// below do the same.
	/// </summary>
	public static Tween DOScale(this Transform target, Vector3 endValue, float duration)
	{
		target.localScale = endValue;
		return new Tween();
	}

	public static Tween DOColor(this Light target, Color endValue, float duration)
	{
		target.color = endValue;
		return new Tween();
	}

	public static Tween DOFade(this Image target, float endValue, float duration)
	{
		target.color.a = endValue;
		return new Tween();
	}
}
