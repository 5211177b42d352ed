/*
 * Loads Level1 and checks the vehicle keys, the door triggers, the level builder, the lamp
 * projector and the disco light through the returned screen.
 */
using Xunit;

public class LevelTests : HostTest
{
	[Fact]
	public void KeysGetOnAndOffTheBus()
	{
		// Key V is expected to make the vehicle usable and key C to make it unusable again.
		Assert.Contains("isCanUse=True", Do("load Level1", "key V"));
		// Entering the door trigger sets havePeople, and leaving it clears it.
		Assert.Contains("isCanUse=False\n    Door havePeople=True", Do("key C", "click Door OnTriggerEnter"));
		Assert.Contains("havePeople=False", Do("click Door OnTriggerExit"));
	}

	[Fact]
	public void CreatLevelKeepsNumberMissionsAndOneFinal()
	{
		string screen = Do("load Level1", "click LevelCreator CreatLevel");
		// Split gives one more piece than there are matches, so 5 means four Mission entries and 2
		// means one Final.
		Assert.Equal(5, screen.Split("Mission").Length);
		Assert.Equal(2, screen.Split("Final").Length);
		// The start point's x must be two characters ending in 0, such as 30, with y 2.5 and z 0.
		Assert.Matches(@"StartPoint at \(\d0, 2.5, 0\)", screen);
	}

	[Fact]
	public void LampProjectorFollowsVisibility()
	{
		// The projector starts disabled, visibility turns it on, and invisibility turns it off
		// again.
		Assert.Contains("Lamp [Projector disabled]", Do("load Level1"));
		Assert.DoesNotContain("Projector disabled", Do("click Lamp OnBecameVisible"));
		Assert.Contains("Lamp [Projector disabled]", Do("click Lamp OnBecameInvisible"));
	}

	[Fact]
	public void DiscoLightEndsOnBlue()
	{
		// The stub runs OnComplete as soon as a tween is made, so the whole colour sequence
		// finishes during load and the light shows its last colour, blue.
		Assert.Contains("Disco rgba(0, 0, 1, 1)", Do("load Level1"));
	}
}
