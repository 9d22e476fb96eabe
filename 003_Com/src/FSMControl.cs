/// <summary>
/// Owner of one state machine; subclasses register their states on m_machine and drive it from
/// their own Update.
/// </summary>
public class FSMControl
{
	protected FSMMachine m_machine = new FSMMachine();
}
