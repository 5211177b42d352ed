/*
 * Checks the level-select screen and the help screen: which icons and stars show, how levels and
 * back buttons route between scenes, and that the help panel returns when its controller is
 * enabled again.
 */
using UnityEngine;
using Xunit;

public class MenuTests : HostTest
{
	[Fact]
	public void OpenLevelsOfTheSceneLoadThroughLoading()
	{
		string screen = Do("load LevelSelect", "click LevelIcon#4 OnClick");
		// Subtracting one from the piece count gives four LevelIcon entries, and clicking the
		// fourth is expected to leave the level select open.
		Assert.Equal(4, screen.Split("LevelIcon").Length - 1);
		Assert.Contains("Star3", screen);
		Assert.StartsWith("Level2", Do("click LevelIcon#2 OnClick"));
		// AnalyticsEvent logs through Debug.Log, so the event reaches the captured log.
		Assert.Contains("Event PlayLevel Level2 LevelSelect", log.ToString());
		Assert.StartsWith("Garage", Do("load LevelSelect", "click LevelSelect Back"));
	}

	[Fact]
	public void HelpShowsItsPanelWhenEnabled()
	{
		Do("load Help");
		GameObject help = GameObject.Find("HelpCtrl");
		help.SetActive(false);
		// The help controller is hidden first and then enabled again, which is expected to bring
		// back the Help panel.
		UITween.SetTweenHide("Help");
		help.SetActive(true);
		Assert.NotNull(GameObject.Find("Help"));
		Assert.StartsWith("Cover", Do("click HelpCtrl OnBack"));
		Assert.StartsWith("SceneSelect", Do("load Help", "click HelpCtrl OnNext"));
	}
}
