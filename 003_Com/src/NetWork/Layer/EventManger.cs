/*
 * Queues incoming packets and hands each one to the listener registered for its opcode when Tick
 * runs with the current layer opcode. Both lists are static, so every EventManger shares them, and
 * Instance creates one lazily on first access. Only one listener per opcode is kept. A packet
 * stays queued until some Tick finds a listener that accepts it, and a single-call listener leaves
 * the list after its call.
 */
using System.Collections.Generic;
using UnityEngine;
namespace NetWork.Layer
{
    public class EventManger
    {
        #region
        public EventManger() { }

        // -- 消息监听 --
        //
        static List<MsgPacket> listeners = new List<MsgPacket>();

        // -- 请求包 --
        // 
        static List<Packet> packets = new List<Packet>();

        // -- 实现单例模式 --
        static EventManger m_Instance = null;

        // -- 公开单例对象 --
        public static EventManger Instance
        {
            get
            {
                if (m_Instance == null)
                {
                    m_Instance = new EventManger();
                }
                return m_Instance;
            }
        }
        #endregion

        // -- 注册消息监听 --
        //
        public void RegisterMsgListener(MsgPacket msg)
        {
            // A second registration for an opcode that is already listened to is ignored, so the
            // first listener's layer and callback stay in place.
            foreach (var temp in listeners)
            {
                if (temp.DelOpcode == msg.DelOpcode)
                {
                    return;
                }
            }
            listeners.Add(msg);
        }
		public void RegisterMsgListener(int delOpcode, int LayerOpcode,bool isAllowCalledMutli, DelegateFunc df)
		{
			foreach (var temp in listeners)
			{
				if (temp.DelOpcode == delOpcode)
				{
					return;
				}
			}
			
			MsgPacket tempMsg = new MsgPacket(delOpcode,LayerOpcode,isAllowCalledMutli, df);
			listeners.Add(tempMsg);
		}
		
        // -- 添加数据包 --
        //
        public void AddPacket(Packet pac)
        {
            packets.Add(pac);
        }

        // -- 根据框架消息OpCode获得该消息在消息序列中所在的index --
        //
        MsgPacket GetMsgByOpcode(int delOpcode)
        {
            MsgPacket tempMsg = null;
            //
            foreach (MsgPacket temp in listeners)
            {
                if (temp.DelOpcode == delOpcode)
                {
                    tempMsg = temp;
                    break;
                }
            }
            return tempMsg;
        }

        // -- 调用消息回调函数， --
        //
        public void Tick(int curLayerOpcode)
        {
            bool isRealCalled = false;

            for (int i = 0; i < packets.Count; i++)
            {
                isRealCalled = false;
                // Packets with no matching listener, or whose listener rejects the current layer,
                // are kept for a later Tick.
                var tempMsg = GetMsgByOpcode(packets[i].Opcode);
                if (tempMsg != null)
                {

                    isRealCalled = tempMsg.CallDelegateFunc(curLayerOpcode, packets[i].Pro);
                    // A listener that takes one call is removed after it, so its opcode can be
                    // registered again.
                    if (isRealCalled && !tempMsg.IsMultipleCalled)
                    {
                        listeners.Remove(tempMsg);
                    }
                }
                // Decrementing i after RemoveAt keeps the loop on the packet that slid into the
                // freed slot. For example, with three packets and the first one consumed, the
                // second becomes index 0 and is still checked.
                if (isRealCalled)
                {
                    //避免删除持有后面监听信息的消息包
                    packets.RemoveAt(i--);
                }
            }
        }
    }

}
