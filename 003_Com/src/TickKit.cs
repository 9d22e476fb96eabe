/// <summary>
/// Switch for the work that waits until the login has reached the game (the back key, order-state
/// polling); LoginLogic turns it on when it leaves the login scene.
/// </summary>
public static class TickKit
{
	public static bool isSwitchOn;
}
