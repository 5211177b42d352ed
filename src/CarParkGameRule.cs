/// <summary>
/// Loads the scene named Level plus the saved nowlevel, such as Level3, through Loading.
/// </summary>
public class CarParkGameRule
{
	public static void LoadCurrentLevel()
	{
		Loading.LoadScene("Level" + Main.Sington().GetUserData().nowlevel, "Loading");
	}
}
