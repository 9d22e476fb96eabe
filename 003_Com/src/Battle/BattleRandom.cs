namespace Battle
{
    /// <summary>
    /// Seeded random numbers for the battle, so a battle replays the same from the same seeds. The
    /// other stream serves choices that must not shift the battle stream, such as dialog heads.
    /// </summary>
    public static class BattleRandom
    {
        private static System.Random random = new System.Random(0);
        private static System.Random other = new System.Random(0);

        public static void SetSeed(long seed)
        {
            random = new System.Random((int)seed);
        }

        public static void SetSeedOther(long seed)
        {
            other = new System.Random((int)seed);
        }

        /// <summary>
        /// 0 up to, not including, 1.
        /// </summary>
        public static float Value
        {
            get { return (float)random.NextDouble(); }
        }

        /// <summary>
        /// min up to, not including, max; max at or below min gives min.
        /// </summary>
        public static int Range(int min, int max)
        {
            if (max <= min)
            {
                return min;
            }
            return random.Next(min, max);
        }

        public static int OtherRange(int min, int max)
        {
            if (max <= min)
            {
                return min;
            }
            return other.Next(min, max);
        }
    }
}
