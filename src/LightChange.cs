using UnityEngine;
using DG.Tweening;

public class LightChange : MonoBehaviour
{
	private Light light;
	// Use this for initialization
	void Start()
	{
		light = GetComponent<Light>();
		// Each step takes 0.5 s, and the first tweens from the light's current color to red.
		Sequence s =DOTween.Sequence();
		s.Append(light.DOColor(Color.red, 0.5f));
		s.Append(light.DOColor(Color.green, 0.5f));
		s.Append(light.DOColor(Color.blue, 0.5f));
		// -1 loops forever. Yoyo plays red to blue and then back, which is 1.5 s each way and 3 s
		// per full cycle.
		s.SetLoops(-1, LoopType.Yoyo);
	}

	// Update is called once per frame
	void Update()
	{

	}
}
