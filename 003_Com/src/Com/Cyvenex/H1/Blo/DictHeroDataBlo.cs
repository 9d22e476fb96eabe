using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using UnityEngine;

namespace Com.Cyvenex.H1.Blo
{
	public class DictHeroDataBlo
	{
		public DictHeroDataBlo ()
		{
		}
		
		/// <summary>
		/// 通过英雄Id获取对象
		/// </summary>
		/// <returns>The dict hero by hero identifier.</returns>
		/// <param name="heroId">Hero identifier.</param>
		public static DictHero GetDictHeroByHeroId(int heroId)
		{
			return DictHeroDao.GetModel(heroId);
		}

		/// <summary>
		/// 获取出英雄装备
		/// </summary>
		/// <returns>The dict hero equipments by identifier.</returns>
		/// <param name="heroId">Hero identifier.</param>
        public static List<DictGoods> GetDictHeroEquipmentsById(int heroId , int HQId)
		{
			// Filter is built by plain concatenation; for heroId 5 and HQId 2 it reads "HeroId=5
			// and HQId=2".
			string strWhere = "HeroId=" + heroId.ToString() + " and HQId=" + HQId.ToString();
			var list = DictHeroQualityEquipDao.GetList(strWhere,string.Empty)as List<DictHeroQualityEquip>;

			List<DictGoods> lstEquipments=new List<DictGoods>();
			// One goods lookup per equip row, so the result keeps the row order and can hold
			// duplicates if the same GoodsId appears twice.
			foreach(var item in list)
			{
				lstEquipments.Add(DictGoodsBlo.GetGoodById(item.GoodsId));
			}
			return lstEquipments;
		}
		
		/// <summary>
		/// 获取出英雄技能
		/// </summary>
		/// <returns>The dict hero skills by identifier.</returns>
		/// <param name="heroId">Hero identifier.</param>
        public static List<DictHeroSkill> GetDictHeroSkillsById(int heroId)
		{
			string strWhere="HeroId="+heroId.ToString();
			var list=DictHeroSkillDao.GetList(strWhere,string.Empty)as List<DictHeroSkill>;
			return list;
		}

		public static int GetHeroTypeByResourcesName(string resName)
		{
			// Single quotes are doubled so the name stays inside the quoted literal; a null name
			// becomes an empty match string.
			string strWhere="ResourceName = '"+(resName ?? string.Empty).Replace("'","''")+"'";
			Debug.Log("Where: "+strWhere);
			var list=DictHeroDao.GetList(strWhere,string.Empty)as List<DictHero>;

			if(list.Count>0)
			{
				// Only the first matching row is used; its TypeClassId must be non-null because Value
				// is read directly.
				return list[0].TypeClassId.Value;
			}
			// Falls back to 1 when no hero carries this resource name.
			return 1;
		}
		
		public static int GetHeroIdBySoulStone(int goodsId)
		{
			
			// Returns -1 when no hero lists this goods ID as its StarGoodsId; with several matches
			// the first row wins.
			string strWhere=" StarGoodsId="+goodsId+" ";
			var list=DictHeroDao.GetList(strWhere,string.Empty)as List<DictHero>;
			
			if(list.Count>0)
			{
				return list[0].HeroId;
			}
			return -1;
		}
	}
}
