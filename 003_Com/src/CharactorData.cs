using UnityEngine;
using Com.Cyvenex.H1;

/// <summary>
/// 人物角色数据
/// </summary>
public class VarCharactorData{

	/// <summary>
	/// 对应角色Id
	/// </summary>
	public int Id;
	/// <summary>
	/// 力量值
	/// </summary>
	public int Strength;

	/// <summary>
	/// 最大魔法值
	/// </summary>
	public int MaxMagic;

	/// <summary>
	/// 当前魔法值
	/// </summary>
	public int CurrentMagic;

	/// <summary>
	/// 位置列表
	/// </summary>
	public int[] Positions = new int[4];
	/// <summary>
	/// 经验值
	/// </summary>
	public int Exp;

	/// <summary>
	/// 成长率
	/// </summary>
	public int GrowthRate;

    /// <summary>
    /// 关联角色数据
    /// </summary>
    public VarCharactorData[] SubCharactors = new VarCharactorData[6];
    
    
	
}

/// <summary>
/// 敌人角色数据
/// </summary>
public class VarEnemyData : VarCharactorData{
	
    /// <summary>
    /// 经验
    /// </summary>
    public int EnemyExp;
	
	/// <summary>
	/// 魔法抗性
	/// </summary>
	public int[] MagicResistances;
	/// <summary>
	/// 攻击间隔
	/// </summary>
	public float[] AttackIntervals;
    
    
}
