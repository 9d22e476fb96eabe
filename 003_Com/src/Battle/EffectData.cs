/*
 * Groups a string effect name, a float delay and a loop flag, set directly or through the
 * three-argument constructor.
 */
using System.Runtime.CompilerServices;

namespace Battle
{
    public class EffectData
    {
        public string BigEffect;

        public float Delay;

        public bool IsLoop;

        public EffectData()
        {
        }

        public EffectData(string big, float delay, bool loop)
        {
            this.BigEffect = big;
            this.Delay = delay;
            this.IsLoop = loop;
        }
    }
}
