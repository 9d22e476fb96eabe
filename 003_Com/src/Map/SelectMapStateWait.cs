/*
 * Idle state of the map selection: on entry it makes the current panel fully visible, fills its
 * data and refreshes buttons and title, then stays until GotoFade or GotoMove is called from
 * outside or the control reports IsOver.
 */
namespace Map
{
	using UnityEngine;

	public class SelectMapStateWait : FSMState
	{
		/// <summary>
		/// 下个状态
		/// </summary>
		enum Next
		{
			/// <summary>
			/// 默认值，没有下一个状态
			/// </summary>
			NONE,

			/// <summary>
			/// 淡场景
			/// </summary>
			FADE,
			/// <summary>
			/// 移动地图
			/// </summary>
			MOVE,
			/// <summary>
			/// 返回主城
			/// </summary>
			EXIT,

		}
		/// <summary>
		/// 下个状态
		/// </summary>
		Next next;

		SelectMapControl control;

		public SelectMapStateWait(StateID id, FSMControl fsmControl) : base(id,fsmControl)
		{

		}

		/// <summary>
		/// 获取通过检验条件那个后的状态；
		/// </summary>
		public override StateID CheckTransitions()
		{
			// EXIT is tested first, so an over control leaves for the exit state even if a fade or
			// move was requested in the same frame.
			if (next == Next.EXIT)
			{
				return StateID.UI_MAP_SELECT_EXIT;
			}
			if (next == Next.FADE)
			{
				return StateID.UI_MAP_SELECT_FADE;
			}
			if (next == Next.MOVE)
			{
				return StateID.UI_MAP_SELECT_MOVE;
			}

			return m_stateID;
		}

		public override void Enter()
		{
			next = Next.NONE;
			control = (SelectMapControl)m_control;

			control.GetCurPanel().alpha = 1;
			control.GetCurPanel().gameObject.SetActive(true);
			control.SetCurPanelData();

			control.SelectMap.RefreshBtn();
			control.SelectMap.ChangeTitle();

			base.Enter();
		}

		public override void Update(float deltaTime)
		{
			if (((SelectMapControl)m_control).IsOver)
			{
				next = Next.EXIT;
			}
			base.Update(deltaTime);
		}

		public void GotoFade()
		{
			next = Next.FADE;
		}

		public void GotoMove()
		{
			next = Next.MOVE;
		}
	}
}
