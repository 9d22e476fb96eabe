/*
 * Holds one hero's equipment slot for the UI: item data copied from a base equipment or a goods
 * record, plus enchant level, progress and three per-property tables. A slot starts as NOT_HAVE.
 * RefreshState moves an unworn slot between NOT_HAVE, HAVE_CAN_DRESS and HAVE_CANNOT_DRESS from
 * the item count and the hero's level, while SetData, FakeEquip and FirstEquip set HAD_DRESS.
 * SetData must run after quality is set, because the enchant cost lookup reads it. Each equip path
 * calls UpdateAttributes so the property tables match the enchant level, and EnchantEquip adds
 * progress, rolls over levels and tells the hero how many levels were gained.
 */
using UnityEngine;
using System.Collections.Generic;

using EquipmentState = UI.EquipmentState;

using DictGoods = Com.Cyvenex.H1.DbModel.DictGoods;
using DictGoodsProp = Com.Cyvenex.H1.DbModel.DictGoodsProp;
using InstHeroEquip = Com.Cyvenex.H1.DbModel.InstHeroEquip;
using DictGoodsBlo = Com.Cyvenex.H1.Blo.DictGoodsBlo;
using DictEquipEnchantData = Com.Cyvenex.H1.Blo.DictEquipEnchantData;

namespace UI
{
	/// <summary>
	/// UI英雄装备数据
	/// </summary>
	public class UIHeroEquipment : UIEquipment
	{
		/// <summary>
		/// Filled from the worn record's Id in SetData; stays 0 for a slot that was never loaded
		/// from a record.
		/// </summary>
		public long hid;					//玩家id：主键
		public long playerId;
		public int heroId;					//英雄id：索引
		public int enchantLevel;			//强化等级：初始为0
		/// <summary>
		/// Progress toward the next level; EnchantEquip brings it back below enchantMaxExp and
		/// resets it to 0 on reaching the top level.
		/// </summary>
		public int enchantExp = 0;			//当前强化进度
		public int enchantMaxLevel;
		/// <summary>
		/// Progress needed to leave the current level, looked up from the enchant table by level
		/// and quality.
		/// </summary>
		public int enchantMaxExp;
		public int equipType;			//装备类型ID[0衣服，1武器，2帽子，3腰带，4鞋子，5戒指，6项链]
		
		
		//基础属性数据-包括装备本身和强化属性
		public Dictionary<int, float> basePropInfo = new Dictionary<int, float>();			//基础属性加成
		public Dictionary<int,float> equipProp = new Dictionary<int, float>();//每点装备提升属性数据
		/// <summary>
		/// UpdateAttributes writes this only when enchantLevel is above 0, so at level 0 it is left
		/// untouched.
		/// </summary>
		public Dictionary<int, float> propDetail = new Dictionary<int, float>();//每点装备提升属性数据
		
		public EquipmentState equipmentState = EquipmentState.NOT_HAVE;
		
		/// <summary>
		/// Copies the base equipment's item fields one by one, then zeroes the enchant data; hid
		/// and the property tables stay empty until SetData or FakeEquip.
		/// </summary>
		public UIHeroEquipment(UIEquipment eqBase, int heroId, int equipType)
		{
			//加载base数据
			this.ID = eqBase.ID;
			this.quality = eqBase.quality;
			this.Level = eqBase.Level;
			this.SubLevel = eqBase.SubLevel;
			this.Name = eqBase.Name;
			this.Icon = eqBase.Icon;
			this.count = eqBase.count;
			this.Gold = eqBase.Gold;
			this.BattleValue = eqBase.BattleValue;
			this.Recipe = eqBase.Recipe;
			this.Description = eqBase.Description;
			this.TopCount = eqBase.TopCount;
			this.Order = eqBase.Order;
			this.GenerateTime = eqBase.GenerateTime;
			this.CompoundId = eqBase.CompoundId;
			this.Attack = eqBase.Attack;
			this.type = eqBase.type;
			this.CountMax = eqBase.CountMax;
			this.CompoundCount = eqBase.CompoundCount;
			this.heroId = heroId;
			this.equipType = equipType;
			this.enchantLevel = 0;
			this.enchantExp = 0;
			this.enchantMaxLevel = 0;
			this.enchantMaxExp = 0;
			this.equipmentState = EquipmentState.NOT_HAVE;
		}
		
		/// <summary>
		/// Lets the base class fill the item fields from the goods record, then resets enchant data
		/// and state as the copying constructor does.
		/// </summary>
		public UIHeroEquipment(DictGoods db, int heroId, int equipType) : base(db)
		{
			this.heroId = heroId;
			this.equipType = equipType;
			this.enchantLevel = 0;
			this.enchantExp = 0;
			this.enchantMaxLevel = 0;
			this.enchantMaxExp = 0;
			this.equipmentState = EquipmentState.NOT_HAVE;
		}
		
		public UIHeroEquipment()
		{
			
		}
		
		/// <summary>
		/// 装备是否已经满强
		/// </summary>
		public bool IsFullEnchant
		{
			get
			{
				// While enchantMaxLevel is still 0, as after either constructor, every slot counts
				// as fully enchanted until SetData or FakeEquip loads the real maximum.
				if (enchantLevel >= enchantMaxLevel)
					return true;
				return false;
			}
		}
		
		/// <summary>
		/// 计算总强化进度
		/// </summary>
		public int TotalExp
		{
			get
			{
				int totalEp = 0;
				// Adds the cost of each completed level, 0 through enchantLevel-1, at this
				// quality, then the current progress; e.g. level 2 with costs 10 and 20 and 5
				// progress gives 35.
				for (int i = 0; i < this.enchantLevel; i++)
				{
					totalEp += DictEquipEnchantData.GetEquipEnchantLevelUpExp(i, (int)this.quality);
				}
				totalEp += this.enchantExp;
				return totalEp;
			}
		}
		
		
		/// <summary>
		/// 更新数据
		/// </summary>
		public void UpdateAttributes()
		{
			// ValNum goes to basePropInfo and LevelProp to equipProp, both keyed by PropId and
			// overwriting earlier values; e.g. LevelProp 1.5 at enchant level 4 stores 6 in
			// propDetail.
			List<DictGoodsProp> attributes = DictGoodsBlo.GetGoodsAllBasePropByid(this.ID);
			foreach (var item in attributes)
			{
				basePropInfo[item.PropId] = (float)item.ValNum;
				equipProp[item.PropId] = (float)item.LevelProp;
				if (enchantLevel > 0)
					propDetail[item.PropId] = equipProp[item.PropId] * enchantLevel;
			}
		}
		
		/// <summary>
		/// 刷新装备状态
		/// </summary>
		public EquipmentState RefreshState()
		{
			switch (equipmentState)
			{
			// A worn slot keeps its state; only the unworn states are recomputed.
			case EquipmentState.HAD_DRESS:
				return equipmentState;
			case EquipmentState.NOT_HAVE:
			case EquipmentState.HAVE_CAN_DRESS:
			case EquipmentState.HAVE_CANNOT_DRESS:
				int compoundCount = GetEquipById(this.ID).CouldCompoundCount();
				if (compoundCount <= 0)
				{
					equipmentState = EquipmentState.NOT_HAVE;
				}
				else
				{
					// With a count above 0, a hero at or above the item's Level gets
					// HAVE_CAN_DRESS and otherwise HAVE_CANNOT_DRESS; e.g. hero level 20 against
					// item Level 25 gives HAVE_CANNOT_DRESS.
					int heroLevel = UIHero.GetHeroById(this.heroId).Level;
					// Compares the hero's level with Level.
					if (heroLevel >= this.Level)
					{
						equipmentState = EquipmentState.HAVE_CAN_DRESS;
					}
					else
					{
						equipmentState = EquipmentState.HAVE_CANNOT_DRESS;
					}
				}
				return equipmentState;
			default:
				return equipmentState;
			}
		}
		
		/// <summary>
		/// 通过英雄装备初始化
		/// </summary>
		public void SetData(InstHeroEquip equip)
		{
			this.hid = equip.Id;
			this.heroId = equip.HeroId;
			this.enchantLevel = equip.CurrentLevel;
			this.enchantExp = equip.CurrentExp;
			// The maximum level comes from the item's quality. The cost of the next level comes
			// from quality, which must already be set from the base item.
			this.enchantMaxLevel = DictEquipEnchantData.GetEquipEnchantMaxLevelById(DictGoodsBlo.GetGoodById(equip.GoodsId).GQId);
			this.enchantMaxExp = DictEquipEnchantData.GetEquipEnchantLevelUpExp(this.enchantLevel, (int)this.quality);
			this.equipType = equip.EquipLocation;
			// Runs after enchantLevel is loaded so propDetail uses the worn level.
			UpdateAttributes();
			this.equipmentState = EquipmentState.HAD_DRESS;
		}
		
		/// <summary>
		/// 伪穿装
		/// </summary>
		public void FakeEquip()
		{
			// Equips on the client alone: enchant restarts at level 0 with its limits read from
			// the item's goods entry, one item leaves stock, the hero gains the slot's attributes
			// and ADD_EQUIPMENT is posted.
			this.enchantLevel = 0;
			this.enchantExp = 0;
			this.enchantMaxLevel = DictEquipEnchantData.GetEquipEnchantMaxLevelById(DictGoodsBlo.GetGoodById(this.ID).GQId);
			this.enchantMaxExp = DictEquipEnchantData.GetEquipEnchantLevelUpExp(this.enchantLevel, (int)this.quality);
			this.equipmentState = EquipmentState.HAD_DRESS;
			UpdateAttributes();
			GetEquipById(this.ID).AddCount(-1);
			UIHero.GetHeroById(this.heroId).ATTR_AddEquip(this.equipType);
			
			DataMessageTool.AddMessage(DataMessage.ADD_EQUIPMENT, 0);
		}
		/// <summary>
		/// 重新伪穿装
		/// </summary>
		public void ReFakeEquip(InstHeroEquip equip)
		{
			// Reloads from a record without touching stock or hero attributes, and posts
			// TAG_CHANGE instead of ADD_EQUIPMENT.
			SetData(equip);
			DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 0);
		}

		/// <summary>
		/// 英雄第一次穿装
		/// </summary>
		public void FirstEquip(InstHeroEquip equip)
		{
			// Every call takes one more item from stock and adds the slot to the hero again.
			SetData(equip);
			GetEquipById(this.ID).AddCount(-1);
			UIHero.GetHeroById(this.heroId).ATTR_AddEquip(this.equipType);
			DataMessageTool.AddMessage(DataMessage.ADD_EQUIPMENT, 0);
		}
		
		/// <summary>
		/// 强化装备
		/// </summary>
		/// <param name="numbers">强化石个数</param>
		public bool EnchantEquip(int numbers)
		{
			bool isUp = false;
			enchantExp += numbers;
			int enchantLevelOld = enchantLevel;
			// Each pass spends one level's cost; e.g. progress 8 plus 15 stones is 23 against a
			// cost of 20, giving the next level with 3 left, and the loop goes on if 3 still meets
			// the new cost.
			while(enchantExp >= enchantMaxExp)
			{
				this.enchantLevel++;
				// At the top level leftover progress is dropped and the cost becomes the last
				// level's, so the loop ends as long as that cost is above 0.
				if (enchantLevel >= enchantMaxLevel)
				{
					this.enchantExp = 0;
					enchantMaxExp = DictEquipEnchantData.GetEquipEnchantLevelUpExp(enchantMaxLevel-1, DictGoodsBlo.GetGoodById(this.ID).GQId);
				}
				else
				{
					this.enchantExp -= enchantMaxExp;
					enchantMaxExp = DictEquipEnchantData.GetEquipEnchantLevelUpExp(enchantLevel, DictGoodsBlo.GetGoodById(this.ID).GQId);
				}
			}
			// The hero receives the number of levels gained, e.g. going from 3 to 5 passes 2.
			if (enchantLevel - enchantLevelOld > 0)
			{
				UIHero.GetHeroById(this.heroId).ATTR_EnchantEquip(this.equipType, enchantLevel-enchantLevelOld);
				UpdateAttributes();
				isUp = true;
			}
			// Posted on every call, even when no level was gained.
			DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, heroId);
			return isUp;
		}

		/// <summary>
		/// This and the following read-only properties return equipmentState, the three property
		/// tables, enchantLevel, equipType and TotalExp, in that order.
		/// </summary>
		public EquipmentState ࡸ
		{
			get { return equipmentState; }
		}

		public Dictionary<int, float> bxm
		{
			get { return basePropInfo; }
		}

		public Dictionary<int, float> ࣂ
		{
			get { return equipProp; }
		}

		public Dictionary<int, float> ࡻ
		{
			get { return propDetail; }
		}

		public int ࢿ
		{
			get { return enchantLevel; }
		}

		public int ࢸ
		{
			get { return equipType; }
		}

		public int ࡏ
		{
			get { return TotalExp; }
		}
	}
}
