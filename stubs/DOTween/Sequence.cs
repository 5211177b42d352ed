// Stand-in for DG.Tweening.Sequence.
namespace DG.Tweening;

public class Sequence : Tween
{
	public Sequence Append(Tween tween)
	{
		return this;
	}
}
