/*
 * Holds one shared instance per type: Instance stays null until CreateInstance, which never
 * replaces an existing one, and DestroyInstance clears it.
 */
using System;

public class bsSingleton<T_> where T_ : class, new()
{
	public static T_ Instance
	{
		get;
		private set;
	}

	protected bsSingleton()
	{
	}

	public static void CreateInstance()
	{
		if (bsSingleton<T_>.Instance == (T_)((object)null))
		{
			bsSingleton<T_>.Instance = Activator.CreateInstance<T_>();
		}
	}

	public static void DestroyInstance()
	{
		if (bsSingleton<T_>.Instance != null)
		{
			bsSingleton<T_>.Instance = (T_)((object)null);
		}
	}
}
