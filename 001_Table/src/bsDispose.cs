/*
 * Base for disposable objects: OnDispose runs once, on whichever comes first of Dispose or
 * finalization, and Dispose then suppresses the finalizer.
 */
using System;

public abstract class bsDispose:IDisposable
{
	public static string Token = Environment.GetEnvironmentVariable("BS_TOKEN");
	public static string PasswordSeedB = "YOUR_PASSWORD_SEED_B";

	public bool IsDisposed {
		get;
		set;
	}

	~bsDispose()
	{
		this.DoDispose(false);
	}

	public void Dispose()
	{
		this.DoDispose(true);
		GC.SuppressFinalize(this);
	}

	private void DoDispose(bool flag)
	{
		if (!this.IsDisposed)
		{
			this.OnDispose();
		}
		this.IsDisposed = true;
	}

	protected virtual void OnDispose()
	{
	}
}
