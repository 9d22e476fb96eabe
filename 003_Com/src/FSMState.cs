/// <summary>
/// Base state holding its ID and owning control. By default it never asks to change, because
/// CheckTransitions returns its own ID, and Enter, Exit and Update do nothing.
/// </summary>
public class FSMState
{
        protected StateID m_stateID;
        protected FSMControl m_control;

        public FSMState(StateID stateID, FSMControl control)
        {
                this.m_stateID = stateID;
                this.m_control = control;
        }

        public virtual StateID CheckTransitions()
        {
                return this.m_stateID;
        }

        public virtual void Enter()
        {
        }

        public virtual void Exit()
        {
        }

        public StateID GetID()
        {
                return this.m_stateID;
        }

        public virtual void Update(float Dtime)
        {
        }
}
