/*
 * A state with only a constructor that caches the control; all of its behaviour comes from
 * FSMState.
 */
namespace Com.Cyvenex.H1.Login
{
	using UnityEngine;

public class UnzipGetRes : FSMState {
	UnzipControl control;
	public UnzipGetRes(StateID id,FSMControl machine)
		: base(id, machine)
	{
		control = (UnzipControl)m_control;
	}
}
}
