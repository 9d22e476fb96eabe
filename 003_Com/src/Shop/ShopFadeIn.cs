/*
 * Fades the shop panel in over a fixed time once the data is loaded, then hands over to the
 * waiting-for-user state, or to exit if the exit flag is set.
 */
namespace Shop
{
    public class ShopFadeIn : FSMState
    {
        enum Next
        {
		    NONE,WAIT_USER,EXIT
	    }
	    Next next;

//进入描影时间
	    float fade_In;

//流逝时间
	    float passTime;
	    UnityEngine.AnimationCurve curve = new UnityEngine.AnimationCurve( 
		    new UnityEngine.Keyframe(0,0, 0, 0), 
		    new UnityEngine.Keyframe(1, 1, 1, 0));

        public ShopFadeIn(StateID stateid, FSMControl control)
            : base(stateid, control)
        {
	    }

        public override StateID CheckTransitions()
        {
            if (next == Next.EXIT)
		    { return StateID.UI_SHOP_EXIT; }
            else if (next == Next.WAIT_USER)
		    { return StateID.UI_SHOP_WAIT_USER; }

            return m_stateID;
	    }
	    
        public override void Enter()
        {
    		next = Next.NONE;
            // The fade length comes from the page's L_damping, which is 0.5 seconds by default.
            fade_In = (m_control as ShopLogic).shopUI.L_damping;
		    passTime = 0.0f;
            (m_control as ShopLogic).HideShop();
		    (m_control as ShopLogic).SetTimeLable();
		    (m_control as ShopLogic).InitGrid();
            base.Enter();
	    }

        /// <summary>
        /// Sets full visibility on leaving, whatever alpha the last frame reached.
        /// </summary>
        public override void Exit()
        {
            (m_control as ShopLogic).ShowShop();
            base.Exit();
	    }

        public override void Update(float deltaTime)
        {
            passTime += deltaTime;
		    // Example: with fade_In at 0.5 and 0.1 per frame, passTime is 0.3 on the third frame,
		    // so the curve input is 0.6.
		    float alpha = curve.Evaluate(passTime/fade_In);
		    (m_control as ShopLogic).SetPanelAlpha(alpha);
		    if(passTime >= fade_In)
            { next = Next.WAIT_USER; }
            // Checked after the timer, so a pending exit request wins over WAIT_USER.
            if ((m_control as ShopLogic).ExitShopSystemFSM)
            { ExitShop(); }

            base.Update(deltaTime);
        }

        void ExitShop()
	    {
            next = Next.EXIT;
	    }

    }

}
