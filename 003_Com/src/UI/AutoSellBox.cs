/*
 * Pop-up that lists equipment offered for sale, sends the sell request when clicked, and destroys
 * itself once its closing tween ends. Init fills the grid over two frames and plays the tween
 * forward. Close plays the tween backward and marks the box closed, so AnimClose knows to destroy
 * it.
 */
using System.Collections.Generic;
using System.Collections;
using NetWork.Layer;
using UnityEngine;
using Com.Cyvenex.H1.DictEnum;
using Com.Cyvenex.H1.Communication;

namespace UI
{
    public class AutoSellBox : MonoBehaviour
    {
        //物品预设
        public GameObject AutoSellItem;
        //grid
        public UIGrid AutoSellGrid;
        //提示
        public UILabel Tip;
        //物品总计
        public UILabel SellMoneyNumUI;
        //物品总计类型名
        public UILabel TotalMoneyTypeName;
        //动画
        public TweenScale BoxShow;
        /// <summary>
        /// True only between Close and destruction; AnimClose checks it, so the end of the opening
        /// tween does not remove the box.
        /// </summary>
        bool _isClosed; //是否销毁了

        public void Init(List<UIEquipment> EquipmentList, int type)
        {
            _isClosed = false;
            InitLanguage();
            StartCoroutine(InitItem(EquipmentList, type));
            BoxShow.PlayForward();
        }

        IEnumerator InitItem(List<UIEquipment> EquipmentList, int type)
        {
            foreach (UIEquipment item in EquipmentList)
            {
                GameObject obj = Instantiate(AutoSellItem) as GameObject;
                // Passing false keeps the prefab's local layout under the grid.
                obj.transform.SetParent(AutoSellGrid.transform, false);
                obj.GetComponent<AutoSellItem>().Init(item);
            }
            AutoSellGrid.repositionNow = true;
            // The labels are written one frame after the items are added and the grid is flagged
            // for repositioning.
            yield return null;
            SellMoneyNumUI.text = type.ToString();
            TotalMoneyTypeName.text = UIEquipment.SellMoneyTypeName + ":";
        }

        private void InitLanguage()
        { BoxShow.PlayReverse(); }

        public void Close()
        {
            _isClosed = true;
            BoxShow.PlayReverse();
        }

        public void Click()
        {
            CSSellGoodsInShop paket = new CSSellGoodsInShop();
            // The request has no fields set; the reply goes to SellGoodsHandle.
            NetManager.instance.SendHttp(10034, paket, SellGoodsHandle, true);
        }

        private void SellGoodsHandle(Packet packet, bool success)
        {
            // A failed request leaves the box open.
            if (success)
            {
                UIEquipment.SellGoodsHandle(packet,true);
                Close();
            }
        }

        //动画结束销毁
        public void AnimClose()
        {
            if (_isClosed)
            {
                Destroy(gameObject);
            }
        }
    }
}
