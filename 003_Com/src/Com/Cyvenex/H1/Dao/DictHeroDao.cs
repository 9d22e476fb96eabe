using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero数据映射类
	/// </summary>
	public class DictHeroDao {
		/// <summary>
		/// All members are static; an instance holds no state.
		/// </summary>
		public DictHeroDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO = "DictHero";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHero GenerateModel(SQLiteQuery query) {
			DbModel.DictHero model = new DbModel.DictHero();

			model.HeroId = query.GetInteger("HeroId");
			model.HeroName = query.GetString("HeroName");
			model.HeroSex = query.GetString("HeroSex");
			model.CareerId = query.GetInteger("CareerId");
			model.DefaultStarId = query.GetInteger("DefaultStarId");
			// The base stats are narrowed to float, while Height, Speed and HalfWidth below keep
			// the full double.
			model.DefaultSTR = (float)query.GetDouble("DefaultSTR");
			model.DefaultAGI = (float)query.GetDouble("DefaultAGI");
			model.DefaultINT = (float)query.GetDouble("DefaultINT");
			model.DefaultPhyATK = (float)query.GetDouble("DefaultPhyATK");
			model.DefaultMagATK = (float)query.GetDouble("DefaultMagATK");
			model.DefaultPhyDEF = (float)query.GetDouble("DefaultPhyDEF");
			model.DefaultMagDEF = (float)query.GetDouble("DefaultMagDEF");
			model.DefaultHP = (float)query.GetDouble("DefaultHP");
			model.DefaultPhyCrit = (float)query.GetDouble("DefaultPhyCrit");
			model.StarGoodsId = query.GetInteger("StarGoodsId");
			model.GoldNum = query.GetInteger("GoldNum");
			model.HeroDesc = query.GetString("HeroDesc");
			model.Voiceover = query.GetString("Voiceover");
			model.BattlePos = query.GetInteger("BattlePos");
			model.BattlePosWeight = query.GetInteger("BattlePosWeight");
			model.Height = query.GetDouble("Height");
			model.Speed = query.GetDouble("Speed");
			model.HalfWidth = query.GetDouble("HalfWidth");
			// Any nonzero value counts as shown. For example 2 gives true; only 0 gives false.
			model.IsShow = query.GetInteger("IsShow") != 0;
			model.ResourceName = query.GetString("ResourceName");
			model.TypeClassId = query.GetInteger("TypeClassId");
			model.DeadVoiceName = query.GetString("DeadVoiceName");

			return model;
		}

		/// <summary>
		/// 根据主键获取数据
		/// </summary>
		public static DbModel.DictHero GetModel(int HeroId) {
			// For example HeroId 7 gives "DictHero_7".
			string cacheKey = CACHE_DICT_HERO + "_" + HeroId;
			if (CacheManager.IsExist(cacheKey)) {
				return (DbModel.DictHero)CacheManager.Get(cacheKey);
			}

			DbModel.DictHero model = null;
			// This column list must match the one in GetList and every name GenerateModel reads.
			SQLiteQuery query = SqliteGate.GetDao().Query("SELECT HeroId,HeroName,HeroSex,CareerId,DefaultStarId,DefaultSTR,DefaultAGI,DefaultINT,DefaultPhyATK,DefaultMagATK,DefaultPhyDEF,DefaultMagDEF,DefaultHP,DefaultPhyCrit,StarGoodsId,GoldNum,HeroDesc,Voiceover,BattlePos,BattlePosWeight,Height,Speed,HalfWidth,IsShow,ResourceName,TypeClassId,DeadVoiceName FROM Dict_Hero WHERE HeroId=@HeroId");
			query.Bind("@HeroId", HeroId);
			// Only the first returned row is read; any further rows are ignored.
			if (query.Step()) {
				model = GenerateModel(query);
			}
			query.Release();
			query = null;

			// When no row matches, null is stored under the key and returned.
			CacheManager.Set(cacheKey, model);
			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHero> GetList(string conditions, string Orders) {
			// For example ("CareerId=1", "HeroId") gives "DictHero_CareerId=1_HeroId". Null and ""
			// add no segment.
			string cacheKey = CACHE_DICT_HERO;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHero>)CacheManager.Get(cacheKey);
			}

			// conditions and Orders go in after WHERE and ORDER BY as written, without those
			// keywords.
			string sql = "SELECT HeroId,HeroName,HeroSex,CareerId,DefaultStarId,DefaultSTR,DefaultAGI,DefaultINT,DefaultPhyATK,DefaultMagATK,DefaultPhyDEF,DefaultMagDEF,DefaultHP,DefaultPhyCrit,StarGoodsId,GoldNum,HeroDesc,Voiceover,BattlePos,BattlePosWeight,Height,Speed,HalfWidth,IsShow,ResourceName,TypeClassId,DeadVoiceName FROM Dict_Hero";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			IList<DbModel.DictHero> list = new List<DbModel.DictHero>();
			while(query.Step()) {
				DbModel.DictHero model = GenerateModel(query);
				list.Add(model);
			}
			query.Release();
			query = null;

			// The same list object is cached and returned; an empty result is cached too.
			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
