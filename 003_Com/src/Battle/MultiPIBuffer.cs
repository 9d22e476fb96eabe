/*
 * Applies all its influences repeatedly, once per interval. BeginEffect skips the base call, so
 * the first application comes one interval after the start. Each tick lowers remainLastTime by 1
 * whatever the interval, so wholeLastTime 5 with interval 0.5 gives 5 ticks over 2.5 seconds.
 * EndEffect and UnLoadBuffer delete the pending delay, and bMultiStop blocks further rescheduling.
 */
namespace Battle
{
    public class MultiPIBuffer : PropertyInfluenceBuffer
    {
        public EventDelayManger.EventDelay eventDelay;
        public float interval;
        public float wholeLastTime;
        public float remainLastTime;
        public bool bMultiStop;

        public MultiPIBuffer()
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
            eventDelay = eventManager.CreateEvent(InfluenceAll, interval);
            remainLastTime = wholeLastTime;
            bMultiStop = false;
        }

        protected void InfluenceAll()
        {
            foreach (Influence influence in influenceList)
            {
                InfluenceCharactor(influence);
            }
            remainLastTime -= 1;
            if (remainLastTime > 0 && !bMultiStop)
            {
                eventDelay = eventManager.CreateEvent(InfluenceAll, interval);
            }
        }

        public override void EndEffect()
        {
            base.EndEffect();
            // The base removes each influence once.
            if (eventDelay != null)
            {
                eventManager.Delete(eventDelay);
            }
            bMultiStop = true;
        }

        public override void UnLoadBuffer()
        {
            base.UnLoadBuffer();
            if (eventDelay != null)
            {
                eventManager.Delete(eventDelay);
            }
        }
    }
}
