/*
 * Buffer that is removed after a set number of triggers: each EffectOnce runs the EffectOnce0 hook
 * and counts.
 */
using UnityEngine;

namespace Battle
{
    public class CountBaseBuffer : BattleBuffer
    {
        public int triggerNum;
        public int count;

        public virtual void LoadBuffer()
        {
            BeginEffect();
        }

        public override void BeginEffect()
        {
            
        }

        public virtual void EffectOnce()
        {
            EffectOnce0();
            // The count goes up before the compare, so triggerNum 3 unloads on the third call.
            if (++count == triggerNum)
            {
                this.UnLoadBuffer();
            }
        }

        public virtual void EffectOnce0()
        {

        }

        public override void EndEffect()
        {
            
        }
    }
}
