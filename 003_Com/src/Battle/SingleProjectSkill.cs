using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// 单目标飞行技能: each release step with a projectile row fires one projectile at its first
    /// target and takes effect where the projectile hits; a step without one takes effect at once.
    /// </summary>
    public class SingleProjectSkill : BattleSkill
    {
        public List<GameObject> particleObjs = new List<GameObject>();
        public List<SkillProjector> projectors = new List<SkillProjector>();

        public override void LoadResource()
        {
            base.LoadResource();
            // Cleared before refilling, so each projectIndex counts from 0 and matches its slot in
            // particleObjs.
            particleObjs.Clear();
            foreach (BattleOnceCast onceCast in eventOnceSkill)
            {
                if (onceCast.basicInfo.effectProject != null)
                {
                    GameObject obj;
                    factory.CreateParticlePref(factory.effectDirName, out obj, null);
                    // Steps without a projectile row keep their projectIndex; Cast0 reads a
                    // negative one as "take effect at once".
                    onceCast.projectIndex = particleObjs.Count;
                    particleObjs.Add(obj);
                }
            }
        }

        public override void UnloadResource()
        {
            base.UnloadResource();
            // Each loaded object goes back through the pool and is destroyed. The list is then
            // cleared so no old projectIndex points at a destroyed object.
            foreach (GameObject obj in particleObjs)
            {
                ObjectPoolManager.DestoryObjOfPool(obj);
                GameObject.Destroy(obj);
            }
            particleObjs.Clear();
        }

        protected override void CastOnce(BattleOnceCast onceCast)
        {
            Cast0(onceCast);
        }

        protected virtual void Cast0(BattleOnceCast onceSkill)
        {
            SelectTarget(onceSkill);
            if (eventTarget.Count == 0)
            {
                return;
            }
            if (onceSkill.projectIndex < 0)
            {
                ExportHandle(onceSkill, eventTarget);
                return;
            }
            // Only the first selected target is shot at.
            Shoot(onceSkill, eventTarget[0]);
        }

        protected SkillProjector Shoot(BattleOnceCast onceSkill, BattleCharactor target)
        {
            GameObject obj = factory.SpawnParticleWorld(particleObjs[onceSkill.projectIndex]);
            SkillProjector skillProjector = AddProjectByType(obj, onceSkill.basicInfo.effectProject.curveType);
            skillProjector.Init(attacker, target, onceSkill);
            // Callbacks are set on every shot because the projector may be one kept from an
            // earlier use.
            skillProjector.onColliderOne = ProjectEffect;
            skillProjector.onColliderAll = ProjectEffectAll;
            skillProjector.onDisappear = OnDisappearProject;
            // Activated only after Init and callbacks, so its first update already has a target
            // and handlers.
            obj.SetActive(true);
            // Tracked until onDisappear removes it.
            projectors.Add(skillProjector);
            return skillProjector;
        }

        /// <summary>
        /// A pooled projectile keeps the projector it was given the first time.
        /// </summary>
        public SkillProjector AddProjectByType(GameObject obj, ProjectCurveType type)
        {
            // When a projector is already present, the requested curve type is ignored.
            SkillProjector projector = obj.GetComponent<SkillProjector>();
            if (projector != null)
            {
                return projector;
            }
            switch (type)
            {
                case ProjectCurveType.BEND:
                    return obj.AddComponent<CurveProjector>();
                case ProjectCurveType.STRETCH:
                    return obj.AddComponent<StretchProjector>();
                default:
                    return obj.AddComponent<LineProjecter>();
            }
        }

        public virtual void ProjectEffect(BattleCharactor target, SkillProjector projector)
        {
            List<BattleCharactor> effectList = new List<BattleCharactor>();
            effectList.Add(target);
            ExportHandle(projector.onceCast, effectList);
        }

        public void ProjectEffectAll(List<BattleCharactor> targets, SkillProjector projector)
        {
            ExportHandle(projector.onceCast, targets);
        }

        public void OnDisappearProject(SkillProjector projector)
        {
            projectors.Remove(projector);
        }

        public override void OrderedUpdate(float delta)
        {
            base.OrderedUpdate(delta);
            // Iterates a copy because a projector's update can fire onDisappear, which removes it
            // from projectors.
            foreach (SkillProjector projector in projectors.ToArray())
            {
                projector.OrderedUpdate(delta);
            }
        }

        public override void ClearObj()
        {
            base.ClearObj();
            // Disappear can call OnDisappearProject and change the list, hence the copy; the Clear
            // drops any left over.
            foreach (SkillProjector projector in projectors.ToArray())
            {
                projector.Disappear();
            }
            projectors.Clear();
        }
    }
}
