using System.Collections.Generic;

namespace Com.Cyvenex.H1.Dao {
	/// <summary>
	/// Dict_Hero_Skill_Projectile数据映射类
	/// </summary>
	public class DictHeroSkillProjectileDao {
		public DictHeroSkillProjectileDao() {}

		/// <summary>
		/// 设置数据的缓存标识
		/// </summary>
		private static readonly string CACHE_DICT_HERO_SKILL_PROJECTILE = "DictHeroSkillProjectile";

		/// <summary>
		/// 实例化对象
		/// </summary>
		private static DbModel.DictHeroSkillProjectile GenerateModel(SQLiteQuery query) {
			// Reads the current row after Step has returned true. ProjectileDefaultX and
			// ProjectileDefaultY keep full double precision, while TargetX, TargetY and the other
			// real columns are narrowed to float.
			DbModel.DictHeroSkillProjectile model = new DbModel.DictHeroSkillProjectile();

			model.HSPId = query.GetInteger("HSPId");
			model.Speed = (float)query.GetDouble("Speed");
			model.CollideRadius = (float)query.GetDouble("CollideRadius");
			model.CollideNum = query.GetInteger("CollideNum");
			model.ProjectileDefaultX = query.GetDouble("ProjectileDefaultX");
			model.ProjectileDefaultY = query.GetDouble("ProjectileDefaultY");
			model.TargetX = (float)query.GetDouble("TargetX");
			model.TargetY = (float)query.GetDouble("TargetY");
			model.PTId = query.GetInteger("PTId");
			model.PCId = query.GetInteger("PCId");
			model.HSRId = query.GetInteger("HSRId");
			model.CollideExportAddition = (float)query.GetDouble("CollideExportAddition");
			model.Destroyid = query.GetInteger("Destroyid");
			model.Endtimerdelay = (float)query.GetDouble("Endtimerdelay");

			return model;
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="conditions">WHERE条件</param>
		/// <param name="Orders">ORDER BY排序，不需要排序传null</param>
		public static IList<DbModel.DictHeroSkillProjectile> GetList(string conditions, string Orders) {
			// One cache entry per exact clause text. For example, "PTId=2" with no order gives
			// "DictHeroSkillProjectile_PTId=2".
			string cacheKey = CACHE_DICT_HERO_SKILL_PROJECTILE;
			if (!string.IsNullOrEmpty(conditions)) {
				cacheKey += "_" + conditions;
			}

			if (!string.IsNullOrEmpty(Orders)) {
				cacheKey += "_" + Orders;
			}

			if (CacheManager.IsExist(cacheKey)) {
				return (IList<DbModel.DictHeroSkillProjectile>)CacheManager.Get(cacheKey);
			}

			// Each column named here must also be read in GenerateModel, and each one read there
			// must appear here.
			string sql = "SELECT HSPId,Speed,CollideRadius,CollideNum,ProjectileDefaultX,ProjectileDefaultY,TargetX,TargetY,PTId,PCId,HSRId,CollideExportAddition,Destroyid,Endtimerdelay FROM Dict_Hero_Skill_Projectile";
			if (!string.IsNullOrEmpty(conditions)) {
				sql = sql + " WHERE " + conditions;
			}

			// Appended after WHERE, since ORDER BY cannot come before it.
			if (!string.IsNullOrEmpty(Orders)) {
				sql = sql + " ORDER BY " + Orders;
			}

			SQLiteQuery query = SqliteGate.GetDao().Query(sql);

			// An empty table or filter gives an empty list, which is cached too.
			IList<DbModel.DictHeroSkillProjectile> list = new List<DbModel.DictHeroSkillProjectile>();
			while(query.Step()) {
				DbModel.DictHeroSkillProjectile model = GenerateModel(query);
				list.Add(model);
			}
			// The models hold copied values, so freeing the statement here leaves them usable.
			query.Release();
			query = null;

			CacheManager.Set(cacheKey, list);
			return list;
		}
	}
}
