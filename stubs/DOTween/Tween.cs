// Stand-in for DG.Tweening.Tween; with no clock, a tween ends when made.
using System;

namespace DG.Tweening;

public class Tween
{
	public Tween SetDelay(float delay)
	{
		return this;
	}

	public Tween SetLoops(int loops, LoopType loopType)
	{
		return this;
	}

	public Tween OnComplete(Action action)
	{
		action();
		return this;
	}
}
