// Stand-in for the Zallalin SDK's RewardWatchAdButton.
using System;
using UnityEngine;

public class RewardWatchAdButton : MonoBehaviour
{
	public Action finishWatchAdAction;
	public Action<RewardWatchAdButton> availableActionButton;

	public void OnClick()
	{
		availableActionButton(this);
	}
}
