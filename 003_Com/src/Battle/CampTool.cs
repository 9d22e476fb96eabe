/*
 * Turns a skill's relative target choice into an absolute camp, seen from the caster's side.
 */
namespace Battle
{
    /// <summary>
    /// Class for process relationship among Different entries.
    /// </summary>
    public static class CampTool
    {
        /// <summary>
        /// For example, RIVAL with ENERMY gives PLAYER, and either side with ALL gives BOTH. Any
        /// self other than PLAYER or RIVAL, or any target not listed, falls through to NONE.
        /// </summary>
        public static CampType GetCamp(CampType self, TargetType target)
        {
            if (self == CampType.PLAYER)
            {
                switch (target)
                {
                    case TargetType.ALL:
                        return CampType.BOTH;
                    case TargetType.ENERMY:
                        return CampType.RIVAL;
                    case TargetType.FRIEND:
                        return CampType.PLAYER;
                }
            }
            if (self == CampType.RIVAL)
            {
                switch (target)
                {
                    case TargetType.ALL:
                        return CampType.BOTH;
                    case TargetType.ENERMY:
                        return CampType.PLAYER;
                    case TargetType.FRIEND:
                        return CampType.RIVAL;
                }
            }
            return CampType.NONE;
        }

        /// <summary>
        /// Swaps PLAYER and RIVAL; every other camp, BOTH included, maps to NONE.
        /// </summary>
        public static CampType Reverse(CampType self)
        {
            if (self == CampType.PLAYER)
            {
                return CampType.RIVAL;
            }
            if (self == CampType.RIVAL)
            {
                return CampType.PLAYER;
            }
            return CampType.NONE;
        }
    }
}
