/// <summary>
/// Five ratio options. R9_16 is 0 and the default, and R3_4 is 4.
/// </summary>
public enum RatioType
{
	R9_16,
	R3_5,
	R10_16,
	R2_3,
	R3_4,
}
