/*
 * Applies its influences at once through the base BeginEffect, then again every interval until
 * wholeLastTime reaches 0. It drops by 1 per tick, so wholeLastTime 3 gives one application at the
 * start and three more. EndEffect removes each influence once and deletes the pending delay.
 */
namespace Battle
{
    public class VariantPIBuffer : PropertyInfluenceBuffer
    {
        public EventDelayManger.EventDelay eventDelay;
        public float interval;
        public float wholeLastTime;

        public VariantPIBuffer()
            : base()
        {

        }

        public override void ReadConfigure(BufferData bufferData)
        {
            base.ReadConfigure(bufferData);
            interval = bufferData.m_Interval;
            wholeLastTime = bufferData.m_WholeTime;
        }

        public override void BeginEffect()
        {
            base.BeginEffect();
            eventDelay = eventManager.CreateEvent(InfluenceAll, interval);

        }

        protected void InfluenceAll()
        {
            foreach (Influence influence in influenceList)
            {
                InfluenceCharactor(influence);
            }
            // The configured field itself is used up, so it keeps its final value until
            // ReadConfigure sets it again.
            wholeLastTime -= 1;
            if (wholeLastTime > 0)
            {
                eventDelay = eventManager.CreateEvent(InfluenceAll, interval);
            }
        }

        public override void EndEffect()
        {
            base.EndEffect();
            if (eventDelay != null)
            {
                eventManager.Delete(eventDelay);
            }
        }
    }
}
