/// <summary>
/// 装备数据
/// </summary>
public class VarEquipData
{
	/// <summary>
	/// 对应装备Id
	/// </summary>
	public int EquipId;
	
	/// <summary>
	/// 对应角色Id：0代表没有角色穿戴
	/// </summary>
	public int CharactorId;
	
	/// <summary>
	/// 对应装备模型Id
	/// </summary>
	public int ModelId;
	
}
