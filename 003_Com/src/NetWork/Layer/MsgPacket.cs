using UnityEngine;

namespace NetWork.Layer
{
    /// <summary>
    /// 消息回调包
    /// </summary>
    public class MsgPacket
    {
        /// <summary>
        /// 构造函数: 传入监听的消息和层帧
        /// </summary>
        /// <param name="DelOpcode"> 监听消息类型 </param>
        public MsgPacket(int DelOpcode, int LayerOpcode, bool HadThatDelegateCalled, DelegateFunc DF)
        {
            this.DelOpcode = DelOpcode;
            this.LayerOpcode = LayerOpcode;
            this.IsMultipleCalled = HadThatDelegateCalled;
            this.OnMsgArrive = DF;
        }

        /// <summary>
        /// 监听的框架消息类型
        /// </summary>
        int delOpcode;
        public int DelOpcode
        {
            get { return delOpcode; }
            private set { delOpcode = value; }
        }

        /// <summary>
        /// 监听的框架帧类型
        /// </summary>
        int layerOpcode;
        public int LayerOpcode
        {
            get { return layerOpcode; }
            private set { layerOpcode = value; }
        }

        /// <summary>
        /// 是否允许多次回调
        /// </summary>
        bool isMultipleCalled;

        public bool IsMultipleCalled
        {
            get { return isMultipleCalled; }
            private set { isMultipleCalled = value; }
        }


        /// <summary>
        /// 相应委托
        /// </summary>
        DelegateFunc onMsgArrive;
        public DelegateFunc OnMsgArrive
        {
            get { return onMsgArrive; }
            private set { onMsgArrive = value; }
        }

        /// <summary>
        /// 回调包的委托
        /// </summary>
        /// <param name="curLayerOpcode"> 当前的帧类型 </param>
        /// <param name="receData"> 反序列化过程产生的数据 </param>
        /// <returns>true: 成功回调委托约定方法; false: 没有执行回调方法 </returns>
        public bool CallDelegateFunc(int curLayerOpcode, object receData)
        {
            // 如果和当前帧不同且 非同帧回调
            if (LayerOpcode != curLayerOpcode && LayerOpcode != -1)
            {
                // false reports that no callback ran.
                return false;
            }

            // A missing delegate is logged and reported as not called.
            if (OnMsgArrive == null)
            {
                UnityEngine.Debug.Log("CallDelegateFunc error : no delegate function!");
                return false;
            }

            if (isMultipleCalled)
            {
                OnMsgArrive(receData);
            }
            else
            {
                OnMsgArrive(receData);
            }
            // A multiple-call listener stays registered after a call, so later packets with the
            // same opcode reach it again; EventManger removes any other after its call.
            return true;
        }
    }
}
