using System.Runtime.CompilerServices;


    /// <summary>
    /// State of a hero in mine defense; HP fields are plain ints with no range checks.
    /// </summary>
    public class MineralDefensHero
    {
        public int bossLevel;

        public bool isBoss;

        public int bossMaxHP;

        public int bossNowHP;

        public int hp;

        public string iconPath;

        public string prefabPath;

        public int playerHeroID;

        public int star;

        public int power;

        /// <summary>
        /// True while the hero stands in a defending team.
        /// </summary>
        public bool isEnemy;

        public MineralDefensHero()
        {
        }
    }
