/// <summary>
/// Payload of DataMessage.ADD_EQUIPMENT: gear or fragments changed, or soul stones changed.
/// </summary>
public enum EquipChangeType
{
	TAKE_ON_OFF,
	MERGE,
}
