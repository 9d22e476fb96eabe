/// <summary>
/// Text ids (LanguageTools.GetText) that code refers to by name.
/// </summary>
public enum ReturnStringData
{
	GUIDE_WORDS_7 = 1209,
	TIP_LOTTERY_CIRCLE_TEN = 2405,
	TIP_LOTTERY_LIMIT = 2408,
}
