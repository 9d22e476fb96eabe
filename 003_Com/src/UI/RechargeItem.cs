/*
 * Wraps one recharge-list entry from the network: ProtoToModel converts its item to the
 * DictRechargeType model, and the entry's times count is kept alongside it.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.DictEnum;
using DictRechargeType = Com.Cyvenex.H1.DbModel.DictRechargeType;

namespace UI
{
    public class RechargeItem
    {
        public DictRechargeType dictType;
        public int times;
        
        public RechargeItem(ReChargeList recharge)
        {
            dictType = ProtoToModel.toDictRechargeType(recharge.rechargeItem);
            times = recharge.times;
        }
        
    }
}
