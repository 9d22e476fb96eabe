using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;

namespace Battle
{
    public static class BattleDataTool
    {
        /// <summary>
        /// Builds the battle's skill data from the skill tables, once after login: each skill with
        /// its trigger, its release steps (in table order) with their projectile, target choice,
        /// export and buffers, and each buffer with its influences.
        /// </summary>
        public static void InitBattleSkillData()
        {
            // Clearing first lets this run again without keeping rows from an earlier call.
            BattleDataCache.skillDatas.Clear();
            BattleDataCache.onceCasts.Clear();
            BattleDataCache.bufferDatas.Clear();
            BattleDataCache.influences.Clear();

            Dictionary<int, DictHeroSkillTriger> triggers = new Dictionary<int, DictHeroSkillTriger>();
            foreach (DictHeroSkillTriger trigger in DictHeroSkillTriggerBlo.GetAll())
            {
                // Only the first trigger row of a skill id is kept; later rows with the same HSId
                // are ignored.
                if (!triggers.ContainsKey(trigger.HSId))
                {
                    triggers[trigger.HSId] = trigger;
                }
            }

            foreach (DictHeroSkill row in DictHeroSkillBlo.GetAll())
            {
                SkillData skillData = new SkillData();
                skillData.SetDictData(row);
                DictHeroSkillTriger trigger;
                // A skill with no trigger row leaves trigger null, and SetExtraTrigger is given
                // null.
                triggers.TryGetValue(row.HSId, out trigger);
                skillData.SetExtraTrigger(trigger);
                BattleDataCache.skillDatas[row.HSId] = skillData;
            }

            foreach (DictHeroSkillRelease row in DictHeroSkillReleaseBlo.GetAll())
            {
                OnceCast onceCast = new OnceCast();
                onceCast.SetOnceCastDict(row);
                BattleDataCache.onceCasts[row.HSRId] = onceCast;
                SkillData skillData;
                // Skills must be built before this loop. A release row whose skill is missing is
                // still cached in onceCasts but belongs to no skill.
                if (BattleDataCache.skillDatas.TryGetValue(row.HSId, out skillData))
                {
                    skillData.AddOnceCast(onceCast);
                }
            }

            // The projectile, selector and export loops look up the casts built above; a row with
            // an unknown HSRId is dropped.
            OnceCast cast;
            foreach (DictHeroSkillProjectile row in DictHeroSkillProjectileBlo.GetAll())
            {
                if (BattleDataCache.onceCasts.TryGetValue(row.HSRId, out cast))
                {
                    cast.SetProjectData(row);
                }
            }

            foreach (DictHeroSkillSelectTarget row in DictHeroSkillSelectTargetBlo.GetAll())
            {
                if (BattleDataCache.onceCasts.TryGetValue(row.HSRId, out cast))
                {
                    cast.SetSelector(row);
                }
            }

            // Maps each export id to its cast, so that the transform rows, keyed by HSEId, can
            // find the cast.
            Dictionary<int, OnceCast> exports = new Dictionary<int, OnceCast>();
            foreach (DictHeroSkillExport row in DictHeroSkillExportBlo.GetAll())
            {
                if (BattleDataCache.onceCasts.TryGetValue(row.HSRId, out cast))
                {
                    cast.SetExport(row);
                    exports[row.HSEId] = cast;
                }
            }

            foreach (DictHeroSkillExprotTransform row in DictHeroSkillExportTransformBlo.GetAll())
            {
                if (exports.TryGetValue(row.HSEId, out cast))
                {
                    cast.AddExportTrans(row);
                }
            }

            foreach (DictHeroSkillBuff row in DictHeroSkillBuffBlo.GetAll())
            {
                // Every buffer is cached, even when its release step is missing. The factor loop
                // below needs these.
                BufferData bufferData = new BufferData(row);
                BattleDataCache.bufferDatas[row.HSBId] = bufferData;
                if (BattleDataCache.onceCasts.TryGetValue(row.HSRId, out cast))
                {
                    cast.AddBufferData(bufferData);
                }
            }

            foreach (DictHeroSkillBuffFactor row in DictHeroSkillBuffFactorBlo.GetAll())
            {
                Influence influence = new Influence();
                influence.SetData(row);
                BattleDataCache.influences[row.HSBFId] = influence;
                BufferData bufferData;
                // Factor rows attach to the buffers from the previous loop, so that loop must run
                // first.
                if (BattleDataCache.bufferDatas.TryGetValue(row.HSBId, out bufferData))
                {
                    bufferData.m_Influences.Add(influence);
                }
            }

            foreach (DictHeroSkillBuffFactorTransform row in DictHeroSkillBuffFactorTransformBlo.GetAll())
            {
                Influence influence;
                // Transform rows need the influences from the factor loop above.
                if (BattleDataCache.influences.TryGetValue(row.HSBFId, out influence))
                {
                    influence.AddTransCell(row);
                }
            }
        }
    }
}
