using System.Collections;
using UnityEngine;

/// <summary>
/// A one-shot timer on bsCoroutine's async tasks. onTimerEnd is called once when the time has passed
/// in game time; Stop, or task.Stop, cancels it without the call. Starting again replaces the running
/// wait.
/// </summary>
public class bsTimer
{
	public delegate void TimerEnd( bsTimer timer );

	public TimerEnd onTimerEnd = null;

	/// <summary>
	/// The running wait, null before the first Start.
	/// </summary>
	public bsCoroutine.AsyncTask task = null;

	public bsTimer()
	{
	}

	public void Start( float seconds )
	{
		Stop();
		task = bsCoroutine.AsyncRoutine( Wait( seconds ), CallbackEnd );
	}

	public void Stop()
	{
		if( task != null )
		{
			task.Stop();
			task = null;
		}
	}

	private IEnumerator Wait( float seconds )
	{
		float elapsed = 0.0f;
		while( elapsed < seconds )
		{
			yield return null;
			elapsed += Time.deltaTime;
		}
	}

	private void CallbackEnd()
	{
		if( onTimerEnd != null )
		{
			onTimerEnd( this );
		}
	}
}
