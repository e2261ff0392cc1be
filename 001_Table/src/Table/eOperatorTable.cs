/*
 * Numbers the operations gdOperator.Op takes, as static read-only properties, so they cannot be
 * case labels.
 */
namespace Table
{
	/// <summary>
	/// Operations of gdOperator.Op; 0 (NULL) is none.
	/// </summary>
	public sealed class eOperatorTable
	{
		public static int NULL { get { return 0; } }
		/// <summary>
		/// By name, 1 to 4 are the arithmetic operations, 5 to 9 the comparisons, 10 and 11 the
		/// shifts and 12 to 15 the logical or bitwise ones.
		/// </summary>
		public static int OPERATOR_ADD { get { return 1; } }
		public static int OPERATOR_SUB { get { return 2; } }
		public static int OPERATOR_MUL { get { return 3; } }
		public static int OPERATOR_DIV { get { return 4; } }
		public static int OPERATOR_LT { get { return 5; } }
		public static int OPERATOR_GT { get { return 6; } }
		public static int OPERATOR_LE { get { return 7; } }
		public static int OPERATOR_GE { get { return 8; } }
		public static int OPERATOR_EQ { get { return 9; } }
		public static int OPERATOR_L_SHIFT { get { return 10; } }
		public static int OPERATOR_R_SHIFT { get { return 11; } }
		public static int OPERATOR_NOT { get { return 12; } }
		public static int OPERATOR_OR { get { return 13; } }
		public static int OPERATOR_AND { get { return 14; } }
		public static int OPERATOR_XOR { get { return 15; } }
	}
}
