// TEMP (tables branch): stand-ins for Unity engine pieces that the Table and protocol files name
// but the engine stand-in does not hold yet. The engine helper owns these; the lead reconciles this
// file with theirs at merge (drop each piece their files already hold).
using System;
using System.Collections.Generic;

// TEMP: UniLinq (Unity's own copy of LINQ), only the operators the table-side files call.
namespace UniLinq
{
	public static class Enumerable
	{
		public static IEnumerable<TResult> Select<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult> selector) { return System.Linq.Enumerable.Select(source, selector); }
		public static List<TSource> ToList<TSource>(this IEnumerable<TSource> source) { return System.Linq.Enumerable.ToList(source); }
		public static bool Any<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate) { return System.Linq.Enumerable.Any(source, predicate); }
		public static int Count<TSource>(this IEnumerable<TSource> source) { return System.Linq.Enumerable.Count(source); }
		public static int Max<TSource>(this IEnumerable<TSource> source, Func<TSource, int> selector) { return System.Linq.Enumerable.Max(source, selector); }
		public static long Max(this IEnumerable<long> source) { return System.Linq.Enumerable.Max(source); }
		public static TSource FirstOrDefault<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate) { return System.Linq.Enumerable.FirstOrDefault(source, predicate); }
		public static Dictionary<TKey, TElement> ToDictionary<TSource, TKey, TElement>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, Func<TSource, TElement> elementSelector) { return System.Linq.Enumerable.ToDictionary(source, keySelector, elementSelector); }
	}
}

// TEMP: namespaces named only in using lines.
namespace UnityEngine.UI { internal static class _TablesGapsMarker { } }
namespace AOT { internal static class _TablesGapsMarker { } }

namespace UnityEngine
{
	// TEMP: the Android bridge. There is no Java VM here: calls do nothing and return default values.
	public class AndroidJavaObject : IDisposable
	{
		public AndroidJavaObject(string className, params object[] args) { }
		public void Call(string methodName, params object[] args) { }
		public T Call<T>(string methodName, params object[] args) { return default(T); }
		public T GetStatic<T>(string fieldName) { return default(T); }
		public T CallStatic<T>(string methodName, params object[] args) { return default(T); }
		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}

	public delegate void AndroidJavaRunnable();
}
