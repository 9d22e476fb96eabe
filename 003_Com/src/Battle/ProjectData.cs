/*
 * Turns one projectile dictionary row into battle data: speed, destroy prefab id, start and end
 * points, flight curve, collision type and radius, hit count and end delay. The constructor reads
 * every field once, and the short-named properties only return those fields.
 */
using Com.Cyvenex.H1.DbModel;
using UnityEngine;

namespace Battle
{
    public class ProjectData
    {
        public float          moveSpeed;        //移动速度
        public float          flySpeed;         //飞行速度
        public int            destroyId;        //destory预制体id
        public Vector3        startPosition;    //起始位置
        public Vector3        endPosition;      //目标位置
        public ProjectCurveType curveType;      //飞行曲线类型
        public ProjectCollideType CollideType;  //碰撞类型
        public float          endTimerDelay;    //结束的时候偏移
        public float          collideRadius;    //碰撞半径
        public int            collideNum;       //碰撞次数

        public ProjectData(DictHeroSkillProjectile projectileDict)
        {
            moveSpeed       = (float)projectileDict.Speed;
            // moveSpeed and flySpeed both take Speed, so they start equal; ࡥ returns flySpeed.
            flySpeed        = (float)projectileDict.Speed;
            destroyId       = projectileDict.Destroyid;
            // Only X and Y come from the row; z is fixed at -20 for both points, so the two points
            // start at the same depth.
            startPosition   = new Vector3((float)projectileDict.ProjectileDefaultX, (float)projectileDict.ProjectileDefaultY, -20);
            endPosition     = new Vector3((float)projectileDict.TargetX, (float)projectileDict.TargetY, -20);
            // PTId is cast to ProjectCurveType the same way, so its numbers must match that enum
            // too.
            curveType       = (ProjectCurveType)projectileDict.PTId;
            // The PCId value is cast straight to the enum, so its numbers must match the
            // enum values.
            CollideType     = (ProjectCollideType)projectileDict.PCId;
            endTimerDelay   = (float)projectileDict.Endtimerdelay;
            collideRadius   = projectileDict.CollideRadius;
            collideNum      = projectileDict.CollideNum;
        }

        public float ࡥ
        {
            get { return flySpeed; }
        }

        public ProjectCollideType ࢮ
        {
            get { return CollideType; }
        }

        public Vector3 bqj
        {
            get { return startPosition; }
        }

        public Vector3 bqk
        {
            get { return endPosition; }
        }

        public float bqh
        {
            get { return collideRadius; }
        }

        public int bqi
        {
            get { return collideNum; }
        }
    }
}
