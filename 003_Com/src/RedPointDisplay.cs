using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

/// <summary>
/// Asks the server whether the arena's red point (notice dot) shows.
/// </summary>
public static class RedPointDisplay
{
    // The server's last answer.
    public static bool isShowArena;

    public static void InquiryDisplayRedPoint()
    {
        NetManager.instance.SendHttp(10108, new CSArenaShowRedPoint(), OnArenaRedPoint, false);
    }

    private static void OnArenaRedPoint(Packet packet, bool success)
    {
        if (success)
        {
            isShowArena = ((SCArenaShowRedPoint)packet.Pro).isShow == 1;
        }
    }
}
