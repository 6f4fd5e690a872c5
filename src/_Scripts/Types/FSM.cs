using System.Collections.Generic;
using System.Linq;
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// States are int hashes. Public, parameterless methods tagged with the state attributes on any
/// component of this GameObject run on enter, exit and update.
/// </summary>
public abstract class FSM<EnumT>: MonoBehaviour
{
	//update methods for each state
	protected Lookup<int, Action> mStateHashToUpdateMethod;
	//enter method for each state
	protected Lookup<int, Action> mStateHashToEnterMethod;
	//exit method for each state
	protected Lookup<int, Action> mStateHashToExitMethod;
	
	protected EnumT mEnumState;
	/// <summary>
	/// -1 means no state has been entered yet. The first transition runs exit methods for -1 only
	/// if some are registered under it.
	/// </summary>
	protected int mState = -1;              // our current State
	
	public int CurState {get {return mState;}}
	public EnumT CurEnumState {get {return mEnumState;}}

	public Animator stateAnimator;

	protected FSM(){}

	protected virtual void Awake()
	{
		InitAnimator();
		// Discovery runs once, so components added after Awake are never bound.
		DiscoverStateMethods();
	}

	protected virtual void InitAnimator()
	{
		if(stateAnimator == null)
		{
			stateAnimator = GetComponent<Animator>();
			// Only the first child is checked, not deeper descendants.
			if(stateAnimator == null && transform.childCount > 0)
				stateAnimator = transform.GetChild(0).GetComponent<Animator>();
		}
	}

	/// <summary>
	/// This is called when transition from one state to another
	/// </summary>
	protected virtual void OnTransition(int oldState, int newState)
	{
		// The order is: exit the old state, enter the new one, then run one update of the new
		// state within the same transition.
		if(mStateHashToExitMethod != null && mStateHashToExitMethod.Contains(oldState))
			foreach (Action method in mStateHashToExitMethod[oldState])
				method();

		if(mStateHashToEnterMethod != null && mStateHashToEnterMethod.Contains(newState))
			foreach (Action method in mStateHashToEnterMethod[newState])
				method();

		if(mStateHashToUpdateMethod != null && mStateHashToUpdateMethod.Contains(newState))
			foreach (Action method in mStateHashToUpdateMethod[newState])
				method();
	}

	/// <summary>
	/// This is called to updating sate
	/// </summary>
	protected virtual void StateUpdate()
	{
		if(mStateHashToUpdateMethod != null && mStateHashToUpdateMethod.Contains(mState))
			foreach (Action method in mStateHashToUpdateMethod[mState])
				method();
	}

	protected void DiscoverStateMethods()
	{
		// This FSM is one of these components, so a subclass's own tagged methods are found too.
		MonoBehaviour[] comps = gameObject.GetComponents<MonoBehaviour>();
		
		//create temp lists to construct our look up tables
		//once we loop throug we convert our lists to looup tables
		var enterMethods = new List<StateMethod>();
		var updateMethods = new List<StateMethod>();
		var exitMethods = new List<StateMethod>();
		
		foreach(MonoBehaviour comp in comps)
		{
			// Destroyed components compare equal to null in Unity and are skipped.
			if (comp == null)
				continue;
					
			//must use reflection to get methods
			Type t = comp.GetType();
			//get the public instance methods declared on the component's own type
			MethodInfo[] methods = t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | 
			                                    BindingFlags.Public | BindingFlags.InvokeMethod);
			
			//go through all methods
			foreach(MethodInfo method in methods)
			{
				//find custom attributes applied to our methods
				object[] attribs = method.GetCustomAttributes(typeof(StateUpdateMethod), true);
				
				//get each attribute, test and convert to our lookup
				foreach(StateUpdateMethod attrib in attribs)
				{
					// Tagged methods with parameters are skipped silently.
					ParameterInfo[] paramInfo = method.GetParameters();
					if(paramInfo.Length == 0)
						updateMethods.Add(CreateStateMethod(attrib.state, method, comp));
				}
				
				//repeat for enters
				attribs = method.GetCustomAttributes(typeof(StateEnterMethod), true);
				foreach(StateEnterMethod attrib in attribs)
				{
					ParameterInfo[] paramInfo = method.GetParameters();
					if(paramInfo.Length == 0)
						enterMethods.Add(CreateStateMethod(attrib.state, method, comp));
				}
				
				//repeat for exits
				attribs = method.GetCustomAttributes(typeof(StateExitMethod), true);
				foreach(StateExitMethod attrib in attribs)
				{
					ParameterInfo[] paramInfo = method.GetParameters();
					if(paramInfo.Length == 0)
						exitMethods.Add(CreateStateMethod(attrib.state, method, comp));
				}
			}
		}
		
		// ToLookup's result is a Lookup, so the cast succeeds. Several methods under one hash all
		// run, in discovery order.
		mStateHashToUpdateMethod = (Lookup<int, Action>)updateMethods.ToLookup(p => p.stateHash, p => p.method);
		mStateHashToEnterMethod = (Lookup<int, Action>)enterMethods.ToLookup(p => p.stateHash, p => p.method);
		mStateHashToExitMethod = (Lookup<int, Action>)exitMethods.ToLookup(p => p.stateHash, p => p.method);
		
		//null out our lookups so we don't waste our time trying to use them 
		if(mStateHashToUpdateMethod.Count == 0)
			mStateHashToUpdateMethod = null;
		// From here on, null means no methods of that kind. Every caller checks for null before
		// Contains.
		if(mStateHashToEnterMethod.Count == 0)
			mStateHashToEnterMethod = null;
		if(mStateHashToExitMethod.Count == 0)
			mStateHashToExitMethod = null;		
	}

	//FSM Setup helper method
	
	//used to assigned state hash and bind our method to call to state
	protected StateMethod CreateStateMethod(int statehash, MethodInfo method, MonoBehaviour component)
	{
		StateMethod s = new StateMethod();
		s.stateHash = statehash;
		// Each call goes through reflection. Exceptions thrown by the target arrive wrapped in
		// TargetInvocationException.
		s.method = () => method.Invoke(component, null);
		
		return s;
	}

	public abstract int ToInt (EnumT state);

	public virtual void EnterState(EnumT state, bool reenter = false)
	{
		int stateHash = ToInt(state);

		//already here, don't reenter
		if(!reenter && mState == stateHash)
		{
			return;
		}

		// Callbacks run before mState changes, so during them CurState still holds the old state.
		OnTransition(mState, stateHash);
		mState = stateHash;
		mEnumState = state;
		// The same hash is passed to the Animator. UpdateFromAnimator compares against
		// fullPathHash, so ToInt should return Animator full-path hashes to keep the two in step.
		AnimatorEnterState(stateHash);
	}

	public virtual void UpdateFromAnimator()
	{
		if(stateAnimator == null)
			return;
		// Reads layer 0 only. mEnumState is not changed here, so CurEnumState can lag behind
		// CurState after an Animator-driven change.
		int currentStateFullHash = stateAnimator.GetCurrentAnimatorStateInfo(0).fullPathHash;
		if(mState != currentStateFullHash)
		{
			OnTransition(mState, currentStateFullHash);
			mState = currentStateFullHash;
		}
	}

	public virtual void AnimatorEnterState(int stateFullPathHash)
	{
		if(null != stateAnimator)
			stateAnimator.Play(stateFullPathHash);
	}
}

//Attibute Classes used to define what method behaviors
[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
public class StateUpdateMethod : Attribute
{
	public int state;
	public StateUpdateMethod(string state = "", int istate = 0)
	{
		// A non-zero istate wins; otherwise the name is hashed.
		if(istate == 0)
			this.state = Animator.StringToHash(state);
		else
			this.state = istate;
	}
}

[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
public class StateEnterMethod : Attribute
{
	public int state;
	public StateEnterMethod(string state = "", int istate = 0)
	{
		// Here a non-empty name wins and istate is ignored; with an empty name, istate is used as
		// is.
		if(state == string.Empty)
			this.state = istate;
		else 
			this.state = Animator.StringToHash(state);
	}
}

[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
public class StateExitMethod : Attribute
{
	public int state;
	public StateExitMethod(string state = "", int istate = 0)
	{
		if(istate == 0)
			this.state = Animator.StringToHash(state);
		else
			this.state = istate;
	}
}

//helper class used to store state hashes and method; think of this as a map
public class StateMethod
{
	public int stateHash;
	public Action method;
}
