// Stand-in for DG.Tweening.DOTween.
namespace DG.Tweening;

public static class DOTween
{
	public static Sequence Sequence()
	{
		return new Sequence();
	}
}
