namespace Battle
{
	using System.Collections.Generic;
    /// <summary>
    /// Buffer that changes move speed at once, then after 2 seconds freezes the owner. The first
    /// ICE_FIRE influence holds the values.
    /// </summary>
    public class IceFireBuffer : PropertyInfluenceBuffer
    {
        private Influence m_FireInfluence;
        private bool bIce;
        protected List<EventDelayManger.EventDelay> eventList = new List<EventDelayManger.EventDelay>();

        public IceFireBuffer()
            : base()
        {

        }

        /// <summary>
        /// Pauses the main timer and the freeze timer together, so the freeze stays on time with
        /// the buff's duration.
        /// </summary>
        public override void Pause()
        {
            if (bPause)
            {
                return;
            }
            m_EventDelay.Pause(m_BufferEvent);
            foreach (EventDelayManger.EventDelay eventDelay in eventList)
            {
                m_EventDelay.Pause(eventDelay);
            }
            bPause = true;
        }

        public override void Continue()
        {
            if (!bPause)
            {
                return;
            }
            m_EventDelay.Continue(m_BufferEvent);
            foreach (EventDelayManger.EventDelay eventDelay in eventList)
            {
                m_EventDelay.Continue(eventDelay);
            }
            bPause = false;
        }

        public override void BeginEffect()
        {
            base.BeginEffect();
            foreach (Influence influence in m_InfluenceList)
            {
                if (influence.influenceType == BufferInfluenceType.ICE_FIRE)
                {
                    // Needs an ICE_FIRE entry; if there is none, m_FireInfluence stays null and
                    // the next line throws.
                    m_FireInfluence = influence;
                    break;
                }
            }

            if (m_FireInfluence.isPercentage)
            {
                m_Owner.m_MoveSpeedProperty.AddRate(m_FireInfluence.m_Value);
            }
            else
            {
                m_Owner.m_MoveSpeedProperty.AddIncrement(m_FireInfluence.m_Value);
            }
            // Freeze fires 2 seconds after the effect begins, unless the delay is paused or
            // deleted first.
            EventDelayManger.EventDelay evDelay = m_EventDelay.CreateEvent(IceExtra, 2f);
            eventList.Add(evDelay);

        }

        public void IceExtra()
        {
            // Marks the freeze so EndEffect clears the stun rather than undoing the speed change a
            // second time.
            bIce = true;
            if (m_FireInfluence.isPercentage)
            {
                // The speed change is undone here as the freeze starts.
                m_Owner.m_MoveSpeedProperty.AddRate(-m_FireInfluence.m_Value);
            }
            else
            {
                m_Owner.m_MoveSpeedProperty.AddIncrement(-m_FireInfluence.m_Value);
            }
            m_Owner.Interrupt();
            m_Owner.ChangeToOutofControl();
        }

        public override void EndEffect()
        {
            base.EndEffect();
            // Exactly one undo runs: clear the stun if frozen, otherwise reverse the speed change.
            if (bIce)
            {
                m_Owner.ClearStun();
            }
            else
            {
                if (m_FireInfluence.isPercentage)
                {
                    m_Owner.m_MoveSpeedProperty.AddRate(-m_FireInfluence.m_Value);
                }
                else
                {
                    m_Owner.m_MoveSpeedProperty.AddIncrement(-m_FireInfluence.m_Value);
                }
            }
        }

        public override void ClearObj()
        {
            base.ClearObj();
            // Deletes any freeze that has not fired, so it can't hit a cleared owner.
            foreach (EventDelayManger.EventDelay eventDelay in eventList)
            {
                m_EventDelay.Delete(eventDelay);
            }
            eventList.Clear();
        }
    }
}
