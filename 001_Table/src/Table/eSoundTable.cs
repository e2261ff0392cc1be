/*
 * Maps five names to the ints 0 through 4 as get-only static properties; MAX returns 5, one past
 * the last.
 */
using UnityEngine;

namespace Table {
	public sealed class eSoundTable
	{
		public static int first01	{ get { return 0; } }
		public static int root	{ get { return 1; } }
		public static int first02	{ get { return 2; } }
		public static int first03	{ get { return 3; } }
		public static int first04	{ get { return 4; } }
		public static int MAX	{ get { return 5; } }
	}

} // Table
