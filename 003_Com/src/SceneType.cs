/// <summary>
/// Scene kind: none, UI or battle, with NONE as the 0 default.
/// </summary>
public enum SceneType
{
	NONE,
	UI,
	BATTLE,
}
