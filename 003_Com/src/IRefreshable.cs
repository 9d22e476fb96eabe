/// <summary>
/// Contract with two refresh entry points, a plain one and a forced one.
/// </summary>
public interface IRefreshable
{
	void Refresh ();
	void ForceRefresh ();
}
