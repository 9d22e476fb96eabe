/// <summary>
/// Exposes a readable and writable IsTip flag on implementing types.
/// </summary>
public interface ITipable
{
	bool IsTip { get; set; }
}
