/*
 * Moves the current map grid from its local position to the position the control supplies, over
 * 0.6 seconds along an eased curve. Enter records both endpoints, Update advances the tween and
 * picks the next state, and Exit snaps the grid to the target and calls TurnToPageOver, so the
 * turn completes however the state is left.
 */
namespace Map
{
	using UnityEngine;

	public class SelectMapStateMove : FSMState
	{
		float timer;

		float moveTime = 0.6f;

		/// <summary>
		/// Both keys have zero slope where the motion starts and ends, so the grid eases out of
		/// (0,0) and into (1,1).
		/// </summary>
		AnimationCurve moveCurve = new AnimationCurve(new Keyframe[]{new Keyframe(0,0,0,0), new Keyframe(1,1,0,1)});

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
			/// 待机状态
			/// </summary>
			WAIT,
			/// <summary>
			/// 退出状态
			/// </summary>
			EXIT,
		}
		/// <summary>
		/// 下个状态
		/// </summary>
		Next next;

		SelectMapControl control;

		Vector3 startPos;

		Vector3 targetPos;

		GameObject gridObject;

		public SelectMapStateMove(StateID id, FSMControl fsmControl)
			: base(id, fsmControl)
		{

		}
		/// <summary>
		/// 获取通过检验条件那个后的状态；
		/// </summary>
		public override StateID CheckTransitions()
		{
			if (next == Next.EXIT)
			{
				return StateID.UI_MAP_SELECT_EXIT;
			}
			if (next == Next.WAIT)
			{
				return StateID.UI_MAP_SELECT_WAIT;
			}

			return m_stateID;
		}

		public override void Enter()
		{
			control = (SelectMapControl)m_control;
			next = Next.NONE;
			timer = 0;

			InitMoveGrid();
			base.Enter();
		}

		public override void Update(float deltaTime)
		{
			// Dividing by moveTime normalises the timer, so with 0.6 it reaches 1 after 0.6
			// seconds of summed deltaTime.
			timer += deltaTime / moveTime;
			float progress = moveCurve.Evaluate(timer);

			gridObject.transform.localPosition = startPos*(1-progress) + targetPos*progress;

			if (timer >= 1)
			{
				next = Next.WAIT;
			}

			// Checked after the timer, so an over control wins over WAIT in the same frame.
			if (control.IsOver)
			{
				next = Next.EXIT;
			}
		}

		public override void Exit()
		{
			MoveEnd();

			base.Exit();
		}

		void InitMoveGrid()
		{
			gridObject = control.GetCurGrid().gameObject;
			startPos = gridObject.transform.localPosition;

			targetPos = control.GetNextPos();
		}

		void MoveEnd()
		{
			gridObject.transform.localPosition = targetPos;

			control.TurnToPageOver();
		}
	}
}
