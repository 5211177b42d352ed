// Stand-in for the Zallalin ads and billing SDK; billing is unpaid unless a test sets paid.
public class ZallalinSDK
{
	public static bool paid;
	static ZallalinSDK sdk = new ZallalinSDK();
	public bool interstitialsOff;

	public static ZallalinSDK Instance()
	{
		return sdk;
	}

	public void BillItem(ZallalinComponent component, string key)
	{
		if (paid)
		{
			component.BuySucceeded();
		}
	}

	public void WatchRewardAd(RewardWatchAdButton button)
	{
		button.finishWatchAdAction();
	}

	public void CloseAdMobeInterstitialAllTheTime()
	{
		interstitialsOff = true;
	}
}
