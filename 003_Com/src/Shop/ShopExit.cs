/*
 * Final shop state: entering it closes the shop page through the ShopLogic that owns this machine.
 */
namespace Shop
{
    public class ShopExit : FSMState
    {
        public ShopExit(StateID stateid, FSMControl control)
            : base(stateid, control)
        {
        }
        /// 创建时调用
        public override void Enter()
        {
            (m_control as ShopLogic).shopUI.Close();
            base.Enter();
        }

    }

}
