/*
 * Maps a BufferClassId to a new BattleBuffer subclass instance that has no configuration read yet.
 * MULTI_PROPERTY_INFLUENCE, YU_NV_BUFFER and DARK_CLOUDS all build a MultiPIBuffer. Any id without
 * its own case falls back to PropertyInfluenceBuffer, so the result is never null.
 */
using UnityEngine;

namespace Battle
{
    public class BufferFactory
    {
        public static BattleBuffer CreateBuffer(BufferClassId classId)
        {
            switch (classId)
            {
                case BufferClassId.PROPERTY_INFLUENCE:
                    return new PropertyInfluenceBuffer();
                case BufferClassId.MULTI_PROPERTY_INFLUENCE:
                    return new MultiPIBuffer();
                case BufferClassId.HANDLE_BEHIT_BUFFER:
                    return new HandleBehitBuffer();
                case BufferClassId.YU_NV_BUFFER:
                    return new MultiPIBuffer();
                case BufferClassId.DARK_CLOUDS:
                    return new MultiPIBuffer();
                case BufferClassId.ICE_FIRE:
                    return new IceFireBuffer();
                default:
                    return new PropertyInfluenceBuffer();
            }
        }
    }
}
