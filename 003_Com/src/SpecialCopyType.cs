/// <summary>
/// Special copy kind: NONE at 0, then physics immune or magic immune.
/// </summary>
public enum SpecialCopyType
{
	NONE,
	PHYSICS_IMMUNE,
	MAGIC_IMMUNE,
}
