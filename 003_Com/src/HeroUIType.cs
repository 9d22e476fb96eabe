/// <summary>
/// Mode of a hero picking screen.
/// </summary>
public enum HeroUIType
{
	none,
}
