/*
 * Level-select button that shows the level number, a lock image and a star rating. SetLock and
 * SetUnLock set islock and the visuals, and OnClick loads the level only when it is unlocked.
 */
using UnityEngine;
using UnityEngine.UI;
using DarkTonic.MasterAudio;

public class LevelIcon : MonoBehaviour
{
	public Text levelText;
	public Image lockimage;
	public Image[] stars;
	public Image star;
	public Sprite lightStar, darkStar;
	public int level;
	public int starCount;
	public bool islock;
	public Image bg;
	public Sprite normalBgSprite;
	public Sprite lockedbgSprite;
	public bool hideDarkStar = true;
	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{

	}

	[ContextMenu("SetLock")]
	public void SetLock()
	{
		islock = true;
		lockimage.gameObject.SetActive(true);
		star.transform.localScale = Vector3.zero;
		levelText.text = "" + level;
	}

	[ContextMenu("SetUnLock")]
	public void SetUnLock()
	{
		islock = false;
		lockimage.gameObject.SetActive(false);
		star.transform.localScale = Vector3.one;
		levelText.enabled = true;
		levelText.text = "" + level;

		if (starCount != 0)
		{
			// starCount picks stars[starCount - 1]; for example, 2 stars shows stars[1], and zero
			// shows none.
			stars[starCount - 1].gameObject.SetActive(true);
		}
	}

	public void OnClick()
	{
		MasterAudio.PlaySound("Menu_Click01");

		if (!islock)
		{
			// The chosen level is written to user data just before LoadCurrentLevel runs.
			Main.Sington().GetUserData().nowlevel = level;
			CarParkGameRule.LoadCurrentLevel();
			AnalyticsEvent.LogEvent("PlayLevel", "Level" + level, Application.loadedLevelName);
		}
	}
}
