/*
 * Slows or speeds the target, then freezes it. BeginEffect applies the base influences and adds
 * the ICE_FIRE influence's value to move speed, then schedules IceExtra 2 seconds later. IceExtra
 * takes the speed change back and puts the target out of control. EndEffect either clears that
 * stun or, if the ice phase never came, undoes the speed change. Delays are kept in eventList so
 * Pause, Continue and ClearObj reach them along with closeEvent.
 */
namespace Battle
{
	using System.Collections.Generic;
    public class IceFireBuffer : PropertyInfluenceBuffer
    {
        private Influence m_FireInfluence;
        private bool bIce;
        /// <summary>
        /// Every delay this buffer creates, so pausing, resuming and clearing act on them together
        /// with closeEvent.
        /// </summary>
        protected List<EventDelayManger.EventDelay> eventList = new List<EventDelayManger.EventDelay>();

        public IceFireBuffer()
            : base()
        {

        }

        public override void Pause()
        {
            // A second Pause before Continue does nothing, so no event is paused twice.
            if (isPause)
            {
                return;
            }
            eventManager.Pause(closeEvent);
            foreach (EventDelayManger.EventDelay eventDelay in eventList)
            {
                eventManager.Pause(eventDelay);
            }
            isPause = true;
        }

        public override void Continue()
        {
            if (!isPause)
            {
                return;
            }
            eventManager.Continue(closeEvent);
            foreach (EventDelayManger.EventDelay eventDelay in eventList)
            {
                eventManager.Continue(eventDelay);
            }
            isPause = false;
        }

        public override void BeginEffect()
        {
            base.BeginEffect();
            foreach (Influence influence in influenceList)
            {
                if (influence.influenceType == BufferInfluenceType.ICE_FIRE)
                {
                    // Takes the first ICE_FIRE influence. influenceList must contain one, or
                    // m_FireInfluence is null at the next step.
                    m_FireInfluence = influence;
                    break;
                }
            }

            if (m_FireInfluence.isPercentage)
            {
                targetChar.pMoveSpeed.AddRate(m_FireInfluence.m_Value);
            }
            else
            {
                targetChar.pMoveSpeed.AddIncrement(m_FireInfluence.m_Value);
            }
            // After 2 seconds, IceExtra replaces the speed change with loss of control.
            EventDelayManger.EventDelay evDelay = eventManager.CreateEvent(IceExtra, 2f);
            eventList.Add(evDelay);

        }

        public void IceExtra()
        {
            // Records that the speed change is already undone, so EndEffect clears the stun
            // instead of undoing it a second time.
            bIce = true;
            if (m_FireInfluence.isPercentage)
            {
                targetChar.pMoveSpeed.AddRate(-m_FireInfluence.m_Value);
            }
            else
            {
                targetChar.pMoveSpeed.AddIncrement(-m_FireInfluence.m_Value);
            }
            targetChar.Interrupt();
            targetChar.ChangeToOutofControl();
        }

        public override void EndEffect()
        {
            base.EndEffect();
            if (bIce)
            {
                targetChar.ClearStun();
            }
            else
            {
                if (m_FireInfluence.isPercentage)
                {
                    targetChar.pMoveSpeed.AddRate(-m_FireInfluence.m_Value);
                }
                else
                {
                    targetChar.pMoveSpeed.AddIncrement(-m_FireInfluence.m_Value);
                }
            }
        }

        public override void ClearObj()
        {
            base.ClearObj();
            foreach (EventDelayManger.EventDelay eventDelay in eventList)
            {
                eventManager.Delete(eventDelay);
            }
            eventList.Clear();
        }
    }
}
