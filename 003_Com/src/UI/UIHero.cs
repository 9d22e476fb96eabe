/*
 * Models one hero and computes its stats, fight score and upgrade costs from static table rows and
 * player instance data. Static members keep a shared registry of all heroes in StaticData.ࢴ,
 * answer roster-wide questions such as summonable ids, the notice flag and sort order, and react
 * to hero, battle and equipment messages. Stats live in heroAttrs as a base value and an Add value
 * per property, and InitheroAttributes must run before any stat property is touched. A full
 * rebuild loads quality props, resets heroAttrs, loads growth, then runs RefreshFullBaseAttrs,
 * RefreshAddAttr, RefreshFullAddAttrs and the fight score in that order. Level-up, evolve, equip
 * and advance instead gather deltas in changeValues through AddAttrChange and apply them with
 * AddChangeValues.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using NetWork.Layer;
using DictCopyEnemy = Com.Cyvenex.H1.DbModel.DictCopyEnemy;
using DictEquipLevelFightPower = Com.Cyvenex.H1.DbModel.DictEquipLevelFightPower;
using DictGoods = Com.Cyvenex.H1.DbModel.DictGoods;
using DictHero = Com.Cyvenex.H1.DbModel.DictHero;
using DictHeroQuality = Com.Cyvenex.H1.DbModel.DictHeroQuality;
using DictHeroQualityFightPower = Com.Cyvenex.H1.DbModel.DictHeroQualityFightPower;
using DictHeroQualityProp = Com.Cyvenex.H1.DbModel.DictHeroQualityProp;
using DictHeroSkill = Com.Cyvenex.H1.DbModel.DictHeroSkill;
using DictHeroStar = Com.Cyvenex.H1.DbModel.DictHeroStar;
using DictHeroStarLevelFightPower = Com.Cyvenex.H1.DbModel.DictHeroStarLevelFightPower;
using DictLevel = Com.Cyvenex.H1.DbModel.DictLevel;
using DictStar = Com.Cyvenex.H1.DbModel.DictStar;
using InstHeroEquip = Com.Cyvenex.H1.DbModel.InstHeroEquip;
using InstHeroSkill = Com.Cyvenex.H1.DbModel.InstHeroSkill;
using InstPlayerHero = Com.Cyvenex.H1.DbModel.InstPlayerHero;

namespace UI
{
	public class UIHero
	{
		/// <summary>
		/// Ratios that turn a primary stat into derived stats. AddStrength, AddAgility,
		/// AddInteligence, AddAttrChange and both RefreshFull methods all use these same constants,
		/// so incremental and full recomputation stay in step. PhyDefPerStrength and
		/// PhyDefPerAgility are the floats nearest 1/7 and 1/12: 7 strength gives 1 physical
		/// defense and 12 agility gives 1.
		/// </summary>
		private const float HpPerStrength = 18f;
		private const float PhyAtkPerAgility = 0.39f;
		private const float MagAtkPerIntelligence = 2.4f;
		private const float PhyDefPerStrength = 0.14285715f;
		private const float PhyDefPerAgility = 0.083333336f;
		private const float MagDefPerIntelligence = 0.1f;
		private const float PhyCritPerAgility = 0.4f;

		public float moveSpeed = 220;
		protected int heroId;
		protected string heroName;
		protected AttributeType mainAttribute;
		protected PositionType position;
		protected int displayOrder;

		/// <summary>
		/// Per-property stat storage keyed by DictPropEnum. Every stat property below indexes it
		/// directly, so InitheroAttributes must fill it before any of them is read or written;
		/// otherwise the indexer throws KeyNotFoundException.
		/// </summary>
		private Dictionary<DictPropEnum, HeroAttr> heroAttrs = new Dictionary<DictPropEnum, HeroAttr>();//新人物属性
		
		public string modelName;
		public bool isMale;
		protected int level;
		protected int quality;
		public int maxQuality;
		/// <summary>
		/// Scratch map of pending deltas keyed by int property id. Each ATTR_ method clears it,
		/// fills it through AddAttrChange and flushes it with AddChangeValues, so its contents only
		/// matter within one such call.
		/// </summary>
		public Dictionary<int, float> changeValues = new Dictionary<int, float>();
		public float qualityRatio;
		public int initialStar;

		public int returnShardCount;
		protected int star;
		public bool isElite;
		public int maxStar;
		public int maxSkillPoint;

		protected int exp;
		public int levelUpExp;
		public UIHeroSkill[] skills = new UIHeroSkill[5];//新人物技能
		protected bool isOwned;
		public UIHeroEquipment[] equipments = new UIHeroEquipment[6];
		public int evolveShardCost;
		public int evolveMoneyCost;
		public Dictionary<int, int> advanceReturnItems = new Dictionary<int, int>();
		public int summonShardCost;
		public int summonMoneyCost;
		public int shardId;
		public long instanceId;
		private Dictionary<Com.Cyvenex.H1.DictEnum.DictPropEnum, DictHeroQualityProp> qualityProps;
		public float attackRange;
		public float attackInterval;
		public string iconName;
		public string portraitName;
		public string prefabName;
		public float baseStrength;
		public float strengthGrowth;
		public float baseIntelligence;
		public float intelligenceGrowth;
		public float baseAgility;
		public float agilityGrowth;
		public float basePhyAtk;
		public float baseMagAtk;
		public float basePhyDef;
		public float baseMagDef;
		public float baseHp;
		public float basePhyCrit;

		public int fightScore;
		public int lockState;
		public int currStarExp;
		public int maxLevelCanUp;
		public bool isNew;
		public DictHero dictHero;
		public int hqid;
		public int levelId;
		public int starId;

		public bool isBoss;

		///<升级所需经验值>
		private static List<int> levelUpExpList;

		public UIHero()
		{
		}

		/// <summary>
		/// Builds a hero from its table row, taking star data from the supplied lists instead of
		/// DictStarDataBlo. Level and quality start at -1, star and exp at 0, and the hero stays
		/// unowned until SetHeroData runs. heroAttrs is left empty, so stats stay unreadable until
		/// RefreshHeroAttribute or RefreshMonsterAttribute is called.
		/// </summary>
		public UIHero(DictHero hero, List<DictStar> stars, List<DictHeroQuality> qualities)
		{
			this.moveSpeed =(float)hero.gpt.Value;
			this.attackRange =(float)hero.ࠋ.Value;
			this.attackInterval =(float) hero.gpu.Value;
			this.heroId =hero.ࡘ;
			this.heroName =hero.gpi;
			this.mainAttribute =(AttributeType)hero.ࠨ;
			this.modelName =hero.gpv;
			this.isMale = hero.ࠎ.Equals("m");
			this.iconName =hero.gpx;
			this.portraitName =hero.gpr;
			this.prefabName =hero.gpq;
			this.shardId =hero.ࠁ;
			this.position =(PositionType)hero.gps;
			this.displayOrder =hero.ࡎ;
			this.dictHero = hero;
			DictStar dictStar = null;
			foreach (DictStar current in stars)
			{
				if (current.ࢹ == hero.ࢀ)
				{
					dictStar =current;
					break;
				}
			}
			// Summon cost is the running total of ࢁ over stars in list order, up to and including
			// the entry whose ࢹ matches the starting star ࢀ. With ࢁ values 10, 20 and 30 and a
			// match on the second entry, summonShardCost is 30, so the list order matters.
			int num = 0;
			foreach (DictStar current2 in stars)
			{
				num +=current2.ࢁ;
				if (current2.ࢹ == hero.ࢀ)
				{
					break;
				}
			}
			this.summonShardCost =num;
			this.summonMoneyCost =hero.gpp.Value;


			this.baseStrength =(float) hero.gpj;
			this.baseIntelligence =(float) hero.gpl;
			this.baseAgility =(float) hero.gpk;
			this.basePhyAtk =(float) hero.gpm;
			this.baseMagAtk =(float) hero.gpn;
			this.basePhyDef =(float) hero.ࢨ;
			this.baseMagDef =(float) hero.ࡏ;
			this.baseHp =(float) hero.gpo;
			this.basePhyCrit =(float) hero.ࢷ;
			this.isElite =(hero.gpw.Value == 50);
			this.initialStar =hero.ࢀ;
			// stars must contain an entry whose ࢹ equals hero.ࢀ; otherwise dictStar stays null and
			// this read throws NullReferenceException.
			this.returnShardCount =dictStar.ࡪ;
			// Here maxQuality and maxStar are plain list counts, while the other constructor asks
			// DictHeroQualityBlo and DictStarDataBlo.
			this.maxQuality =qualities.Count;
			this.maxStar =stars.Count;
			// Level and quality of -1 mark a hero with no instance data yet; HeroFrameName maps
			// quality -1 to the first frame.
			this.level =-1;
			this.quality =-1;
			this.star =0;
			this.exp =0;
			this.isOwned =false;
			this.evolveMoneyCost =0;
			this.levelUpExp =0;
		}

		/// <summary>
		/// Sets up the same fields as the list-based constructor, but the star-derived values come
		/// from DictStarDataBlo lookups.
		/// </summary>
		public UIHero(DictHero hero )
		{
			this.moveSpeed =(float)hero.gpt.Value;
			this.attackRange =(float)hero.ࠋ.Value;
			this.attackInterval =(float) hero.gpu.Value;
			this.heroId =hero.ࡘ;
			this.heroName =hero.gpi;
			this.mainAttribute =(AttributeType)hero.ࠨ;
			this.modelName =hero.gpv;
			this.isMale = hero.ࠎ.Equals("m");
			this.iconName =hero.gpx;
			this.portraitName =hero.gpr;
			this.prefabName =hero.gpq;
			this.shardId =hero.ࠁ;
			this.position =(PositionType)hero.gps;
			this.displayOrder =hero.ࡎ;
			this.dictHero = hero;
			// Summon cost sums GetDictHeroStarExpMaxById for star ids 1 through ࢀ. With ࢀ = 2 it
			// is the value for id 1 plus the value for id 2. With ࢀ = 0 the loop does not run and
			// the cost is 0.
			int num = 0;
			for (int i = 0; i < hero.ࢀ; i++)
			{
				num +=DictStarDataBlo.GetDictHeroStarExpMaxById(i + 1);
			}
			this.summonShardCost =num;
			this.summonMoneyCost =hero.gpp.Value;

			this.baseStrength =(float) hero.gpj;
			this.baseIntelligence =(float) hero.gpl;
			this.baseAgility =(float) hero.gpk;
			this.basePhyAtk =(float) hero.gpm;
			this.baseMagAtk =(float) hero.gpn;
			this.basePhyDef =(float) hero.ࢨ;
			this.baseMagDef =(float) hero.ࡏ;
			this.baseHp =(float) hero.gpo;
			this.basePhyCrit =(float) hero.ࢷ;
			this.isElite =(hero.gpw.Value == 50);

			this.initialStar =hero.ࢀ;
			this.returnShardCount =DictStarDataBlo.GetHeroReturnSpNum(this.initialStar);
			this.maxQuality = DictHeroQualityBlo.GetHeorQualityMax();
			this.maxStar = DictStarDataBlo.GetHeroMaxStarLevel();
			this.level =-1;
			this.quality =-1;

			this.star =0;
			this.exp =0;
			this.isOwned =false;

			this.evolveMoneyCost =0;

			this.levelUpExp =0;
		}

		/// <summary>
		/// Collects ids of heroes that are not owned and pass CanSummon, in the registry's
		/// iteration order. CanSummon already checks ownership, so the first test only
		/// short-circuits.
		/// </summary>
		public static List<int> HeroCanSummonIdList()
		{
			List<int> summonIds = new List<int>();
			foreach (UIHero current in UIHero.GetAllHeroData())
			{
				if ( !current.IsOwned && current.CanSummon)
				{
					summonIds.Add(current.HeroId);
				}
			}
			return summonIds;
		}

        public static UIHero GetHeroById(int heroId)
		{
			if (StaticData.ࢴ.ContainsKey(heroId))
			{
				return StaticData.ࢴ[heroId];
			}
			return null;
		}

		/// <summary>
		/// Lazily creates the shared registry so callers never get null. GetHeroById reads
		/// StaticData.ࢴ directly and does not create it.
		/// </summary>
		public static OrderDictionary<int, UIHero> GetAllHeroData()
		{
			if (StaticData.ࢴ == null)
			{
				StaticData.ࢴ = new OrderDictionary<int, UIHero>();
			}
			return StaticData.ࢴ;
		}

		public static UIHeroEquipment GetHeroEquip(int heroId, int index)
		{
			UIHero heroById = UIHero.GetAllHeroData()[heroId];
			return heroById.GetHeroEquipByIndex(index);
		}

		public static void RefreshAllHeroEquipmentState()
		{
			foreach (UIHero current in UIHero.GetAllHeroData())
			{
                if (current.IsOwned)
				{
                    current.RefreshEqupmentsState();
				}
			}
		}

		/// <summary>
		/// True when any owned hero has an equipment slot in HAVE_CAN_DRESS, or when any hero can
		/// be summoned. Owned heroes must have all six slots filled, because slots are read without
		/// a null check. The summon list is built only when no equipment match was found.
		/// </summary>
		public static bool HasNotice
		{
			get
			{
                foreach (UIHero current in UIHero.GetAllHeroData())
				{
                    if (current.IsOwned)
					{
                        for (int i = 0; i < current.equipments.Length; i++)
						{
                            if (current.equipments[i].ࡸ == EquipmentState.HAVE_CAN_DRESS)
							{
								return true;
							}
						}
					}
				}
				if (UIHero.HeroCanSummonIdList().Count > 0)
				{
					return true;
				}
				return false;
			}
		}

		public int HeroId
		{
			get
			{
				return this.heroId;
			}
			set
			{
				this.heroId = value;
			}
		}

		public int iid
		{
			get
			{
				return this.HeroId;
			}
		}

		public string HeroName
		{
			get
			{
				return this.heroName;
			}
			set
			{
				this.heroName = value;
			}
		}

		public AttributeType MainAttribute
		{
			get
			{
				return this.mainAttribute;
			}
			set
			{
				this.mainAttribute = value;
			}
		}

		public PositionType Position
		{
			get
			{
				return this.position;
			}
			set
			{
				this.position = value;
			}
		}

		public int DisplayOrder
		{
			get
			{
				return this.displayOrder;
			}
			set
			{
				this.displayOrder = value;
			}
		}

		public string FrameName
		{
			get
			{
				return UIHero.HeroFrameName(this.quality);
			}
		}

		public int Level
		{
			get
			{
				return this.level;
			}
			set
			{
				this.level = value;
			}
		}

		public int MaxLevel
		{
			get
			{
				return StaticData.ࢤ.bzm;
			}
		}

		public int Quality
		{
			get
			{
				return this.quality;
			}
			set
			{
				this.quality = value;
			}
		}

		public int Star
		{
			get
			{
				return this.star;
			}
			set
			{
				this.star = value;
			}
		}

		public int Exp
		{
			get
			{
				return this.exp;
			}
			set
			{
				this.exp = value;
			}
		}

        /// <summary>
        /// Reads the count from the shard item looked up by shardId and returns 0 when no such item
        /// exists. The lookup is done twice.
        /// </summary>
        public int ShardCount
		{
			get
			{
				return (UIEquipment.GetEquipById(this.shardId) == null) ? 0 : UIEquipment.GetEquipById(this.shardId).ࡎ;
			}
		}

        public bool IsOwned
		{
			get
			{
				return this.isOwned;
			}
			set
			{
				this.isOwned = value;
			}
		}

		/// <summary>
		/// True only when every slot's state is HAD_DRESS; the loop stops at the first slot in any
		/// other state. A null array gives false, but each slot must be non-null.
		/// </summary>
		public bool IsAllEquipped
		{
			get
			{
				if (this.equipments == null)
				{
					return false;
				}
				bool result = true;
				UIHeroEquipment[] array = this.equipments;
				for (int i = 0; i < array.Length; i++)
				{
					UIHeroEquipment equipment = array[i];
					if (equipment.ࡸ != EquipmentState.HAD_DRESS)
					{
						result = false;
						break;
					}
				}
				return result;
			}
		}

		public bool CanAdvance
		{
			get
			{
				return this.Quality < this.maxQuality && this.IsAllEquipped;
			}
		}

		/// <summary>
		/// Star must lie in 0..4, the shard item's count must cover evolveShardCost, and
		/// StaticData.ࢤ.ࢾ must cover evolveMoneyCost. Unlike ShardCount, the shard item is not
		/// null-checked, so it must exist. The limit of 5 matches the early return in EvolveHero.
		/// </summary>
		public bool CanEvolve
		{
			get
			{
                return this.Star < 5 && this.Star >= 0 && UIEquipment.GetEquipById(this.shardId).ࡎ >= this.evolveShardCost && StaticData.ࢤ.ࢾ >= this.evolveMoneyCost;
			}
		}

		/// <summary>
		/// All three must hold: the hero is unowned, its shard count reaches summonShardCost, and
		/// StaticData.ࢤ.ࢾ reaches summonMoneyCost.
		/// </summary>
		public bool CanSummon
		{
			get
			{
                return !this.isOwned && this.ShardCount >= this.summonShardCost && StaticData.ࢤ.ࢾ >= this.summonMoneyCost;
			}
		}

		public int PlayerMaxHeroLevel
		{
			get
			{
				return StaticData.ࢤ.bzm;
			}
		}

        /// <summary>
        /// Picks the base value of the main attribute. Any AttributeType other than agility,
        /// strength and intelligence yields 0, so RefreshFullBaseAttrs adds nothing to PhyAtk for
        /// it. MainAttributeAdd below mirrors this for the Add side.
        /// </summary>
        public float MainAttributeBase
		{
			get
			{
				float result = 0f;
                if (this.mainAttribute == AttributeType.AGILITY)
				{
					result = this.Agility;
				}
                else if (this.mainAttribute == AttributeType.STRENGTH)
				{
					result = this.Strength;
				}
                else if (this.mainAttribute == AttributeType.INTELLIGENCE)
				{
					result = this.Intelligence;
				}
				return result;
			}
		}

        public float MainAttributeAdd
		{
			get
			{
				float result = 0f;
                if (this.mainAttribute == AttributeType.AGILITY)
				{
					result = this.AgilityAdd;
				}
                else if (this.mainAttribute == AttributeType.STRENGTH)
				{
					result = this.StrengthAdd;
				}
                else if (this.mainAttribute == AttributeType.INTELLIGENCE)
				{
					result = this.IntelligenceAdd;
				}
				return result;
			}
		}
		/// <summary>
		/// Accumulates into changeValues, so several contributions to one id add up. For example,
		/// agility with agility as main attribute sends value * 0.39 and then value to id 6 in the
		/// same call.
		/// </summary>
		private void AddValue(int propId , float value)
		{
			if (this.changeValues.ContainsKey(propId))
			{
				this.changeValues[propId] += value;
			}
			else
			{
				this.changeValues.Add(propId, value);
			}
		}
		/// <summary>
		/// Flushes changeValues into heroAttrs: to the base side when isBase is true, otherwise to
		/// the Add side. Ids that are not heroAttrs keys are skipped, so with an empty heroAttrs
		/// nothing is applied.
		/// </summary>
		private void AddChangeValues(bool isBase)
		{
			foreach (KeyValuePair<int, float> current in this.changeValues)
			{
				if (this.heroAttrs.ContainsKey((DictPropEnum)current.Key))
				{
					if (isBase)
					{
						this.heroAttrs[(DictPropEnum)current.Key].ࢲ += current.Value;
					}
					else
					{
						this.heroAttrs[(DictPropEnum)current.Key].ࣂ += current.Value;
					}
				}
			}
		}
		/// <summary>
		/// Rebuilds qualityProps from the list, keyed by each row's ࠁ cast to DictPropEnum; a later
		/// row with the same ࠁ replaces an earlier one. A new map object replaces the old one, and
		/// ATTR_Advance relies on that by holding a reference to the old map before calling this.
		/// </summary>
		public void InitQualityAward(List<DictHeroQualityProp> props)
		{
			this.qualityProps = new Dictionary<DictPropEnum, DictHeroQualityProp>();
			using (List<DictHeroQualityProp>.Enumerator enumerator = props.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					DictHeroQualityProp current = enumerator.Current;
					this.qualityProps[(DictPropEnum)current.ࠁ] = current;
				}
			}
		}

		/// <summary>
		/// Applies strength directly to the stat properties rather than through changeValues. One
		/// strength adds 18 HP and 1/7 physical defense, plus 1 PhyAtk when strength is the main
		/// attribute. isBase picks the base or the Add side, and AddAgility and AddInteligence
		/// follow the same pattern.
		/// </summary>
		public void AddStrength(float value , bool isBase)
		{
			if (isBase)
			{
				this.Strength += value;
                this.Hp += value * UIHero.HpPerStrength;
                this.PhyDef += value * UIHero.PhyDefPerStrength;
                if (this.mainAttribute == AttributeType.STRENGTH)
				{
                    this.PhyAtk += value;
				}
			}
			else
			{
                this.StrengthAdd += value;
                this.HpAdd += value * UIHero.HpPerStrength;
                this.PhyDefAdd += value * UIHero.PhyDefPerStrength;
                if (this.mainAttribute == AttributeType.STRENGTH)
				{
                    this.PhyAtkAdd += value;
				}
			}
		}

		/// <summary>
		/// Worked example, AddAgility(10, true) with agility as main attribute: Agility +10, PhyAtk
		/// +3.9 and then +10 (13.9 in total), PhyDef +0.8333, PhyCrit +4.
		/// </summary>
		public void AddAgility(float value, bool isBase)
		{
			if (isBase)
			{
				this.Agility += value;
                this.PhyAtk += value * UIHero.PhyAtkPerAgility;
                this.PhyDef += value * UIHero.PhyDefPerAgility;
                this.PhyCrit += value * UIHero.PhyCritPerAgility;
                if (this.mainAttribute == AttributeType.AGILITY)
				{
                    this.PhyAtk += value;
				}
			}
			else
			{
				this.AgilityAdd += value;
                this.PhyAtkAdd += value * UIHero.PhyAtkPerAgility;
                this.PhyDefAdd += value * UIHero.PhyDefPerAgility;
                this.PhyCritAdd += value * UIHero.PhyCritPerAgility;
                if (this.mainAttribute == AttributeType.AGILITY)
				{
                    this.PhyAtkAdd += value;
				}
			}
		}

		/// <summary>
		/// Intelligence feeds magic attack and magic defense, while its main-attribute bonus goes
		/// to PhyAtk. That is the same target strength and agility use, and the same one used by
		/// PhyAtk += MainAttributeBase in RefreshFullBaseAttrs.
		/// </summary>
		public void AddInteligence(float value, bool isBase)
		{
			if (isBase)
			{
				this.Intelligence += value;
                this.MagAtk += value * UIHero.MagAtkPerIntelligence;
                this.MagDef += value * UIHero.MagDefPerIntelligence;
                if (this.mainAttribute == AttributeType.INTELLIGENCE)
				{
                    this.PhyAtk += value;
				}
			}
			else
			{
				this.IntelligenceAdd += value;
                this.MagAtkAdd += value * UIHero.MagAtkPerIntelligence;
                this.MagDefAdd += value * UIHero.MagDefPerIntelligence;
                if (this.mainAttribute == AttributeType.INTELLIGENCE)
				{
                    this.PhyAtkAdd += value;
				}
			}
		}

		/// <summary>
		/// Expands a change to one property id into every id it feeds, using the same ratios as
		/// AddStrength, AddAgility and AddInteligence. Id 3 also feeds 10 and 8; id 4 feeds 6, 8
		/// and 11; id 5 feeds 7 and 9. Ids 3, 4 and 5 each add value to id 6 when the main
		/// attribute is STRENGTH, AGILITY or INTELLIGENCE respectively, and any other id is
		/// recorded as is. Example: AddAttrChange(3, 7) records 7 on id 3, 126 on id 10 and 1 on id
		/// 8.
		/// </summary>
		public void AddAttrChange(int propId, float value)
		{
			if (propId == 3)
			{
				this.AddValue(propId, value);
                this.AddValue(10, value * UIHero.HpPerStrength);
                this.AddValue(8, value * UIHero.PhyDefPerStrength);
                if (this.mainAttribute == AttributeType.STRENGTH)
				{
					this.AddValue(6, value);
				}
			}
			else if (propId == 4)
			{
				this.AddValue(propId, value);
                this.AddValue(6, value * UIHero.PhyAtkPerAgility);
                this.AddValue(8, value * UIHero.PhyDefPerAgility);
                this.AddValue(11, value * UIHero.PhyCritPerAgility);
                if (this.mainAttribute == AttributeType.AGILITY)
				{
					this.AddValue(6, value);
				}
			}
			else if (propId == 5)
			{
				this.AddValue(propId, value);
                this.AddValue(7, value * UIHero.MagAtkPerIntelligence);
                this.AddValue(9, value * UIHero.MagDefPerIntelligence);
                if (this.mainAttribute == AttributeType.INTELLIGENCE)
				{
					this.AddValue(6, value);
				}
			}
			else
			{
				this.AddValue(propId, value);
			}
		}

		/// <summary>
		/// Applies levelCount levels of growth to the base side. With strengthGrowth 2.5 and
		/// levelCount 3, id 3 gets 7.5, id 10 gets 135 and id 8 about 1.07. Level must already be
		/// updated, as AddHeroExp does, because RefreshFightScore reads it.
		/// </summary>
		public void ATTR_LevelUp(int levelCount)
		{
            float strength = this.strengthGrowth * levelCount;
            float agility = this.agilityGrowth * levelCount;
            float intelligence = this.intelligenceGrowth * levelCount;
			this.changeValues.Clear();
            this.AddAttrChange(3, strength);
            this.AddAttrChange(4, agility);
            this.AddAttrChange(5, intelligence);
            this.AddChangeValues(true);
            this.RefreshFightScore();
		}

		/// <summary>
		/// Applies a star change across all current levels. Old growth is read for Star - 1 and
		/// compared with the growth fields, so Star must already be raised and RefreshAttrGrowUp
		/// must already have run, which is the order EvolveHero uses. With old strength growth 2.0,
		/// new 2.5 and Level 40, id 3 gains 20.
		/// </summary>
		public void ATTR_Evolve()
		{
            float sTRGrowthById = DictHeroStarBlo.GetSTRGrowthById(this.heroId, this.Star - 1);
            float iNTGrowthById = DictHeroStarBlo.GetINTGrowthById(this.heroId, this.Star - 1);
            float aGIGrowthById = DictHeroStarBlo.GetAGIGrowthById(this.heroId, this.Star - 1);
            float num = (this.strengthGrowth - sTRGrowthById) * Level;
            float num2 = (this.agilityGrowth - aGIGrowthById) * Level;
            float num3 = (this.intelligenceGrowth - iNTGrowthById) * Level;
			this.changeValues.Clear();
            this.AddAttrChange(3, num);
            this.AddAttrChange(4, num2);
            this.AddAttrChange(5, num3);
            this.AddChangeValues(true);
            this.RefreshFightScore();
		}

		/// <summary>
		/// Adds the bxm map of the equipment in slot index to the Add side, with derived stats via
		/// AddAttrChange. It adds on top of current values, so calling it twice for the same slot
		/// counts the item twice.
		/// </summary>
		public void ATTR_AddEquip(int index)
		{
			this.changeValues.Clear();
			UIHeroEquipment uIHeroEquipment = this.equipments[index];
			using (Dictionary<int, float>.Enumerator enumerator = uIHeroEquipment.bxm.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<int, float> current = enumerator.Current;
                    this.AddAttrChange(current.Key, current.Value);
				}
			}
            this.AddChangeValues(false);
            this.RefreshFightScore();
		}

		/// <summary>
		/// Adds the slot's ࣂ map multiplied by times to the Add side; a value of 4 with times 3
		/// contributes 12.
		/// </summary>
		public void ATTR_EnchantEquip(int index, int times)
		{
			this.changeValues.Clear();
			UIHeroEquipment uIHeroEquipment = this.equipments[index];
			using (Dictionary<int, float>.Enumerator enumerator = uIHeroEquipment.ࣂ.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<int, float> current = enumerator.Current;
                    this.AddAttrChange(current.Key, current.Value * times);
				}
			}
            this.AddChangeValues(false);
            this.RefreshFightScore();
		}

		/// <summary>
		/// Applies the difference between the previous quality's props and the current Quality's
		/// props to the base side, then rebuilds the Add side from scratch. Quality must already be
		/// raised, as AdvanceHero does, and qualityProps must be non-null from an earlier load.
		/// </summary>
		public void ATTR_Advance()
		{
            this.changeValues.Clear();
            // Keeps the old map. InitQualityAward replaces the field with a new dictionary, so
            // this reference still sees the previous quality's rows.
            Dictionary<DictPropEnum, DictHeroQualityProp> dictionary = this.qualityProps;
            List<DictHeroQualityProp> heroQualityAddions = DictHeroQualityBlo.GetHeroQualityAddions(this.heroId, this.Quality);
            this.InitQualityAward(heroQualityAddions);
            this.changeValues.Clear();
            using (Dictionary<DictPropEnum, DictHeroQualityProp>.Enumerator enumerator = this.qualityProps.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					KeyValuePair<DictPropEnum, DictHeroQualityProp> current = enumerator.Current;
					float num;
					if (dictionary.ContainsKey(current.Key))
					{
						num = (float)dictionary[current.Key].gqh;
					}
					else
					{
						num = 0f;
					}
					float num2 = num;
					// The delta per key is new gqh minus old gqh, or the full new value when the
					// key is new: old 100 and new 150 adds 50.
					num2 =(float) current.Value.gqh - num2;
                    this.AddAttrChange((int)current.Key, num2);
				}
			}
            this.AddChangeValues(true);
            // RefreshAddAttr then RefreshFullAddAttrs recompute every Add value from equipment and
            // skills, because AdvanceHero has just replaced the equipment slots. The derived Add
            // formulas read StrengthAdd, AgilityAdd and IntelligenceAdd, so RefreshAddAttr must
            // come first.
            this.RefreshAddAttr();
            this.RefreshFullAddAttrs();
            this.RefreshFightScore();
		}

		/// <summary>
		/// Recomputes the derived Add side from skills and equipment, then the fight score. The
		/// three primary Add values keep whatever RefreshAddAttr last set.
		/// </summary>
		public void ATTR_SkillUpgrae(int skillIndex)
		{
			this.RefreshFullAddAttrs();
			this.RefreshFightScore();
		}
        ///<刷新当前星级下属性>
        public void RefreshAttrGrowUp()
        {
            this.strengthGrowth = DictHeroStarBlo.GetSTRGrowthById(this.heroId, this.Star);
            this.intelligenceGrowth = DictHeroStarBlo.GetINTGrowthById(this.heroId, this.Star);
            this.agilityGrowth = DictHeroStarBlo.GetAGIGrowthById(this.heroId, this.Star);
        }
        /// <summary>
        /// Sets the three primary Add values from dressed equipment plus skills with bvd set.
        /// RefreshFullAddAttrs reads them, so this must run before it.
        /// </summary>
        public void RefreshAddAttr()
        {
            this.StrengthAdd = (this.GetAddPropByEquips(DictPropEnum.STR) + this.GetAddPropBySkills(DictPropEnum.STR));
            this.IntelligenceAdd = (this.GetAddPropByEquips(DictPropEnum.INT) + this.GetAddPropBySkills(DictPropEnum.INT));
            this.AgilityAdd = (this.GetAddPropByEquips(DictPropEnum.AGI) + this.GetAddPropBySkills(DictPropEnum.AGI));
        }
        ///<刷新满级属性基础属性>
        public void RefreshFullBaseAttrs()
        {
            // Base primaries are base + growth * Level, so Level must be set first: baseStrength
            // 20, growth 2 and Level 10 give Strength 40. Every other base stat is reset here,
            // which replaces earlier base deltas from the ATTR_ methods.
            this.Strength = this.baseStrength + this.strengthGrowth * this.Level;
            this.Intelligence = this.baseIntelligence + this.intelligenceGrowth * this.Level;
            this.Agility = this.baseAgility + this.agilityGrowth * this.Level;

            this.Hp = this.baseHp;
            this.PhyAtk = this.basePhyAtk;
            this.MagAtk = this.baseMagAtk;
            this.PhyDef = this.basePhyDef;
            this.MagDef = this.baseMagDef;
            this.PhyCrit = this.basePhyCrit;
            this.MagCrit = 0f;
            this.HpRestore = 0f;
            this.EnergyRestore = 0f;
            this.Eva = 0f;
            this.PhyDefIgnore = 0f;
            this.MagDefIgnore = 0f;
            this.VampireLevel = 0f;
            this.TreatUp = 0f;
            this.MaxEnergyLess = 0f;


            using(Dictionary<DictPropEnum, DictHeroQualityProp>.Enumerator enumerator = this.qualityProps.GetEnumerator())
            {
                while(enumerator.MoveNext())
                {
                    KeyValuePair<DictPropEnum, DictHeroQualityProp> current = enumerator.Current;
                    // Quality props are added before the derived terms below, so a quality bonus
                    // to a primary stat also raises the stats derived from it. Each row's ࠁ must
                    // be one of the keys set by InitheroAttributes or the indexer throws, and
                    // qualityProps must be non-null.
                    this.heroAttrs[(DictPropEnum)current.Value.ࠁ].ࢲ +=(float) current.Value.gqh;
                }
            }

            // Derived terms come from the final primaries. Continuing the example, Strength 40
            // plus a quality +5 gives 45, so Hp gains 810 and PhyDef about 6.43. PhyAtk also
            // receives the full main-attribute value.
            this.Hp += this.Strength * UIHero.HpPerStrength;
            this.PhyAtk += this.Agility * UIHero.PhyAtkPerAgility;
            this.PhyAtk += this.MainAttributeBase;
            this.MagAtk += this.Intelligence * UIHero.MagAtkPerIntelligence;
            this.PhyDef += this.Strength * UIHero.PhyDefPerStrength;
            this.PhyDef += this.Agility * UIHero.PhyDefPerAgility;

            this.MagDef += this.Intelligence * UIHero.MagDefPerIntelligence;
            this.PhyCrit += this.Agility * UIHero.PhyCritPerAgility;
        }
        ///<刷新满级属性>
        public void RefreshFullAddAttrs()
        {
            // Each derived Add stat combines the primary Add values through the shared ratios with
            // that stat's own equipment and skill bonuses. StrengthAdd 10 plus 20 HP from
            // equipment gives HpAdd 200 before skills.
            this.HpAdd = this.StrengthAdd * (HpPerStrength) + this.GetAddPropByEquips(DictPropEnum.HP) + this.GetAddPropBySkills(DictPropEnum.HP);
            this.PhyAtkAdd = this.AgilityAdd * (PhyAtkPerAgility) + this.GetAddPropByEquips(DictPropEnum.PhyATK) + this.MainAttributeAdd + this.GetAddPropBySkills(DictPropEnum.PhyATK);
            this.MagAtkAdd = this.IntelligenceAdd * (UIHero.MagAtkPerIntelligence) + this.GetAddPropByEquips(DictPropEnum.MagATK) + this.GetAddPropBySkills(DictPropEnum.MagATK);
            this.PhyDefAdd = this.StrengthAdd * (PhyDefPerStrength) + this.AgilityAdd * (PhyDefPerAgility) + this.GetAddPropByEquips(DictPropEnum.PhyDEF) + this.GetAddPropBySkills(DictPropEnum.PhyDEF);
            this.MagDefAdd = this.IntelligenceAdd * MagDefPerIntelligence + this.GetAddPropByEquips(DictPropEnum.MagDEF) + this.GetAddPropBySkills(DictPropEnum.MagDEF);
            this.PhyCritAdd = this.AgilityAdd * PhyCritPerAgility + this.GetAddPropByEquips(DictPropEnum.PhyCrit) + this.GetAddPropBySkills(DictPropEnum.PhyCrit);
            this.MagCritAdd = this.GetAddPropByEquips(DictPropEnum.MagCrit) + this.GetAddPropBySkills(DictPropEnum.MagCrit);
            this.HpRestoreAdd = this.GetAddPropByEquips(DictPropEnum.HPResotre) + this.GetAddPropBySkills(DictPropEnum.HPResotre);

            this.EnergyRestoreAdd = this.GetAddPropByEquips(DictPropEnum.EnergyResotre) + this.GetAddPropBySkills(DictPropEnum.EnergyResotre);
            this.EvaAdd = this.GetAddPropByEquips(DictPropEnum.EVA) + this.GetAddPropBySkills(DictPropEnum.EVA);
            this.PhyDefIgnoreAdd = this.GetAddPropByEquips(DictPropEnum.PhyDEFIgnore) + this.GetAddPropBySkills(DictPropEnum.PhyDEFIgnore);
            this.MagDefIgnoreAdd = this.GetAddPropByEquips(DictPropEnum.MagDEFIgnore) + this.GetAddPropBySkills(DictPropEnum.MagDEFIgnore);
            this.VampireLevelAdd = this.GetAddPropByEquips(DictPropEnum.VamprieLevel) + this.GetAddPropBySkills(DictPropEnum.VamprieLevel);
            this.TreatUpAdd = this.GetAddPropByEquips(DictPropEnum.TreatUp) + this.GetAddPropBySkills(DictPropEnum.TreatUp);
            this.MaxEnergyLessAdd = this.GetAddPropByEquips(DictPropEnum.MaxEnergyLess) + this.GetAddPropBySkills(DictPropEnum.MaxEnergyLess);
        }
        ///<初始化本身的属性>
        public void RefreshHeroAttribute(List<DictHeroQualityProp> qualityPropList, List<DictHeroStar> heroStars, List<DictHeroStarLevelFightPower> starLevelPowers, List<DictHeroQualityFightPower> qualityPowers, List<DictEquipLevelFightPower> equipLevelPowers, List<DictHeroSkill> heroSkills)
        {
            // Rebuilds everything from caller-supplied tables rather than the Blo lookups used by
            // the parameterless overload, and computes the fight score inline instead of calling
            // RefreshFightScore. Only quality rows for this hero at the current Quality are kept.
            this.qualityProps = new Dictionary<DictPropEnum, DictHeroQualityProp>();
            using (List<DictHeroQualityProp>.Enumerator enumerator = qualityPropList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    DictHeroQualityProp current = enumerator.Current;
                    if (current.ࢺ ==this.heroId && current.gqg == this.Quality)
                    {
                        this.qualityProps[(DictPropEnum)current.ࠁ] = current;
                    }
                }
            }
            this.InitheroAttributes();
            using (List<DictHeroStar>.Enumerator enumerator2 = heroStars.GetEnumerator())
            {
                while (enumerator2.MoveNext())
                {
                    DictHeroStar current2 = enumerator2.Current;
                    // There is no break here, so when several rows match hero and Star, the last
                    // one sets the growth. With no match, the growth fields keep their previous
                    // values.
                    if (current2.gsq == heroId && current2.ࢮ ==this.Star)
                    {
                        this.strengthGrowth = (float)current2.ࢫ;
                        this.agilityGrowth = (float)current2.ࢌ;
                        this.intelligenceGrowth = (float)current2.gsr;
                    }
                }
            }
            this.RefreshFullBaseAttrs();
            this.RefreshAddAttr();
            this.RefreshFullAddAttrs();
            int num = 0;
            using (List<DictHeroStarLevelFightPower>.Enumerator enumerator3 = starLevelPowers.GetEnumerator())
            {
                while (enumerator3.MoveNext())
                {
                    DictHeroStarLevelFightPower current3 = enumerator3.Current;
                    int? starId = current3.ࠃ;
                    // GetValueOrDefault() == x && HasValue means a null id never matches, even
                    // when x is 0. The first row matching Star and Level supplies the score;
                    // without a match it stays 0.
                    if (starId.GetValueOrDefault() == this.Star && starId.HasValue)
                    {
                        int? levelId = current3.ࡹ;
                        if (levelId.GetValueOrDefault() == this.Level && levelId.HasValue)
                        {
                            num = current3.ࢲ.Value;
                            break;
                        }
                    }
                }
            }
            int num2 = 0;
            using (List<DictHeroQualityFightPower>.Enumerator enumerator4 = qualityPowers.GetEnumerator())
            {
                while (enumerator4.MoveNext())
                {
                    DictHeroQualityFightPower current4 = enumerator4.Current;
                    int? powerHeroId = current4.gqd;
                    if (powerHeroId.GetValueOrDefault() == this.HeroId && powerHeroId.HasValue)
                    {
                        int? qualityId = current4.ࡖ;
                        if (qualityId.GetValueOrDefault() == this.Quality && qualityId.HasValue)
                        {
                            num2 = (int)current4.gqe.Value;
                            break;
                        }
                    }
                }
            }
            int num3 = 0;
			UIHeroEquipment[] array = this.equipments;
			for (int k = 0; k < array.Length; k++)
			{
				UIHeroEquipment equipment = array[k];
				if (equipment == null || equipment.ࡸ != EquipmentState.HAD_DRESS)
				{
					continue;
				}
				// Each dressed, non-null slot adds the ࡏ of the first row matching its ࢺ and ࢿ; a
				// slot with no matching row adds nothing.
				using(List<DictEquipLevelFightPower>.Enumerator enumerator7 =equipLevelPowers.GetEnumerator())
				{
					while(enumerator7.MoveNext())
					{
						DictEquipLevelFightPower current7 = enumerator7.Current;
						int? equipId = current7.gnt;
						if (equipId.GetValueOrDefault() == equipment.ࢺ && equipId.HasValue)
						{
							int? enchantLevel = current7.ࣆ;
							if (enchantLevel.GetValueOrDefault() == equipment.ࢿ && enchantLevel.HasValue)
							{
								num3 +=(int)current7.ࡏ.Value;
								break;
							}
						}
					}
				}
			}
            int num4 = 0;
			UIHeroSkill[] array3 =this.skills;
			for (int j = 0; j < array3.Length; j++)
			{
				UIHeroSkill uIHeroSkill = array3[j];
				if (uIHeroSkill.bvd)
				{
					using (List<DictHeroSkill>.Enumerator enumerator8 = heroSkills.GetEnumerator())
					{
						while (enumerator8.MoveNext())
						{
							DictHeroSkill current8 = enumerator8.Current;
							if (current8.ࣇ == uIHeroSkill.ࡗ)
							{
								// Skill score is ࡼ plus gqo times the skill's ࡶ, for example 100 +
								// 5 * 3 = 115. Only skills with bvd set count. Every slot in
								// skills must be non-null, because it is read without a check.
								int num5 = current8.ࡼ + current8.gqo * uIHeroSkill.ࡶ;
								num4 += num5;
								break;
							}
						}
					}
				}
			}
            this.fightScore =num + num2 + num3 + num4;
        }

		/// <summary>
		/// Full rebuild from DictHeroQualityBlo and DictHeroStarBlo. heroAttrs, qualityProps and
		/// growth must exist before RefreshFullBaseAttrs, and the primary Add values before
		/// RefreshFullAddAttrs, so the order matters.
		/// </summary>
		public void RefreshHeroAttribute()
		{
			this.InitQualityAward(DictHeroQualityBlo.GetHeroQualityAddions(this.heroId, this.Quality));
			this.InitheroAttributes();
            this.RefreshAttrGrowUp();
            this.RefreshFullBaseAttrs();
            this.RefreshAddAttr();
            this.RefreshFullAddAttrs();
            this.RefreshFightScore();
		}

		public void RefreshMonsterAttribute()
		{
            // Runs the same rebuild as RefreshHeroAttribute, plus a partial step toward the next
            // quality scaled by qualityRatio, added to the Add side before the fight score. Level,
            // Quality, Star and qualityRatio must be set first, as GetHeroInfo does through
            // SetHeroData.
            List<DictHeroQualityProp> heroQualityAddions = DictHeroQualityBlo.GetHeroQualityAddions(this.heroId, this.Quality);
            List<DictHeroQualityProp> list = DictHeroQualityBlo.GetHeroQualityAddions(this.heroId, this.Quality + 1);
            this.InitQualityAward(heroQualityAddions);
            this.InitheroAttributes();
            this.RefreshAttrGrowUp();
            this.RefreshFullBaseAttrs();
            this.RefreshAddAttr();
            this.RefreshFullAddAttrs();
            this.RefreshAttrsByQualityRatio(heroQualityAddions, list);
            this.RefreshFightScore();
		}

        ///<属性和英雄品质加成>
		public void RefreshAttrsByQualityRatio(List<DictHeroQualityProp> currentProps, List<DictHeroQualityProp> nextProps)
		{
			// Builds next-quality values per property and subtracts current-quality values for
			// keys present in both. It then adds value * qualityRatio to the Add side: current HP
			// 100, next 160 and ratio 0.5 give HpAdd +30. A key only in the next list counts in
			// full; one only in the current list is ignored.
			Dictionary<DictPropEnum, float> dictionary = new Dictionary<DictPropEnum, float>();
            using(List<DictHeroQualityProp>.Enumerator enumerator =nextProps.GetEnumerator())
            {
                while(enumerator.MoveNext())
                {
                    DictHeroQualityProp current = enumerator.Current;
                    dictionary[(DictPropEnum)current.ࠁ] =(float) current.gqh;
                }
            }
            using(List<DictHeroQualityProp>.Enumerator enumerator2 = currentProps.GetEnumerator())
            {
                while(enumerator2.MoveNext())
                {
                    DictHeroQualityProp current2 = enumerator2.Current;
                    if (dictionary.ContainsKey((DictPropEnum)current2.ࠁ))
                    {
                        Dictionary<DictPropEnum, float> dictionary2 = dictionary;
                        int propId = current2.ࠁ;
                        dictionary2[(DictPropEnum)propId] -=(float) current2.gqh;
                    }
                }
            }
            using (Dictionary<DictPropEnum, float>.Enumerator enumerator3 = dictionary.GetEnumerator())
			{
				while (enumerator3.MoveNext())
				{
					KeyValuePair<DictPropEnum, float> current3 = enumerator3.Current;
					if (this.heroAttrs.ContainsKey(current3.Key))
					{
						this.heroAttrs[current3.Key].ࣂ += current3.Value * this.qualityRatio;
					}
				}
			}
		}

		public void InitheroAttributes()
		{
			// Clearing drops all previous stat values, so anything applied before this call is
			// lost. Afterwards only these 18 keys exist, and AddChangeValues and
			// RefreshAttrsByQualityRatio skip any other key.
			this.heroAttrs.Clear();
			this.heroAttrs[DictPropEnum.STR] = new HeroAttr();
			this.heroAttrs[DictPropEnum.AGI] = new HeroAttr();
			this.heroAttrs[DictPropEnum.INT] = new HeroAttr();
			this.heroAttrs[DictPropEnum.PhyATK] = new HeroAttr();
			this.heroAttrs[DictPropEnum.MagATK] = new HeroAttr();
			this.heroAttrs[DictPropEnum.PhyDEF] = new HeroAttr();
			this.heroAttrs[DictPropEnum.MagDEF] = new HeroAttr();
			this.heroAttrs[DictPropEnum.HP] = new HeroAttr();
			this.heroAttrs[DictPropEnum.HPResotre] = new HeroAttr();
			this.heroAttrs[DictPropEnum.EnergyResotre] = new HeroAttr();
			this.heroAttrs[DictPropEnum.PhyCrit] = new HeroAttr();
			this.heroAttrs[DictPropEnum.MagCrit] = new HeroAttr();
			this.heroAttrs[DictPropEnum.PhyDEFIgnore] = new HeroAttr();
			this.heroAttrs[DictPropEnum.MagDEFIgnore] = new HeroAttr();
			this.heroAttrs[DictPropEnum.TreatUp] = new HeroAttr();
			this.heroAttrs[DictPropEnum.MaxEnergyLess] = new HeroAttr();
			this.heroAttrs[DictPropEnum.EVA] = new HeroAttr();
			this.heroAttrs[DictPropEnum.VamprieLevel] = new HeroAttr();
		}
		/// <summary>
		/// Each property pair from here on reads one heroAttrs entry: the plain property uses its ࢲ
		/// field, the Add property its ࣂ field, with no ContainsKey check.
		/// </summary>
		public float Strength
		{
			get
			{
				return this.heroAttrs[DictPropEnum.STR].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.STR].ࢲ = value;
			}
		}

		public float StrengthAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.STR].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.STR].ࣂ = value;
			}
		}

		public float Intelligence
		{
			get
			{
				return this.heroAttrs[DictPropEnum.INT].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.INT].ࢲ = value;
			}
		}

		public float IntelligenceAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.INT].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.INT].ࣂ = value;
			}
		}

		public float Agility
		{
			get
			{
				return this.heroAttrs[DictPropEnum.AGI].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.AGI].ࢲ = value;
			}
		}

		public float AgilityAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.AGI].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.AGI].ࣂ = value;
			}
		}

		public float Hp
		{
			get
			{
				return this.heroAttrs[DictPropEnum.HP].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.HP].ࢲ = value;
			}
		}

		public float HpAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.HP].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.HP].ࣂ = value;
			}
		}

		public float PhyAtk
		{
			get
			{
				return this.heroAttrs[DictPropEnum.PhyATK].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.PhyATK].ࢲ = value;
			}
		}

		public float PhyAtkAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.PhyATK].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.PhyATK].ࣂ = value;
			}
		}

		public float MagAtk
		{
			get
			{
				return this.heroAttrs[DictPropEnum.MagATK].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.MagATK].ࢲ = value;
			}
		}

		public float MagAtkAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.MagATK].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.MagATK].ࣂ = value;
			}
		}

		public float PhyDef
		{
			get
			{
				return this.heroAttrs[DictPropEnum.PhyDEF].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.PhyDEF].ࢲ = value;
			}
		}

		public float PhyDefAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.PhyDEF].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.PhyDEF].ࣂ = value;
			}
		}

		public float MagDef
		{
			get
			{
				return this.heroAttrs[DictPropEnum.MagDEF].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.MagDEF].ࢲ = value;
			}
		}

		public float MagDefAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.MagDEF].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.MagDEF].ࣂ = value;
			}
		}

		public float PhyCrit
		{
			get
			{
				return this.heroAttrs[DictPropEnum.PhyCrit].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.PhyCrit].ࢲ = value;
			}
		}

		public float PhyCritAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.PhyCrit].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.PhyCrit].ࣂ = value;
			}
		}

		public float MagCrit
		{
			get
			{
				return this.heroAttrs[DictPropEnum.MagCrit].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.MagCrit].ࢲ = value;
			}
		}

		public float MagCritAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.MagCrit].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.MagCrit].ࣂ = value;
			}
		}

		public float HpRestore
		{
			get
			{
				return this.heroAttrs[DictPropEnum.HPResotre].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.HPResotre].ࢲ = value;
			}
		}

		public float HpRestoreAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.HPResotre].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.HPResotre].ࣂ = value;
			}
		}

		public float EnergyRestore
		{
			get
			{
				return this.heroAttrs[DictPropEnum.EnergyResotre].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.EnergyResotre].ࢲ = value;
			}
		}

		public float EnergyRestoreAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.EnergyResotre].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.EnergyResotre].ࣂ = value;
			}
		}

		public float Eva
		{
			get
			{
				return this.heroAttrs[DictPropEnum.EVA].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.EVA].ࢲ = value;
			}
		}

		public float EvaAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.EVA].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.EVA].ࣂ = value;
			}
		}

		public float PhyDefIgnore
		{
			get
			{
				return this.heroAttrs[DictPropEnum.PhyDEFIgnore].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.PhyDEFIgnore].ࢲ = value;
			}
		}

		public float PhyDefIgnoreAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.PhyDEFIgnore].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.PhyDEFIgnore].ࣂ = value;
			}
		}

		public float MagDefIgnore
		{
			get
			{
				return this.heroAttrs[DictPropEnum.MagDEFIgnore].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.MagDEFIgnore].ࢲ = value;
			}
		}

		public float MagDefIgnoreAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.MagDEFIgnore].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.MagDEFIgnore].ࣂ = value;
			}
		}

		public float VampireLevel
		{
			get
			{
				return this.heroAttrs[DictPropEnum.VamprieLevel].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.VamprieLevel].ࢲ = value;
			}
		}

		public float VampireLevelAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.VamprieLevel].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.VamprieLevel].ࣂ = value;
			}
		}

        public float TreatUp
		{
			get
			{
				return this.heroAttrs[DictPropEnum.TreatUp].ࢲ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.TreatUp].ࢲ = value;
			}
		}

        public float TreatUpAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.TreatUp].ࣂ;
			}
			set
			{
				this.heroAttrs[DictPropEnum.TreatUp].ࣂ = value;
			}
		}

        public float MaxEnergyLess
		{
			get
			{
				return this.heroAttrs[DictPropEnum.MaxEnergyLess].ࢲ;
			}
			set
			{
                this.heroAttrs[DictPropEnum.MaxEnergyLess].ࢲ = value;
			}
		}

        public float MaxEnergyLessAdd
		{
			get
			{
				return this.heroAttrs[DictPropEnum.MaxEnergyLess].ࣂ;
			}
			set
			{
                this.heroAttrs[DictPropEnum.MaxEnergyLess].ࣂ = value;
			}
		}
        /// <summary>
        /// Fight score is the sum of four table lookups: star and level; hero and quality; each
        /// dressed equipment by ࢺ and ࢿ; and each skill with bvd set by ࡗ and ࡶ. Null equipment
        /// slots are skipped, but every skills slot must be non-null.
        /// </summary>
        private void RefreshFightScore()
        {
            int fightPowerByStarIdAndLevelId = DictFightPowerBlo.GetFightPowerByStarIdAndLevelId(this.Star, this.Level);
            int fighPowerByHeroIdAndHQId = DictFightPowerBlo.GetFighPowerByHeroIdAndHQId(this.heroId, this.Quality);
            int num = 0;
            int num2 = 0;
            UIHeroEquipment[] array = this.equipments;
            for (int i = 0; i < array.Length; i++)
            {
        
                UIHeroEquipment uIHeroEquipment = array[i];
                if (uIHeroEquipment != null && uIHeroEquipment.ࡸ == EquipmentState.HAD_DRESS)
                {
                    int fightPowerByEquipIdAndEnchantlevel = DictFightPowerBlo.GetFightPowerByEquipIdAndEnchantlevel(uIHeroEquipment.ࢺ, uIHeroEquipment.ࢿ);
                    num += fightPowerByEquipIdAndEnchantlevel;
                }
            }
            UIHeroSkill[] array2 = this.skills;
            for (int j = 0; j < array2.Length; j++)
            {
                UIHeroSkill uIHeroSkill = array2[j];
                if (uIHeroSkill.bvd)
                {
                    int fightPowerBySkillId = DictFightPowerBlo.GetFightPowerBySkillId(uIHeroSkill.ࡗ, uIHeroSkill.ࡶ);
                    num2 += fightPowerBySkillId;
                }
            }
            this.fightScore = (fightPowerByStarIdAndLevelId + fighPowerByHeroIdAndHQId + num + num2);
        }
        /// <summary>
        /// Builds an enemy hero in three steps: the table row by the enemy's ࠊ, then the enemy
        /// data, then RefreshMonsterAttribute. That last step needs the level, quality, star, ratio
        /// and skills that SetHeroData fills.
        /// </summary>
        public static UIHero GetHeroInfo(DictCopyEnemy enemy)
        {
            UIHero uIHero = new UIHero(DictHeroDataBlo.GetDictHeroByHeroId(enemy.ࠊ));
            uIHero.SetHeroData(enemy);
            uIHero.RefreshMonsterAttribute();
            return uIHero;
        }
        /// <summary>
        /// Copies level, quality and star straight from the enemy row, without the id lookups the
        /// player overload uses.
        /// </summary>
        public void SetHeroData(DictCopyEnemy enemy)
        {
            this.isBoss = enemy.ࡢ;
            this.instanceId = enemy.ࡾ;
            this.Level = enemy.gmy;
            this.quality = enemy.gmx;
            this.star = enemy.ࠈ.Value;
            this.qualityRatio = (float)enemy.ࡡ;
            List<DictHeroSkill> dictHeroSkillsById = DictHeroDataBlo.GetDictHeroSkillsById(this.heroId);
            foreach (DictHeroSkill current in dictHeroSkillsById)
            {
                this.skills[current.ࡉ] = new UIHeroSkill(current);
            }
            UIHeroSkill[] array = this.skills;
            for (int i = 0; i < array.Length; i++)
            {
                UIHeroSkill uIHeroSkill = array[i];
                // Skills with ࢎ equal to 1 get bvd set outright. The rest take a level from the
                // enemy skill table by the enemy's ࡾ and the skill's ࡗ. All five slots are
                // visited, so the hero's skill rows must fill indices 0 to 4.
                if (uIHeroSkill.ࢎ == 1)
                {
                    uIHeroSkill.bvd = true;
                }
                else
                {
                    int enemySkillLevelByEmidAndSkillId = DictCopyEnemySkillLevelBlo.GetEnemySkillLevelByEmidAndSkillId(enemy.ࡾ, uIHeroSkill.ࡗ);
                    uIHeroSkill.SetEnemySkillLevel(enemySkillLevelByEmidAndSkillId);
                }
            }
        }
        /// <summary>
        /// Loads owned-hero state. Level, quality and star are resolved from their ids through the
        /// Blo lookups, while the raw ids are kept in levelId, hqid and starId. Equipment fills
        /// slots 0, 1 and onward in list order, so more than six entries overflow the array. Each
        /// skill goes to the slot given by its row's ࡉ, which must be 0 to 4.
        /// </summary>
        public void SetHeroData(InstPlayerHero playerHero)
        {
            this.level = DictHeroLevelDataBlo.GetDictHeroLevelById(playerHero.ࢼ);
            this.quality = DictHeroQualityBlo.GetDictHeroQualityById(playerHero.ࢇ);
            this.star = DictStarDataBlo.GetDictHeroStarById(playerHero.hbj);
            this.exp = playerHero.hbk;
            this.isOwned = true;
            this.instanceId = playerHero.hbh;
            this.hqid = playerHero.ࢇ;
            this.levelId = playerHero.ࢼ;
            this.starId = playerHero.hbj;
            // The shard cost looks ahead to star Star + 1, while the money cost uses the current
            // Star. EvolveHero recomputes both the same way after raising Star.
            this.evolveShardCost = DictStarDataBlo.GetDictHeroStarExpMaxById(this.Star + 1);
            this.evolveMoneyCost = DictStarDataBlo.GetDictHeroStarLevelUpCost(this.Star);
            this.levelUpExp = UIHero.GetLevelUpExp(this.Level);
            List<DictGoods> dictHeroEquipmentsById = DictHeroDataBlo.GetDictHeroEquipmentsById(playerHero.hbi, playerHero.ࢇ);
            int num = 0;
            foreach (DictGoods current in dictHeroEquipmentsById)
            {
                this.equipments[num] = new UIHeroEquipment(current, this.heroId, num);
                num++;
            }
            List<DictHeroSkill> dictHeroSkillsById = DictHeroDataBlo.GetDictHeroSkillsById(playerHero.hbi);
            foreach (DictHeroSkill current2 in dictHeroSkillsById)
            {
                this.skills[current2.ࡉ] = new UIHeroSkill(current2);
            }
        }
        /// <summary>
        /// Works like the player overload, but level is taken from ࢼ directly rather than through
        /// GetDictHeroLevelById, and exp, levelUpExp and the raw id fields are left untouched.
        /// </summary>
        public void SetMineralEnemyData(InstPlayerHero playerHero)
        {
            this.level = playerHero.ࢼ;
            this.quality = DictHeroQualityBlo.GetDictHeroQualityById(playerHero.ࢇ);
            this.star = DictStarDataBlo.GetDictHeroStarById(playerHero.hbj);
            this.isOwned = true;
            this.instanceId = playerHero.hbh;
            this.evolveShardCost = DictStarDataBlo.GetDictHeroStarExpMaxById(this.Star + 1);
            this.evolveMoneyCost = DictStarDataBlo.GetDictHeroStarLevelUpCost(this.Star);
            List<DictGoods> dictHeroEquipmentsById = DictHeroDataBlo.GetDictHeroEquipmentsById(playerHero.hbi, playerHero.ࢇ);
            int num = 0;
            foreach (DictGoods current in dictHeroEquipmentsById)
            {
                this.equipments[num] = new UIHeroEquipment(current, this.heroId, num);
                num++;
            }
            List<DictHeroSkill> dictHeroSkillsById = DictHeroDataBlo.GetDictHeroSkillsById(playerHero.hbi);
            foreach (DictHeroSkill current2 in dictHeroSkillsById)
            {
                this.skills[current2.ࡉ] = new UIHeroSkill(current2);
            }
        }
        /// <summary>
        /// Ignores equipment for other heroes. Otherwise it updates the first slot whose ࢸ equals
        /// the item's ࢷ, and does nothing when none matches. Slots up to the match must be
        /// non-null.
        /// </summary>
        public void SetEquip(InstHeroEquip heroEquip)
        {
            if (heroEquip.gza ==this.heroId)
            {
                UIHeroEquipment[] array = this.equipments;
                for (int i = 0; i < array.Length; i++)
                {
                    UIHeroEquipment uIHeroEquipment = array[i];
                    if (uIHeroEquipment.ࢸ == heroEquip.ࢷ)
                    {
                        uIHeroEquipment.SetData(heroEquip);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Updates the first skill whose ࡗ equals the instance's gze, and a null ࠀ never matches.
        /// Once the hero matches, gze must have a value.
        /// </summary>
        public void SetSkill(InstHeroSkill heroSkill)
        {
            int? num = heroSkill.ࠀ;
            if (num.GetValueOrDefault() == this.heroId && num.HasValue)
            {
                UIHeroSkill[] array =this.skills;
                for (int i = 0; i < array.Length; i++)
                {
                    UIHeroSkill uIHeroSkill = array[i];
                    if (uIHeroSkill.ࡗ == heroSkill.gze.Value)
                    {
                        uIHeroSkill.SetData(heroSkill);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Returns null when no slot matches. Every slot checked before a match must be non-null.
        /// </summary>
        public UIHeroSkill GetHeroSkillByHSId(int heroSkillId)
        {
            UIHeroSkill[] array =this.skills;
            for (int i = 0; i < array.Length; i++)
            {
                UIHeroSkill uIHeroSkill = array[i];
                if (uIHeroSkill.ࡗ == heroSkillId)
                {
                    return uIHeroSkill;
                }
            }
            return null;
        }
        /// <summary>
        /// Indices outside 0..5 return null instead of throwing. A valid index can still return
        /// null if that slot was never filled.
        /// </summary>
        public UIHeroEquipment GetHeroEquipByIndex(int index)
        {
            if (index >= 0 && index < 6)
            {
                return this.equipments[index];
            }
            return null;
        }
        /// <summary>
        /// Raises the skill level and posts ASK_MISSION_STATUS. It does not recompute stats or the
        /// fight score; ATTR_SkillUpgrae does that.
        /// </summary>
        public void SkillLevelUp(int index)
        {
            this.skills[index].LevelUp();
            DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, null);
        }

        /// <summary>
        /// The exp table is read once into a static list shared by all heroes, with index i holding
        /// the value for level i + 1. Levels 0 or below return 0, and levels past the table return
        /// int.MaxValue, so AddHeroExp can never pass them. With values 100, 200 and 300, level 2
        /// gives 200 and level 4 gives 2147483647.
        /// </summary>
        public static int GetLevelUpExp(int level)
        {
            if (UIHero.levelUpExpList == null)
            {
                UIHero.levelUpExpList = new List<int>();
                foreach (DictLevel current in DictHeroLevelDataBlo.GetAllHeroLevel())
                {
                    UIHero.levelUpExpList.Add(current.gsx);
                }
            }
            if (level <= 0)
            {
                return 0;
            }
            if (level > UIHero.levelUpExpList.Count)
            {
                return 2147483647;
            }
            return UIHero.levelUpExpList[level - 1];
        }
        /// <summary>
        /// Adds exp and levels up while exp covers levelUpExp, carrying the remainder. For example,
        /// exp 50 of 100 plus 180 is 230, so one level-up leaves 130; if the next requirement is
        /// 200, the loop stops there. Equipment states, attributes, TAG_CHANGE and the registry
        /// sort happen only when at least one level was gained.
        /// </summary>
        public void AddHeroExp(int addExp)
        {
            this.Exp =Exp + addExp;
            int num = 0;
            while (this.Exp >= this.levelUpExp)
            {
                // At MaxLevel the surplus is discarded and Exp is pinned to levelUpExp.
                if (this.Level >= this.MaxLevel)
                {
                    this.Exp = this.levelUpExp;
                    break;
                }
                this.Exp =Exp - levelUpExp;
                this.Level = Level + 1;
                num++;
                this.levelUpExp =UIHero.GetLevelUpExp(Level);
            }
            if (num > 0)
            {
                this.RefreshEqupmentsState();
                this.ATTR_LevelUp(num);
                DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 0);
                UIHero.GetAllHeroData().Sort();
            }
        }
        /// <summary>
        /// The three equip entry points only delegate to the slot's FakeEquip, ReFakeEquip or
        /// FirstEquip. None of them recomputes stats, and only EquipToHero posts TAG_CHANGE.
        /// </summary>
        public void EquipToHero_f(int index)
        {
            this.equipments[index].FakeEquip();
        }
        public void EquipToHero_fn(int index, InstHeroEquip heroEquip)
        {
            this.equipments[index].ReFakeEquip(heroEquip);
        }
        public void EquipToHero(int index, InstHeroEquip heroEquip)
        {
            this.equipments[index].FirstEquip(heroEquip);
            DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 0);
        }
        /// <summary>
        /// Quality is raised first, so the new equipment list and ATTR_Advance use the new quality
        /// while qualityProps still holds the old rows for the diff. Every slot must be non-null
        /// for the ࡏ sum.
        /// </summary>
        public void AdvanceHero()
        {
            this.quality +=1;
            this.advanceReturnItems.Clear();
            int num = 0;
            UIHeroEquipment[] array =this.equipments;
            for (int i = 0; i < array.Length; i++)
			{
				UIHeroEquipment equipment = array[i];
				num += equipment.ࡏ;
			}
			// The refund is half the summed ࡏ, using integer division, so 25 becomes 12.
			num /= 2;
            List<int> enchantIds = new List<int>();
			foreach (UIEquipment current in StaticData.bth)
			{
				if (current.ࡾ == EquipmentType.ENCHANTING)
				{
                    enchantIds.Add(current.ࢺ);
				}
			}
            // Swaps whenever a later item has a larger ࡍ, which leaves enchantIds sorted by ࡍ from
            // largest to smallest.
            for (int j = 0; j < enchantIds.Count; j++)
			{
                int k;
                for (k = j; k < enchantIds.Count; k++)
				{
                    if (UIEquipment.GetEquipById(enchantIds[j]).ࡍ < UIEquipment.GetEquipById(enchantIds[k]).ࡍ)
					{
						int num2 = enchantIds[j];
                        enchantIds[j] = enchantIds[k];
                        enchantIds[k] = num2;
					}
				}
			}
			// Refunds greedily from the largest ࡍ down: 12 against ࡍ values 10, 5 and 1 gives one
			// of the first, none of the second and two of the third. Every enchanting item gets an
			// entry, even with count 0, and a remainder smaller than the smallest ࡍ is not
			// refunded. Each ࡍ must be positive, or the while loop never ends.
			foreach (int current2 in enchantIds)
			{
                this.advanceReturnItems[current2] = 0;
                while (num >= UIEquipment.GetEquipById(current2).ࡍ)
				{
                    num -=UIEquipment.GetEquipById(current2).ࡍ;
                    this.advanceReturnItems[current2]++;
				}
			}
            StaticData.AddEquipment(this.advanceReturnItems);
            // Slots are replaced in list order, and each new slot's state is refreshed before
            // ATTR_Advance rebuilds the Add side from them.
            List<DictGoods> dictHeroEquipmentsById = DictHeroDataBlo.GetDictHeroEquipmentsById(this.heroId, this.quality);
            int num3 = 0;
			foreach (DictGoods current3 in dictHeroEquipmentsById)
			{
                this.equipments[num3] = new UIHeroEquipment(current3, this.heroId, num3);
                this.equipments[num3].RefreshState();
                num3++;
			}
            this.ATTR_Advance();
			DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, null);
			DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 0);
		}

		/// <summary>
		/// Deducts costs without re-checking CanEvolve, so callers test it first; the Star &gt;= 5
		/// guard is the only check here. Star is raised before costs and growth are reloaded, and
		/// RefreshAttrGrowUp must run before ATTR_Evolve reads the new growth.
		/// </summary>
		public void EvolveHero()
		{
			if (this.Star >= 5)
			{
				return;
			}
            UIEquipment.GetEquipById(this.shardId).AddCount(-this.evolveShardCost);
			StaticData.ࢤ.AddMoney(-this.evolveMoneyCost);
            this.Star +=1;
            this.evolveShardCost = DictStarDataBlo.GetDictHeroStarExpMaxById(this.Star + 1);
            this.evolveMoneyCost = DictStarDataBlo.GetDictHeroStarLevelUpCost(this.Star);
            this.RefreshAttrGrowUp();
            this.ATTR_Evolve();
			DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, null);
		}

		/// <summary>
		/// Handles receiving a hero. An owned hero instead yields returnShardCount of its shard
		/// item. A new one gets instance data, skills and equipment states, posts
		/// HERO_ATTRIBUTE_CHANGE, and is passed to StaticData.ࢯ when that is set. heroId must be in
		/// the registry, and the registry is re-sorted in both cases.
		/// </summary>
		public static void TotalGetHero(int heroId, InstPlayerHero playerHero, List<InstHeroSkill> heroSkills)
		{
			UIHero heroById = UIHero.GetHeroById(heroId);
			if (heroById.IsOwned)
			{
				Dictionary<int, int> dictionary = new Dictionary<int, int>();
				dictionary[heroById.shardId] = heroById.returnShardCount;
				StaticData.AddEquipment(dictionary);
			}
			else
			{
              
                heroById.SetHeroData(playerHero);
				using (List<InstHeroSkill>.Enumerator enumerator = heroSkills.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						InstHeroSkill current = enumerator.Current;
                        heroById.SetSkill(current);
					}
				}
                heroById.RefreshEqupmentsState();
                DataMessageTool.AddMessage(DataMessage.HERO_ATTRIBUTE_CHANGE, heroById.heroId);
                if (StaticData.ࢯ != null)
				{
					StaticData.ࢯ.GetNewHero(heroId);
				}
			}
			UIHero.GetAllHeroData().Sort();
		}

		/// <summary>
		/// SignGetHero and UseActiveCodeGetHero behave identically: TotalGetHero followed by
		/// ASK_MISSION_STATUS.
		/// </summary>
		public static void SignGetHero(int heroId, InstPlayerHero playerHero, List<InstHeroSkill> heroSkills)
		{
			UIHero.TotalGetHero(heroId, playerHero, heroSkills);
			DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, null);
		}

		public static void UseActiveCodeGetHero(int heroId, InstPlayerHero playerHero, List<InstHeroSkill> heroSkills)
		{
            UIHero.TotalGetHero(heroId, playerHero, heroSkills);
			DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, null);
		}

        /// <summary>
        /// Does nothing for an owned hero. After TotalGetHero, costs are deducted as a negative
        /// shard count passed to AddEquipment and a negative AddMoney; CanSummon is not re-checked
        /// here.
        /// </summary>
        public void SummonHero(InstPlayerHero playerHero, List<InstHeroSkill> heroSkills)
		{
			if (!this.isOwned)
			{
				UIHero.TotalGetHero(this.heroId, playerHero, heroSkills);
				Dictionary<int, int> dictionary = new Dictionary<int, int>();
                dictionary[this.shardId] = -this.summonShardCost;
				StaticData.AddEquipment(dictionary);
                StaticData.ࢤ.AddMoney(-this.summonMoneyCost);
				UIHero.GetAllHeroData().Sort();
				DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, null);
			}
		}
		
		/// <summary>
		/// Refreshes each of the six slots, all of which must be non-null.
		/// </summary>
		public void RefreshEqupmentsState()
		{
			for (int i = 0; i < this.equipments.Length; i++)
			{
				this.equipments[i].RefreshState();
			}
		}
		
		/// <summary>
		/// Sums the bxm and ࡻ values for prop over dressed slots. Null slots and slots in any other
		/// state add nothing, and a missing key adds 0.
		/// </summary>
		public float GetAddPropByEquips(DictPropEnum prop)
		{
			float num = 0f;
			for (int i = 0; i < this.equipments.Length; i++)
			{
				if (this.equipments[i] != null)
				{
					if (this.equipments[i].ࡸ == EquipmentState.HAD_DRESS)
					{
						if (this.equipments[i].bxm.ContainsKey((int)prop))
						{
							num += this.equipments[i].bxm[(int)prop];
						}
						if (this.equipments[i].ࡻ.ContainsKey((int)prop))
						{
							num += this.equipments[i].ࡻ[(int)prop];
						}
					}
				}
			}
			return num;
		}
		
		/// <summary>
		/// Sums bvf values for prop over non-null skills with bvd set; a missing key adds 0.
		/// </summary>
		public float GetAddPropBySkills(DictPropEnum prop)
		{
			float num = 0f;
			for (int i = 0; i < this.skills.Length; i++)
			{
				if (this.skills[i] != null)
				{
					if (this.skills[i].bvd)
					{
						if (this.skills[i].bvf.ContainsKey((int)prop))
						{
							num += this.skills[i].bvf[(int)prop];
						}
					}
				}
			}
			return num;
		}

		/// <summary>
		/// data must be a boxed int naming a registered hero; any other type fails the unboxing
		/// cast.
		/// </summary>
		public static void OnHeroChangeHandler(object data)
		{
			int num = (int)data;
			UIHero.GetHeroById(num).RefreshHeroAttribute();
		}

		/// <summary>
		/// Unless StaticData.bsx is set, StaticData.btr.ࠊ is split evenly with integer division
		/// across the characters in StaticData.bts: 100 over 3 heroes gives 33 each, and the
		/// remaining 1 is dropped. Each character's ࠏ must name a registered hero. The elapsed time
		/// is logged in milliseconds.
		/// </summary>
		public static void OnBattleOverHandler(object data)
		{
			DateTime now = DateTime.Now;
			if (!StaticData.bsx)
			{
				int num = StaticData.btr.ࠊ / StaticData.bts.Count;
				foreach (Battle.CharactorData current in StaticData.bts)
				{
					UIHero.GetHeroById(current.ࠏ).AddHeroExp(num);
				}
			}
			TimeSpan timeSpan = DateTime.Now - now;
			UnityEngine.Debug.Log("UIHero OnBattleOverHandler Cost Time:" + timeSpan.TotalMilliseconds);
		}

		/// <summary>
		/// TAKE_ON_OFF refreshes equipment states of owned heroes, MERGE re-sorts the registry, and
		/// TAG_CHANGE is posted whatever the type.
		/// </summary>
		public static void OnEquipChangeHandler(object data)
		{
			EquipChangeType equipChangeType =(EquipChangeType)data;
			if (equipChangeType == EquipChangeType.TAKE_ON_OFF)
			{
				UIHero.RefreshAllHeroEquipmentState();
			}
			else if (equipChangeType == EquipChangeType.MERGE)
			{
				UIHero.GetAllHeroData().Sort();
			}
			DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 0);
		}
		/// <summary>
		/// Frame names follow the quality number, so quality 3 gives UI_hero_kuang_3. Zero and
		/// negatives, including the unset -1, use frame 1.
		/// </summary>
		public static string HeroFrameName(int quality)
		{
			if (quality <= 0)
			{
				return "UI_hero_kuang_1";
			}
			return "UI_hero_kuang_" + quality.ToString();
		}
		/// <summary>
		/// Sends the slot list pending in StaticData.ࡶ for heroId, with isUpgrade as 1 or 0. The
		/// list is copied, not cleared; OnlyTotalEquipToHeroCallBack clears it on success.
		/// </summary>
		public static void TotalEquipsToHero(int heroId, bool isUpgrade, HttpHandler handler)
		{
			CSEquipsToHero cSEquipsToHero = new CSEquipsToHero();
			cSEquipsToHero.heroId = heroId;
			using (List<int>.Enumerator enumerator = StaticData.ࡶ.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					int current = enumerator.Current;
					cSEquipsToHero.equipLocation.Add(current);
				}
			}
			cSEquipsToHero.isUpgrade = (isUpgrade ? 1 : 0);
			NetManager.ࢥ.SendHttp(10040, cSEquipsToHero, handler, true);
		}

		/// <summary>
		/// On success, applies each returned equipment to slot ࢷ of hero gza through
		/// EquipToHero_fn, then clears the pending list; on failure nothing changes and the list is
		/// kept. The final block runs only while ࢤ.ࠓ.ࢪ[1] is false, and SetIsShowed(1) comes before
		/// the server update.
		/// </summary>
		public static void OnlyTotalEquipToHeroCallBack(Packet packet, bool success)
		{
			if (success)
			{
				SCEquipsToHero sCEquipsToHero = (SCEquipsToHero)packet.Pro;
				List<InstHeroEquip> list = ProtoToModel.toInstHeroEquips(sCEquipsToHero.instHeroEquip);
				using (List<InstHeroEquip>.Enumerator enumerator = list.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						InstHeroEquip current = enumerator.Current;
						UIHero.GetHeroById(current.gza).EquipToHero_fn(current.ࢷ, current);
					}
				}
				StaticData.ࡶ.Clear();
				if (!StaticData.ࢤ.ࠓ.ࢪ[1])
				{
					StaticData.ࢤ.ࠓ.SetIsShowed(1);
					GuideManager.ࡻ.UpdateLevelIdToServer();
				}
			}
		}

		/// <summary>
		/// Comparison for the roster, where a negative result puts left first. Owned heroes sort by
		/// level, highest first. An unowned hero whose shards reach summonShardCost goes before
		/// owned ones, and any other unowned hero goes after them. Two unowned heroes sort by shard
		/// ratio, highest first. Owned left against unowned right at 40 of 50 shards (0.8) returns
		/// -1. Money is not considered.
		/// </summary>
		public static int Comparetor(UIHero left, UIHero right)
		{
            if (left.IsOwned && right.IsOwned)
			{
                if (left.Level > right.Level)
				{
					return -1;
				}
                if (left.Level < right.Level)
				{
					return 1;
				}
				return 0;
			}
			else if (left.IsOwned && !right.IsOwned)
			{
				float num = (float)right.ShardCount / (float)right.summonShardCost;
				if (num >= 1f)
				{
					return 1;
				}
				return -1;
			}
			else if (!left.IsOwned && right.IsOwned)
			{
                float num2 = (float)left.ShardCount / (float)left.summonShardCost;
				if (num2 >= 1f)
				{
					return -1;
				}
				return 1;
			}
			else
			{
				if (!left.IsOwned && !right.IsOwned)
				{
                    float num3 = (float)left.ShardCount / (float)left.summonShardCost;
					float num4 = (float)right.ShardCount / (float)right.summonShardCost;
					if (num3 > num4)
					{
						return -1;
					}
					if (num3 < num4)
					{
						return 1;
					}
					return 0;
				}
				return 0;
			}
		}
	}
}
