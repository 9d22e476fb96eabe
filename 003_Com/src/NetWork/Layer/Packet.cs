namespace NetWork.Layer
{
    /// <summary>
    /// 框架层与网络层之间传输的协议包
    /// </summary>
    public class Packet
    {
        public int Opcode;              // -- Message Command Code --
        /// <summary>
        /// Handed unchanged to the delegate registered for Opcode.
        /// </summary>
        public object Pro;              // -- Protobuf Data --

        public Packet(int opCode, object pro)
        {
            Opcode = opCode;
            Pro = pro;
        }
    }
}
