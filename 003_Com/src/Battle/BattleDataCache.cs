/*
 * Static lookup tables, keyed by integer ID, that hold battle skill, buffer, once-cast, influence
 * and effect data for any battle code to read and fill.
 */
using System.Collections.Generic;

namespace Battle
{
    public static class BattleDataCache
    {
        /// <summary>
        /// Each table starts with a fixed capacity (512, or 128 for effects), so it only grows once
        /// it holds more entries than that.
        /// </summary>
        public static Dictionary<int, SkillData> skillDatas = new Dictionary<int, SkillData>( 512 );

        public static Dictionary<int, BufferData> bufferDatas = new Dictionary<int, BufferData>( 512 );

        public static Dictionary<int, OnceCast> onceCasts = new Dictionary<int, OnceCast>( 512 );

        public static Dictionary<int, Influence> influences = new Dictionary<int, Influence>( 512 );

        public static Dictionary<int, EffectData> fxDatas = new Dictionary<int, EffectData>( 128 );
    }
}
