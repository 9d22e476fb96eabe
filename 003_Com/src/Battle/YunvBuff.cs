/*
 * Adds nothing of its own and runs exactly as MultiPIBuffer does.
 */
namespace Battle
{
    public class YunvBuff : MultiPIBuffer
    {
        public YunvBuff()
            : base()
        {

        }
    }
}
