/*
 * Sends a draw request for the box and count stored on LotteryControl, then applies the reply to
 * local data. On success it stores the drop list, sums equipment drops per id and adds them in one
 * call, and converts and registers hero drops. It then refreshes user data and queues a mission
 * status request before moving to the animation state. A failed request returns to the wait state
 * without retrying.
 */
using UnityEngine;
using NetWork.Layer;
using System.Collections.Generic;

using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication.Model;
using InstHeroSkill = Com.Cyvenex.H1.DbModel.InstHeroSkill;
using InstPlayerHero = Com.Cyvenex.H1.DbModel.InstPlayerHero;

namespace Lottery
{
    public class LotteryStateDone : FSMState
    {
        enum Next
        {
            NONE,
            ANIM,
            WAIT,
            EXIT,
        }

        /// <summary>
        /// Set by the network callback or by Update; while it is NONE the machine stays here and
        /// the request is still pending.
        /// </summary>
        private Next next;

        private LotteryControl lotteryControl;

        private int objId;

        private int boxId;

        public LotteryStateDone(StateID id, FSMControl exe)
            : base(id, exe)
        {

        }

        public override StateID CheckTransitions()
        {
            if (next == Next.EXIT)
            {
                return StateID.UI_LOTTERY_EXIT;
            }
            if (next == Next.WAIT)
            {
                return StateID.UI_LOTTERY_WAIT;
            }

            if (next == Next.ANIM)
            {
                return StateID.UI_LOTTERY_ANIM;
            }

            return StateID.NONE;
        }

        public override void Enter()
        {
            next = Next.NONE;

            lotteryControl = (LotteryControl)m_control;

            boxId = lotteryControl.CurrentBoxTypeId;

            // The draw count is sent as times; LotteryStateAnim reads the same CurrentTime
            // value.
            objId = lotteryControl.CurrentTime;

            LotteryData();

            base.Enter();
        }

        public override void Update(float dt)
        {
            base.Update(dt);

            if (lotteryControl.isShowUiAuthority)
            {
                next = Next.EXIT;
            }
        }

        public override void Exit()
        {
            base.Exit();
        }

        /// <summary>
        /// 开宝箱
        /// </summary>
        private void LotteryData()
        {
            CSGamble send = new CSGamble();
            send.BTId = boxId;
            send.times = objId;
            NetManager.instance.SendHttp(10078, send, AskLotteryDataDone, true);
        }

        private void AskLotteryDataDone(Packet pak, bool type)
        {
            if (type)
            {
                SCGamble data = (SCGamble)pak.Pro;

                List<GambleResult> results = data.itemList;

                lotteryControl.SetDropList(results);

                // Equipment drops are keyed by ObjId with their valNum summed, so repeated ids
                // merge into one entry. Results (2,101,1), (2,101,3) and (2,205,1), given as
                // ClassId, ObjId, valNum, end as {101: 4, 205: 1}.
                Dictionary<int, int> equipData = new Dictionary<int, int>();
                equipData.Clear();

                foreach (GambleResult gr in results)
                {
                    if (gr.ClassId == 2)
                    {
                        if (equipData.ContainsKey(gr.ObjId))
                        {
                            equipData[gr.ObjId] += gr.valNum;
                        }
                        else
                        {
                            equipData.Add(gr.ObjId, gr.valNum);
                        }
                    }
                    else if (gr.ClassId == 1)
                    {
                        // Hero and skill stay null when the reply omits them, and TotalGetHero is
                        // called with those nulls.
                        InstPlayerHero hero = null;
                        List<InstHeroSkill> skill = null;

                        if (gr.hero != null)
                        {
                            hero = ProtoToModel.toInstPlayerHero(gr.hero);
                        }

                        if (gr.heroSkills != null)
                        {
                            skill = ProtoToModel.toInstHeroSkills(gr.heroSkills);
                        }

                        UI.UIHero.TotalGetHero(gr.ObjId, hero, skill);
                    }

                    // Drops whose ClassId is neither 1 nor 2 are only logged here; they still
                    // reach the panel through the drop list set above.
                    UnityEngine.Debug.Log("res: " + gr.ClassId + ":" + gr.ObjId + ":" + gr.valNum);
                }

                // Called once after the loop, and also with an empty dictionary when no equipment
                // dropped.
                StaticData.AddEquipment(equipData);

                lotteryControl.RefreshUserData();

                // Set only after all local data is updated, so the animation state starts with the
                // new drop list and refreshed user data.
                next = Next.ANIM;

                DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, null);
            }
            else
            {
                Debug.LogWarning("Ask Lottery Failed");

                // There is no retry here: the machine goes back to the wait state, from which
                // GotoDone can start a new draw.
                next = Next.WAIT;
            }
        }

    }
}
