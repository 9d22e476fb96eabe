/// <summary>
/// Load status for data. NONE is 0, so it is the default value.
/// </summary>
public enum ActDataState
{
	NONE,LOADING, LOAD_SUCCESS, LOAD_FAIL, 
}
