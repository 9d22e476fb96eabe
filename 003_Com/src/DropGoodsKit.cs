/*
 * Builds a table of totals keyed by goods id, and keeps a drop list that can be filtered by CEId.
 * One SetData overload copies DictCopyDrop entries and counts how many share each GoodsId. The
 * other sums goodsNum per goodsId from CopyDropItem entries and leaves the drop list empty.
 * AddExtraItem adds to the same table, so call it after SetData, which clears the table first.
 */
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;
using DictCopyDrop = Com.Cyvenex.H1.DbModel.DictCopyDrop;


    public class DropGoodsKit
    {
        /// <summary>
        /// Maps goods id to a total; the ExtraItemDict property returns this same instance, so
        /// changes made by callers affect it.
        /// </summary>
        private Dictionary<int, int> _ExtraItemDict = new Dictionary<int, int>();
        private List<DictCopyDrop> _DropList = new List<DictCopyDrop>();

        public DropGoodsKit()
        {
        }

        public void SetData(List<DictCopyDrop> dropList)
        {
            this._DropList.Clear();
            this._DropList.AddRange(dropList);
            this._ExtraItemDict.Clear();
            // Counts entries, not quantities: three drops with GoodsId 5 give the entry 5 -> 3.
            foreach (var item in dropList)
            {
                if (this._ExtraItemDict.ContainsKey(item.GoodsId))
                {
                    this._ExtraItemDict[item.GoodsId]++;
                }
                else
                {
                    this._ExtraItemDict[item.GoodsId] = 1;
                }
            }
        }

        public List<DictCopyDrop> GetHeroDrops(int heroId)
        {
            // Returns null when there is no data, but an empty list when data exists and nothing
            // matches heroId.
            if (this._DropList == null || this._DropList.Count == 0)
            {
                return null;
            }
            var list = new List<DictCopyDrop>();
            foreach (var item in this._DropList)
            {
                if (item.CEId == heroId)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        public void SetData(List<CopyDropItem> items)
        {
            // Empties the drop list, so GetHeroDrops returns null after this overload.
            this._DropList.Clear();
            this._ExtraItemDict.Clear();
            foreach (var item in items)
            {
                if (this._ExtraItemDict.ContainsKey(item.goodsId))
                {
                    this._ExtraItemDict[item.goodsId] += item.goodsNum;
                }
                else
                {
                    this._ExtraItemDict[item.goodsId] = item.goodsNum;
                }
            }
        }

        public void AddExtraItem(int itemId, int itemNum)
        {
            if (this._ExtraItemDict.ContainsKey(itemId))
            {
                this._ExtraItemDict[itemId] += itemNum;
            }
            else
            {
                this._ExtraItemDict[itemId] = itemNum;
            }
        }

        public void Clear()
        {
            if (this._ExtraItemDict != null)
            {
                this._ExtraItemDict.Clear();
            }
            if (this._DropList != null)
            {
                this._DropList.Clear();
            }
        }

        public Dictionary<int, int> ExtraItemDict
        {
            get
            {
                return this._ExtraItemDict;
            }
        }
    }
