/// <summary>
/// Row position: none, front, middle or rear. NONE is the default 0.
/// </summary>
public enum PositionType
{
	NONE,
	FRONT,
	MIDDLE,
	REAR,
}
