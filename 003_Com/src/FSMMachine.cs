/*
 * Runs registered states one at a time. The first update enters the default state. Each update
 * then asks the current state for a next ID, switches with Exit and Enter when that ID names a
 * registered state, and updates whichever state is current.
 */
using System.Collections.Generic;
using UnityEngine;

public class FSMMachine
{
	protected StateID m_change;
	private FSMState m_current;
	protected List<FSMState> m_machine = new List<FSMState>();
	private FSMState newState;
	private FSMState m_default;
	
	public FSMMachine ()
	{
	}
	
	public virtual void AddState(FSMState state)
	{
		this.m_machine.Add(state);
	}
	
	public FSMState GetCurrentState()
	{						
		return this.m_current;		
	}
	
	public StateID GetCurrentStateID()
	{
		// Throws NullReferenceException until the first UpdateMachine call has entered the default
		// state.
		return this.m_current.GetID();
	}
	
	public virtual FSMState GetState(StateID id)
	{
		// A linear search where, with duplicate IDs, the first state added wins. It returns null
		// when no state has the ID.
		foreach (FSMState current in this.m_machine) 
		{						
			if (current.GetID() == id) 
			{				
				return current;
			}
		}
		return null;
	}
	
	public virtual void SetDefaultState(FSMState state)
	{
		this.m_default = state;
	}
	
	public virtual void UpdateMachine(float Dtime)
	{
		if (this.m_machine.Count != 0) 
		{
			if (this.m_current == null) 
			{
				this.m_current = this.m_default;
				this.m_current.Enter();
				
			}
			
			if (this.m_current != null) 
			{
				StateID iD = this.m_current.GetID();		
				
				this.m_change = this.m_current.CheckTransitions();
				
				if (this.m_change != iD) 
				{
					this.newState = this.GetState(this.m_change);
					// An ID that names no registered state leaves the current state running.
					if (this.newState != null) 
					{						
						this.m_current.Exit();						
						this.m_current = this.newState;
						this.m_current.Enter();						
					}
				}
				
				this.m_current.Update(Dtime);
			}
		}
	}
	
}
