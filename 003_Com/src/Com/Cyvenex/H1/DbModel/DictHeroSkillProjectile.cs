using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictHeroSkillProjectile object for mapped table 'Dict_Hero_Skill_Projectile'.
    /// </summary>
    [Serializable]
    public class DictHeroSkillProjectile
    {
        private int hspId;
        private float speed;
        private float collideRadius;
        /// <summary>
        /// An int with no lower bound, so 0 or a negative value is stored as given.
        /// </summary>
        private int collideNum;
        /// <summary>
        /// These two are nullable doubles, while TargetX and TargetY are plain floats. A missing
        /// default position stays null, but a missing target reads as 0.
        /// </summary>
        private Nullable<double> projectileDefaultX;
        private Nullable<double> projectileDefaultY;
        private float targetX;
        private float targetY;
        private int ptId;
        private int pcId;
        /// <summary>
        /// Links to a release row by value only. An unset link reads 0.
        /// </summary>
        private int hsrId;
        private float collideExportAddition;
        /// <summary>
        /// Stored as given; nothing here relates these to Speed or the collision values.
        /// </summary>
        private int destroyid;
        private float endtimerdelay;

        public DictHeroSkillProjectile() { }

        public int HSPId
        {
            get { return hspId; }
            set { hspId = value; }
        }

        public float Speed
        {
            get { return speed; }
            set { speed = value; }
        }

        public float CollideRadius
        {
            get { return collideRadius; }
            set { collideRadius = value; }
        }

        public int CollideNum
        {
            get { return collideNum; }
            set { collideNum = value; }
        }

        public Nullable<double> ProjectileDefaultX
        {
            get { return projectileDefaultX; }
            set { projectileDefaultX = value; }
        }

        public Nullable<double> ProjectileDefaultY
        {
            get { return projectileDefaultY; }
            set { projectileDefaultY = value; }
        }

        public float TargetX
        {
            get { return targetX; }
            set { targetX = value; }
        }

        public float TargetY
        {
            get { return targetY; }
            set { targetY = value; }
        }

        public int PTId
        {
            get { return ptId; }
            set { ptId = value; }
        }

        public int PCId
        {
            get { return pcId; }
            set { pcId = value; }
        }

        public int HSRId
        {
            get { return hsrId; }
            set { hsrId = value; }
        }

        public float CollideExportAddition
        {
            get { return collideExportAddition; }
            set { collideExportAddition = value; }
        }

        public int Destroyid
        {
            get { return destroyid; }
            set { destroyid = value; }
        }

        public float Endtimerdelay
        {
            get { return endtimerdelay; }
            set { endtimerdelay = value; }
        }
    }
}
