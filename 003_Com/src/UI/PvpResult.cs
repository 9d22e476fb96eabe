/*
 * Declares static handlers for the end of a PvP fight: one takes an event data object, and the
 * other has the packet callback signature.
 */
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using NetWork.Layer;

namespace UI
{
    public class PvpResult
    {
        public static void OnPvpOverHandler(object data)
        {
        }

        public static void OnPvpOverHandlerCallback(Packet packet, bool success)
        {
        }
    }
}
