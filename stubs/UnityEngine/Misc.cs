// Stand-in for the Unity engine: Random (System.Random under a seed, so runs repeat),
// AndroidJavaObject/AndroidJavaClass/AndroidJavaRunnable (no Java here: calls are kept in StandIn.JavaCalls
// and give defaults), AOT's MonoPInvokeCallback, UnityEngine.Assertions and UnityEngine.SocialPlatforms.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Random
	{
		static int s_seed;
		static System.Random s_random = new System.Random(0);

		/// <summary>Setting the seed restarts the sequence.</summary>
		public static int seed { get { return s_seed; } set { InitState(value); } }
		/// <summary>
		/// A given seed gives System.Random's sequence, not the numbers Unity's own generator
		/// produces for that seed.
		/// </summary>
		public static void InitState(int seed) { s_seed = seed; s_random = new System.Random(seed); }
		/// <summary>min inclusive, max exclusive (min when max &lt;= min).</summary>
		public static int Range(int min, int max) { return max <= min ? min : s_random.Next(min, max); }
		/// <summary>min and max both inclusive.</summary>
		public static float Range(float min, float max) { return min + (float)(s_random.Next(0, int.MaxValue) / (double)(int.MaxValue - 1)) * (max - min); }
		public static float value { get { return Range(0f, 1f); } }
	}

	public delegate void AndroidJavaRunnable();

	public class AndroidJavaObject : IDisposable
	{
		public AndroidJavaObject(string className, params object[] args) { this.className = className; }
		internal string className { get; private set; }
		public void Call(string methodName, params object[] args) { StandIn.JavaCalls.Add(new KeyValuePair<string, object[]>(className + "." + methodName, args)); }
		public T Call<T>(string methodName, params object[] args) { Call(methodName, args); return default(T); }
		/// <summary>
		/// Static calls are not added to StandIn.JavaCalls, unlike instance calls, and they do
		/// nothing but give defaults.
		/// </summary>
		public void CallStatic(string methodName, params object[] args) { }
		public T CallStatic<T>(string methodName, params object[] args) { return default(T); }
		public T GetStatic<T>(string fieldName) { return default(T); }
		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}

namespace UnityEngine.Assertions
{
	public static class Assert
	{
		public static void IsTrue(bool condition) { if (!condition) Debug.LogError("Assertion failed"); }
		public static void IsTrue(bool condition, string message) { if (!condition) Debug.LogError("Assertion failed: " + message); }
		public static void IsNotNull(object value) { if (value == null) Debug.LogError("Assertion failed: value is null"); }
	}
}

namespace UnityEngine.SocialPlatforms
{
	public enum UserState { Online, OnlineAndAway, OnlineAndBusy, Offline, Playing }
}

namespace AOT
{
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class MonoPInvokeCallbackAttribute : Attribute { public MonoPInvokeCallbackAttribute(Type type) { } }
}
