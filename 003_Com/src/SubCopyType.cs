/// <summary>
/// Pass, new or unopened status for normal and elite copies. NONE is 0.
/// </summary>
public enum SubCopyType
{
	NONE,
	NORMAL_COPY_PASS,
	NORMAL_COPY_NEW,
	NORMAL_COPY_UNOPEN,
	ELITE_COPY_PASS,
	ELITE_COPY_NEW,
	ELITE_COPY_UNOPEN,
}
