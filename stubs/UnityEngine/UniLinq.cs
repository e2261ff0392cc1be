// Stand-in for UniLinq (the LINQ that Unity ships for iOS): the operators the game calls, each forwarding
// to System.Linq, and IOrderedEnumerable for what OrderBy/OrderByDescending give.
using System;
using System.Collections;
using System.Collections.Generic;
using L = System.Linq.Enumerable;

namespace UniLinq
{
	public interface IOrderedEnumerable<TElement> : IEnumerable<TElement>
	{
		/// <summary>
		/// UniLinq's interface declares CreateOrderedEnumerable. This one only exposes the wrapped
		/// System.Linq sequence, which ThenBy and ThenByDescending continue from.
		/// </summary>
		System.Linq.IOrderedEnumerable<TElement> Inner { get; }
	}

	sealed class Ordered<T> : IOrderedEnumerable<T>
	{
		public Ordered(System.Linq.IOrderedEnumerable<T> inner) { Inner = inner; }
		public System.Linq.IOrderedEnumerable<T> Inner { get; private set; }
		public IEnumerator<T> GetEnumerator() { return Inner.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return Inner.GetEnumerator(); }
	}

	/// <summary>
	/// Only the overloads below exist. A call to an operator that UniLinq offers but this class
	/// lacks, such as GroupBy or SelectMany, does not compile against the stub.
	/// </summary>
	public static class Enumerable
	{
		public static IEnumerable<int> Range(int start, int count) { return L.Range(start, count); }

		public static IEnumerable<T> Where<T>(this IEnumerable<T> source, Func<T, bool> predicate) { return L.Where(source, predicate); }
		public static IEnumerable<T> Where<T>(this IEnumerable<T> source, Func<T, int, bool> predicate) { return L.Where(source, predicate); }
		public static IEnumerable<R> Select<T, R>(this IEnumerable<T> source, Func<T, R> selector) { return L.Select(source, selector); }
		public static IEnumerable<R> Select<T, R>(this IEnumerable<T> source, Func<T, int, R> selector) { return L.Select(source, selector); }

		public static T First<T>(this IEnumerable<T> source) { return L.First(source); }
		public static T First<T>(this IEnumerable<T> source, Func<T, bool> predicate) { return L.First(source, predicate); }
		public static T FirstOrDefault<T>(this IEnumerable<T> source) { return L.FirstOrDefault(source); }
		public static T FirstOrDefault<T>(this IEnumerable<T> source, Func<T, bool> predicate) { return L.FirstOrDefault(source, predicate); }
		public static T LastOrDefault<T>(this IEnumerable<T> source) { return L.LastOrDefault(source); }
		public static T LastOrDefault<T>(this IEnumerable<T> source, Func<T, bool> predicate) { return L.LastOrDefault(source, predicate); }

		public static bool Any<T>(this IEnumerable<T> source) { return L.Any(source); }
		public static bool Any<T>(this IEnumerable<T> source, Func<T, bool> predicate) { return L.Any(source, predicate); }
		public static bool All<T>(this IEnumerable<T> source, Func<T, bool> predicate) { return L.All(source, predicate); }
		public static bool Contains<T>(this IEnumerable<T> source, T value) { return L.Contains(source, value); }
		public static int Count<T>(this IEnumerable<T> source) { return L.Count(source); }
		public static int Count<T>(this IEnumerable<T> source, Func<T, bool> predicate) { return L.Count(source, predicate); }

		public static IOrderedEnumerable<T> OrderBy<T, K>(this IEnumerable<T> source, Func<T, K> keySelector) { return new Ordered<T>(L.OrderBy(source, keySelector)); }
		public static IOrderedEnumerable<T> OrderByDescending<T, K>(this IEnumerable<T> source, Func<T, K> keySelector) { return new Ordered<T>(L.OrderByDescending(source, keySelector)); }
		public static IOrderedEnumerable<T> ThenBy<T, K>(this IOrderedEnumerable<T> source, Func<T, K> keySelector) { return new Ordered<T>(L.ThenBy(source.Inner, keySelector)); }
		public static IOrderedEnumerable<T> ThenByDescending<T, K>(this IOrderedEnumerable<T> source, Func<T, K> keySelector) { return new Ordered<T>(L.ThenByDescending(source.Inner, keySelector)); }

		public static IEnumerable<T> Skip<T>(this IEnumerable<T> source, int count) { return L.Skip(source, count); }
		public static IEnumerable<T> Take<T>(this IEnumerable<T> source, int count) { return L.Take(source, count); }
		public static IEnumerable<T> Distinct<T>(this IEnumerable<T> source) { return L.Distinct(source); }
		public static IEnumerable<T> Distinct<T>(this IEnumerable<T> source, IEqualityComparer<T> comparer) { return L.Distinct(source, comparer); }
		public static IEnumerable<T> Reverse<T>(this IEnumerable<T> source) { return L.Reverse(source); }
		// an array overload too, or an array's Reverse() would bind to the in-place span Reverse
		public static IEnumerable<T> Reverse<T>(this T[] source) { return L.Reverse(source); }
		public static IEnumerable<T> Except<T>(this IEnumerable<T> first, IEnumerable<T> second) { return L.Except(first, second); }

		public static T Max<T>(this IEnumerable<T> source) { return L.Max(source); }
		public static int Max<T>(this IEnumerable<T> source, Func<T, int> selector) { return L.Max(source, selector); }
		public static long Max<T>(this IEnumerable<T> source, Func<T, long> selector) { return L.Max(source, selector); }
		public static float Max<T>(this IEnumerable<T> source, Func<T, float> selector) { return L.Max(source, selector); }
		public static T Min<T>(this IEnumerable<T> source) { return L.Min(source); }
		public static int Min<T>(this IEnumerable<T> source, Func<T, int> selector) { return L.Min(source, selector); }
		public static long Min<T>(this IEnumerable<T> source, Func<T, long> selector) { return L.Min(source, selector); }
		public static float Min<T>(this IEnumerable<T> source, Func<T, float> selector) { return L.Min(source, selector); }
		public static int Sum(this IEnumerable<int> source) { return L.Sum(source); }
		public static int Sum<T>(this IEnumerable<T> source, Func<T, int> selector) { return L.Sum(source, selector); }
		public static long Sum<T>(this IEnumerable<T> source, Func<T, long> selector) { return L.Sum(source, selector); }
		public static float Sum<T>(this IEnumerable<T> source, Func<T, float> selector) { return L.Sum(source, selector); }
		public static double Average(this IEnumerable<int> source) { return L.Average(source); }
		public static double Average<T>(this IEnumerable<T> source, Func<T, int> selector) { return L.Average(source, selector); }
		public static float Average<T>(this IEnumerable<T> source, Func<T, float> selector) { return L.Average(source, selector); }

		public static List<T> ToList<T>(this IEnumerable<T> source) { return L.ToList(source); }
		public static T[] ToArray<T>(this IEnumerable<T> source) { return L.ToArray(source); }
		public static Dictionary<K, T> ToDictionary<T, K>(this IEnumerable<T> source, Func<T, K> keySelector) { return L.ToDictionary(source, keySelector); }
		public static Dictionary<K, E> ToDictionary<T, K, E>(this IEnumerable<T> source, Func<T, K> keySelector, Func<T, E> elementSelector) { return L.ToDictionary(source, keySelector, elementSelector); }
	}
}
