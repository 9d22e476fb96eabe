/*
 * Base class for a timed effect that one battle character places on a target. Init reads the
 * BufferData settings and fetches the manager singletons. LoadResource loads the particle's swf
 * bundle and builds the effect template. LoadBuffer then spawns the effect on the target,
 * registers the buffer with it and schedules UnLoadBuffer after duration through EventDelayManger.
 * Pause and Continue hold that scheduled event. UnLoadBuffer, whether early or on time, clears the
 * event and spawned objects, runs EndEffect and detaches from the target. Subclasses hook in
 * through BeginEffect and EndEffect.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

namespace Battle
{
    public class BattleBuffer : ILoader
    {
        public int srcType;
        public BattleCharactor srcChar;
        public BattleCharactor targetChar;
        public GameObject bufferEffect;
        public string effectParticleId;
        public float duration;

        public BufferPositionType positionType;

        private string bundlePath;

        public EventDelayManger.EventDelay closeEvent;
        protected ResourceManager resManager;
        protected BattleManager battleManager;
        protected EventDelayManger eventManager;
        protected bool hasLoad = false;

        public int overlay;
        protected List<GameObject> gameObjList;
        protected List<Influence> influenceList = new List<Influence>();
        protected bool isPause = false;

        #region 公共
        public virtual void Init(BattleCharactor self, BufferData bufferData, int overlay)
        {
            srcChar = self;
            // overlay is stored before ReadConfigure runs because the duration formula reads it.
            this.overlay = overlay;
            ReadConfigure(bufferData);
            resManager = ResourceManager.GetInstance();
            battleManager = BattleManager.GetInstance();
            eventManager = EventDelayManger.GetInstance();
            hasLoad = false;
        }

        public virtual void ReadConfigure(BufferData bufferData)
        {
            srcType = bufferData.type;
            effectParticleId = bufferData.partcleId;
            // Each overlay stack lengthens the buffer by addValue: duration 5, addValue 1.5 and
            // overlay 2 give 5 + 3 = 8.
            duration = bufferData.duration + (bufferData.addValue * overlay);
            positionType = bufferData.positionType;
        }

        public virtual void LoadResource()
        {
            if (effectParticleId != null && effectParticleId != string.Empty)
            {
                // The bundle path is the part of the particle id before ".swf:", so "fx.swf:spark"
                // gives "fx". An id without that marker makes IndexOf return -1, and Substring
                // then throws.
                bundlePath = effectParticleId.Substring(0, effectParticleId.IndexOf(".swf:"));
                resManager.LoadSwf(bundlePath);
                battleManager.CreateParticlePref(battleManager.effectDirName, out bufferEffect, effectParticleId);
            }
            // Marked as loaded even when there is no particle id, since such a buffer has nothing
            // to load.
            hasLoad = true;
        }

        public virtual void UnloadResource()
        {
            hasLoad = false;
            ObjectPoolManager.DestoryObjOfPool(bufferEffect);
            GameObject.Destroy(bufferEffect);
            // bundlePath is the value LoadResource computed, so this relies on LoadResource having
            // run first.
            if (effectParticleId != null && effectParticleId != string.Empty)
            {
                resManager.UnloadSwf(bundlePath);
            }
        }

        public bool LoadComplete()
        {
            return hasLoad;
        }

        //添加这个效果, self 表示效果的释放者
        public virtual void LoadBuffer(BattleCharactor self, BattleCharactor target)
        {
            srcChar = self; //攻击角色
            targetChar = target;  //被攻击角色
            // gameObjList is only created by Clone, so a buffer that has an effect must be a clone
            // by the time it reaches here. ClearObj also walks the list without checking it.
            if (bufferEffect != null)
            {
                #region 特效选择
                GameObject effectObj = ObjectPoolManager.Spawn(bufferEffect);

                effectObj.transform.parent = target.transform;
                effectObj.transform.localScale = Vector3.one;
                effectObj.transform.localPosition = target.GetChildPoint(this.positionType);
                effectObj.SetActive(true);
                gameObjList.Add(effectObj);
                #endregion
            }       
            target.LoadBuffer(this);

            // The close event calls UnLoadBuffer once duration elapses. Its handle is kept so
            // Pause, Continue and ClearObj can act on it.
            this.closeEvent = eventManager.CreateEvent(UnLoadBuffer, duration);
            BeginEffect();//效果(主要针对持续效果)
        }

        public virtual void BeginEffect()
        {

        }

        public virtual void EndEffect()
        {

        }

        //建议最好不要使用, 使用会严重损耗性能
        public virtual void OnUpdate()
        {

        }

        /*** 暂停  ***/
        public virtual void Pause()
        {
            // The isPause flag keeps Pause and Continue paired, so repeated calls don't pause or
            // resume the event twice.
            if (!isPause)
            {
                eventManager.Pause(closeEvent);
                isPause = true;
            }
        }

        public virtual void Continue()
        {
            if (isPause)
            {
                eventManager.Continue(closeEvent);
                isPause = false;
            }
        }

        public virtual void UnLoadBuffer()
        {
            // ClearObj runs first, deleting the close event and returning every spawned effect to
            // the pool, before EndEffect and the detach from the target.
            ClearObj();
            EndEffect();
            targetChar.RemoveBuffer(this);
        }

        public BattleBuffer Clone()
        {
            BattleBuffer bb = this.MemberwiseClone() as BattleBuffer;
            bb.gameObjList = new List<GameObject>();    //重构以便 批量生成, 如果为重构则会导致gameObjList所有的buffer共用以个列表     
            return bb;
        }

        public virtual void ClearObj()
        {
            eventManager.Delete(closeEvent);
            foreach (GameObject bufferObj in gameObjList)
            {
                ObjectPoolManager.Unspawn(bufferObj);
            }
            gameObjList.Clear();
        }
        #endregion
    }
}
