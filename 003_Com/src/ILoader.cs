/// <summary>
/// Implementers report through LoadComplete whether their loading has finished.
/// </summary>
public interface ILoader
{
	bool LoadComplete ();
}
