/*
 * Stores stat values as fractions of the maximum given to Init, so 120 of 150 gives 0.8. Init must
 * run before FreshInfo.
 */
using UnityEngine;

public class ImageSlot : MonoBehaviour
{
	public float best;
	public float now;
	float maxValue;

	public void Init(float maxValue, float max)
	{
		this.maxValue = maxValue;
		best = max / maxValue;
	}

	public void FreshInfo(float now)
	{
		this.now = now / maxValue;
	}
}
