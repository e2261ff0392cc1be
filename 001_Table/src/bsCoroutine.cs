/*
 * Runs ordinary coroutines through the MonoBehaviour passed to Create, and separately steps
 * hand-driven tasks on each Update call. AsyncRoutine runs a routine's first step at once, then
 * registers it by id. Update advances every registered task and removes the finished ones. Tasks
 * added while that loop runs go to a queue that Unlock merges afterwards, so the dictionary is not
 * changed during enumeration.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

public sealed class bsCoroutine : bsSingleton<bsCoroutine> {
	public class AsyncTask {
		private int _id;
		private IEnumerator _routine;
		private Action _callback;
		
		public AsyncTask(IEnumerator routine, Action callback) {
			_id = GetHashCode ();
			_routine = routine;
			_callback = callback;
		}
		
		public int Id {
			get { return _id; }
		}
		
		public bool Next() {
			if (_routine == null)
				return false;

			bool result = _routine.MoveNext ();
			// The callback fires on the step where MoveNext returns false; Update then removes the
			// task, so in practice it fires once.
			if (!result && _callback != null) {
				_callback ();
			}
				
			return result;
		}
		
		public void Stop() {
			// After Stop, Next returns false without calling the callback, and Update removes the
			// task on its next pass.
			_routine = null;
		}
	}

	MonoBehaviour _bs;
	
	Dictionary<int, AsyncTask> asyncRoutines = new Dictionary<int, AsyncTask> ();
	
	bool lockDict = false;
	Queue<AsyncTask> lockedQueue = new Queue<AsyncTask> ();
	
	public void Create(MonoBehaviour bs) {
		_bs = bs;
	}
	
	// Normal coroutine
	public static Coroutine StartCoroutine(IEnumerator routine) {
		return Instance._bs.StartCoroutine (routine);
	}

	public static void StopCoroutine(IEnumerator routine) {
		Instance._bs.StopCoroutine (routine);
	}
	
	// Asynchronous coroutine
	// N.b. asynchronous coroutines only support the type IEnumerator as a return value!
	public static AsyncTask AsyncRoutine(IEnumerator routine, Action callback) {
		bool result = routine.MoveNext ();
		if (!result) {
			if (callback != null)
				callback();
			// The routine finished on its first step, so the callback has already run and the
			// returned task is never registered.
			return new AsyncTask(null, null);
		}
		
		AsyncTask task = new AsyncTask (routine, callback);
		
		if (!Instance.lockDict) {
			Instance.asyncRoutines.Add (task.Id, task);
		} else {
			Instance.lockedQueue.Enqueue (task);
		}
		return task;
	}
	
	public void Update() {
		Queue<int> freeRoutines = new Queue<int> ();
		
		Lock ();
		
		foreach (KeyValuePair<int, AsyncTask> routine in asyncRoutines) {
			if (!routine.Value.Next()) {
				freeRoutines.Enqueue (routine.Key);
			} 
		}
		
		foreach (int item in freeRoutines) {
			asyncRoutines.Remove (item);
		}
		
		Unlock ();
	}
	
	void Lock() {
		lockDict = true;
		lockedQueue.Clear ();
	}
	
	void Unlock() {
		lockDict = false;
		
		foreach (AsyncTask task in lockedQueue) {
			asyncRoutines.Add (task.Id, task);
		}
	}
}
