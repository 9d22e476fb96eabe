/*
 * Builds small display records for heroes and mail attachments. SimpleHeroInfo fills its name, art
 * and frame fields from the hero dictionary, either from a copy-enemy row or from a bare hero id
 * with default quality, frame and star. UIAnnex turns a mail accessory, from either the database
 * model or the network type, into plain fields with an ABSOLUTE or PERCENT value type.
 */
using System;
using Com.Cyvenex.H1.DbModel;
using UnityEngine;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DictEnum;
using DictCopyEnemy = Com.Cyvenex.H1.DbModel.DictCopyEnemy;
using DictHero = Com.Cyvenex.H1.DbModel.DictHero;

namespace UI
{
    public class SimpleHeroInfo
    {
        public int heroId;
        public bool isBoss;
        public int quality;
        public int frameIndex;
        public int star;
        public string heroName;
        public string frameName;
        public string sd;
        public string avatar;
        public bool isTmpHero;
        public bool isSoul;
        public int level;
        public DictHero dictHero;
        public bool showLevel;
        public int heroType;
        public bool needNew;

        /// <summary>
        /// quality and frameIndex both take HQId, and sd and avatar both take the same resource
        /// name.
        /// </summary>
        public SimpleHeroInfo(DictCopyEnemy enemyData)
        {
            heroId = enemyData.HeroId;
            isBoss = enemyData.IsBoss;
            quality = enemyData.HQId;
            frameIndex = enemyData.HQId;
            star = enemyData.HeroStarId;
            DictHero hero = DictHeroDataBlo.GetDictHeroByHeroId(heroId);
            heroName = hero.HeroName;
            sd = hero.ResourceName;
            avatar = hero.ResourceName;
            // TypeClassId 0 marks a temporary hero.
            isTmpHero = hero.TypeClassId.Value == 0;
            frameName = UIHero.HeroFrameName(frameIndex);
        }

        /// <summary>
        /// For a bare id, quality and frame default to 1 and star to 0. Only a UnityException from
        /// the lookup is caught; it leaves the text fields empty and isTmpHero false, while any
        /// other exception still propagates.
        /// </summary>
        public SimpleHeroInfo(int heroId)
        {
            this.heroId = heroId;
            isBoss = false ;
            quality = 1;
            frameIndex = 1 ;
            star = 0 ;
            try
            {
                DictHero hero = DictHeroDataBlo.GetDictHeroByHeroId(this.heroId);
                heroName = hero.HeroName;
                sd = hero.ResourceName;
                avatar = hero.ResourceName;
                isTmpHero = hero.TypeClassId.Value == 0;
                frameName = UIHero.HeroFrameName(frameIndex);
            }
            catch (UnityEngine.UnityException e)
            {
                heroName = string.Empty;
                frameName = string.Empty;
                sd = string.Empty;
                avatar = string.Empty;
                isTmpHero = false;
            }
            
        }

        public SimpleHeroInfo()
        {

        }
    }

    public class UIAnnex
    {
        public int annexId;
        public int classId;
        public int objId;
        public int propId;
        public int num;
        /// <summary>
        /// Stays ABSOLUTE, value 0, until a constructor sets it.
        /// </summary>
        public ValueType valueType = 0;
        public bool isShow;
        public string aVersion;

        /// <summary>
        /// ValType "p" maps to PERCENT and any other string to ABSOLUTE. IsShow is true only for
        /// exactly "1". PMId and ValNum are narrowed to int.
        /// </summary>
        public UIAnnex(Com.Cyvenex.H1.DbModel.InstPlayerMailAccessory iAnnex)
        {
            annexId = (int)iAnnex.PMId;
            classId = iAnnex.ClassId;
            objId = iAnnex.ObjId;
            propId = iAnnex.PropId;
            num = (int)iAnnex.ValNum;
            valueType = (iAnnex.ValType == "p") ? ValueType.PERCENT : ValueType.ABSOLUTE;
            isShow = iAnnex.IsShow == "1";
            aVersion = iAnnex.Version;
        }

        /// <summary>
        /// Same mapping as the constructor above, for the network form of the accessory.
        /// </summary>
        public UIAnnex(Com.Cyvenex.H1.Communication.InstPlayerMailAccessory iAnnex)
        {
            annexId = (int)iAnnex.PMId;
            classId = iAnnex.ClassId;
            objId = iAnnex.ObjId;
            propId = iAnnex.PropId;
            num = (int)iAnnex.ValNum;
            valueType = (iAnnex.ValType == "p") ? ValueType.PERCENT : ValueType.ABSOLUTE;
            isShow = iAnnex.IsShow == "1";
            aVersion = iAnnex.Version;
        }

        public enum ValueType
        {
            ABSOLUTE, 
            PERCENT,
        }
    }

}
