// Stand-in for DG.Tweening.LoopType.
namespace DG.Tweening;

public enum LoopType
{
	Yoyo
}
