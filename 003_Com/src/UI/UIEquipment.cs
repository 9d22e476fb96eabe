/*
 * Represents one goods entry built from a catalogue row, with the player's holdings filled in by
 * InitByGoods and count changes capped at CountMax. Static helpers look entries up in
 * StaticData.allEquipments by id or type, and send additions and removals to
 * StaticData.AddEquipment as dictionaries of id to signed change. Compound recipes are parallel id
 * and count lists that are walked recursively to list ingredients or work out how many could be
 * made. Sell-only goods are collected into the shared SellGoods list with their total price, a
 * sell request is sent, and a successful reply zeroes those counts and credits the money.
 */
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using NetWork.Layer;
using UnityEngine;
using DictGoods = Com.Cyvenex.H1.DbModel.DictGoods;
using InstPlayerGoods = Com.Cyvenex.H1.DbModel.InstPlayerGoods;

namespace UI
{
    public class UIEquipment
    {
        /// <summary>
        /// Shared across all instances: GetSellGoodsMoneyByType refills it and SellGoodsHandle
        /// empties it after a successful sale.
        /// </summary>
        public static List<UIEquipment> SellGoods = new List<UIEquipment>();
        public static string SellMoneyTypeName;
        public int ID;
        public int count;
        public int CountMax;
        public EquipmentType type;
        public int Gold;
        public GoodsQuality quality;
        public int Level;
        public int SubLevel;
        public int Attack;
        public int BattleValue;
        public string Icon;
        public string Name;
        public string Description;
        public string Recipe;
        public int TopCount;
        public int Order;
        public long GenerateTime;
        public List<String> compoundDesc=new List<string>();
        /// <summary>
        /// CompoundId and CompoundCount are read in step: entry i needs CompoundCount[i] pieces of
        /// goods CompoundId[i].
        /// </summary>
        public List<int> CompoundId=new List<int>();
        public List<int> CompoundCount =new List<int>();
        public List<int> compoundLimit = new List<int>();
        public List<string> descs = new List<string>();
        public List<int> dropCopyIds = new List<int>();
        /// <summary>
        /// An entry with no ingredients counts as basic, which ends the recursion in
        /// CouldCompoundCount.
        /// </summary>
        public bool IsBasic
        {
            get { return CompoundId.Count == 0; }
        }
   

        public List<int> CompoundLimit
        {
            get { return compoundLimit; }
        }

        public string qualityStr
        {
            get {
                // For example, quality 3 on a fragment type gives "UI_suipian_kuang_3"; soul
                // stones use one frame for every quality, and any type not listed keeps this
                // weapon frame.
                string res = "UI_weapon_kuang_" + (int) quality;
                if (type == EquipmentType.EQUIP_FRAGMEN || type == EquipmentType.ROULEAU_FRAGMEN)
                {
                    res = "UI_suipian_kuang_" + (int) quality;
                }
                else if (type == EquipmentType.EQUIPMENT || type == EquipmentType.ANY)
                {
                    res = "UI_weapon_kuang_" + (int)quality;
                }
                else if (type == EquipmentType.SOUL_STONE)
                {
                    res = "UI_hunpo_kuang";
                }

                return res;
            }
            

        }
  

        public UIEquipment(DictGoods data)
        {
            Attack = data.CompoundPrice;
            count = 0;
            CountMax = data.StackNum;
            Gold = data.SellPrice;
            Icon = data.ResourceName;
            Name = data.GoodsName;
            ID = data.GoodsId;
            Description = data.Voiceover;
            // -1 marks an entry not yet filled from player goods, so with positive times it sorts
            // last under Comparetor.
            GenerateTime = -1L;
            type = (EquipmentType) data.GTId;
            quality = (GoodsQuality) data.GQId;
            Level = data.NeedHeroLevel;
            // Value is read without a null check, so catalogue rows must set ViewLev and
            // EnchantingExp.
            SubLevel = data.ViewLev.Value;
            TopCount = data.EnchantingExp.Value;
        }
        public UIEquipment() { }

        /// <summary>
        /// Adds one list element per required piece, so a recipe of two A and one B gives [A, A,
        /// B]. enough turns false if any ingredient's current count is below its need, but the list
        /// is built in full either way.
        /// </summary>
        public List<UIEquipment> GetCompoundList(out bool enough)
        {
            enough = true;
            List<UIEquipment> list = new List<UIEquipment>();
            for (int i = 0; i < CompoundId.Count; i++)
            {
                UIEquipment equip = GetEquipById(CompoundId[i]);
                if (equip.count < CompoundCount[i])
                {
                    enough = false;
                }
                for (int j = 0; j < CompoundCount[i]; j++)
                {
                    list.Add(equip);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the owned count plus the copies that ingredients could still make, counted
        /// recursively. For example, owning 1 and needing 2 of A (A could give 5, so 2) and 3 of B
        /// (B could give 7, so 2) makes canMake 2 and the result 3. If any ingredient gives 0, only
        /// the owned count is returned.
        /// </summary>
        public int CouldCompoundCount()
        {
            if (IsBasic)
            {
                return count;
            }
            int own = count;
            // Starts at int.MaxValue so the first ingredient sets the minimum; the loop runs at
            // least once because basic entries returned above.
            int canMake = int.MaxValue;
            for (int i = 0; i < CompoundId.Count; i++)
            {
                UIEquipment equip = GetEquipById(CompoundId[i]);
                int times = equip.CouldCompoundCount() / CompoundCount[i];
                if (times <= 0)
                {
                    canMake = 0;
                    break;
                }
                if (times < canMake)
                {
                    canMake = times;
                }
            }
            return own + canMake;
        }

        public static UIEquipment GetEquipById(int id)
        {
            // Unknown ids yield null.
            if (StaticData.allEquipments.Contains(id))
            {
                return StaticData.allEquipments[id];
            }
            return null;
        }

        public static void AddEquipment(uint id, uint num)
        {
            Dictionary<int, int> changes = new Dictionary<int, int>();
            // A single-entry change map; a positive value adds that many.
            changes[(int)id] = (int)num;
            StaticData.AddEquipment(changes);
        }

        public static void SubEquipment(uint id, uint num)
        {
            Dictionary<int, int> changes = new Dictionary<int, int>();
            // Negated so the same StaticData.AddEquipment call removes the goods.
            changes[(int)id] = -(int)num;
            StaticData.AddEquipment(changes);
        }

        public void InitByGoods(InstPlayerGoods data)
        {
            count = data.StackNum;
            GenerateTime = data.LastGetTime;
            
        }

        public void SetCount(int c)
        {
            // Values above CountMax are clipped to it; there is no lower bound, so negative
            // results are stored as given.
            count =c>CountMax?CountMax:c;
        }

        public void AddCount(int c)
        {
            SetCount(count+c);
        }

        public static void AddEquipemnt(object data)
        {
            // Applies the item changes held in StaticData.dropKit.ExtraItemDict.
            StaticData.AddEquipment(StaticData.dropKit.ExtraItemDict);

        }

        /// <summary>
        /// Orders newest first: the larger GenerateTime returns -1 and so comes earlier; equal
        /// times return 0.
        /// </summary>
        public static int Comparetor(UIEquipment left, UIEquipment right)
        {
            if (left.GenerateTime > right.GenerateTime)
            {
                return -1;
            }
            if (left.GenerateTime < right.GenerateTime)
            {
                return 1;
            }
            return 0;
        }

        public static List<int> GetGoodsIdByGoodsType(EquipmentType goodsType)
        {
            List<int> ids = new List<int>();
            foreach (UIEquipment equip in StaticData.allEquipments)
            {
                if (equip.type == goodsType)
                {
                    ids.Add(equip.ID);
                }
            }
            return ids;
        }

        public static List<UIEquipment> GetGoodsByGoodsType(EquipmentType goodsType)
        {
            List<UIEquipment> goods = new List<UIEquipment>();
            foreach (UIEquipment equip in StaticData.allEquipments)
            {
                if (equip.type == goodsType)
                {
                    goods.Add(equip);
                }
            }
            return goods;
        }

        /// <summary>
        /// Also clears SellGoods and refills it with the same entries. money is the sum of Gold ×
        /// count, so 3 items at 50 and 2 at 20 give 190.
        /// </summary>
        public static List<UIEquipment> GetSellGoodsMoneyByType(out int money)
        {
            List<UIEquipment> goods = new List<UIEquipment>();
            money = 0;
            SellGoods.Clear();
            foreach (UIEquipment equip in StaticData.allEquipments)
            {
                if (equip.type == EquipmentType.ONLY_SELL && equip.count > 0)
                {
                    goods.Add(equip);
                    SellGoods.Add(equip);
                    money = money + equip.Gold * equip.count;
                }
            }
            return goods;
        }

        public static void SellGoodsInShop()
        {
            CSSellGoodsInShop request = new CSSellGoodsInShop();
            // Sends a CSSellGoodsInShop with no fields set; the reply goes to SellGoodsHandle.
            NetManager.instance.SendHttp(10034, request, new HttpHandler(SellGoodsHandle), true);
        }

        public static void SellGoodsHandle(Packet packet, bool success)
        {
            // On failure nothing changes. On success the money is recomputed from the current
            // counts of all sell-only entries instead of being read from the packet, then those
            // counts are zeroed and the total is credited.
            if (success)
            {
                int money = 0;
                foreach (UIEquipment equip in StaticData.allEquipments)
                {
                    if (equip.type == EquipmentType.ONLY_SELL)
                    {
                        money += equip.count * equip.Gold;
                        equip.count = 0;
                    }
                }
                StaticData.userData.AddMoney(money);
                SellGoods.Clear();
            }
        }


        /// <summary>
        /// ࡎ, ࡍ, ࡾ and ࢺ are read-only views of count, TopCount, type and ID.
        /// </summary>
        public int ࡎ
        {
            get { return count; }
        }

        public int ࡍ
        {
            get { return TopCount; }
        }

        public EquipmentType ࡾ
        {
            get { return type; }
        }

        public int ࢺ
        {
            get { return ID; }
        }
    }
}
