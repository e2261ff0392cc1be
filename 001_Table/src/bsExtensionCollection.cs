/*
 * Splits a collection into lazy, consecutive chunks sized by ceiling division over one shared
 * enumerator.
 */
using System;
using System.Collections.Generic;
using UniLinq;

public static class bsExtensionCollection
{
	public static IEnumerable<IEnumerable<T_>> Divide<T_>(this ICollection<T_> collection, int divisions) {
		int count = collection.Count;
		using(IEnumerator<T_> enumerator = collection.GetEnumerator()) {
			while(count > 0) {
				// Example: 10 items into 3 gives 4, then 3, then 3.
				int num = (int)Math.Ceiling((Decimal)count / divisions);

				yield return Take(enumerator, num);

				count -= num;
				divisions--;
			}
		}
	}
	private static IEnumerable<T_> Take<T_>(IEnumerator<T_> enumerator, int count) {
		while(count-- > 0 && enumerator.MoveNext())
			yield return enumerator.Current;
	}
}
