/*
 * Drives one shared dialog. Start stores the instance in a static field. AddInfo fills in the text
 * and price, shows the window, and remembers a target object with method names. OnYes, OnNo or a
 * finished reward ad then hides the window and sends the matching method name to that target.
 * AddInfo works only after some instance has run Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class InfoWindowsCtrl : MonoBehaviour
{
	static InfoWindowsCtrl windows;
	public GameObject window;
	public Text info;
	public Text price;
	public RewardWatchAdButton watchVideo;
	GameObject target;
	string yesMethod, noMethod, watchVideoMethod;

	void Start()
	{
		// The most recently started instance is the one AddInfo fills.
		windows = this;
		watchVideo.availableActionButton = ZallalinSDK.Instance().WatchRewardAd;
		watchVideo.finishWatchAdAction = () =>
		{
			window.SetActive(false);
			target.SendMessage(watchVideoMethod);
		};
	}

	public static void AddInfo(GameObject target, string info, string yesMethod, bool onlyYes = false, string noMethod = "", bool showWatchVideo = false, int money = 0, string watchVideoMethod = "")
	{
		windows.target = target;
		windows.yesMethod = yesMethod;
		windows.noMethod = noMethod;
		windows.watchVideoMethod = watchVideoMethod;
		windows.info.text = info;
		// The price is shown as a bare number, so the default 0 reads "0".
		windows.price.text = "" + money;
		windows.watchVideo.gameObject.SetActive(showWatchVideo);
		windows.window.SetActive(true);
	}

	public void OnYes()
	{
		window.SetActive(false);
		target.SendMessage(yesMethod);
	}

	public void OnNo()
	{
		window.SetActive(false);
		target.SendMessage(noMethod);
	}
}
