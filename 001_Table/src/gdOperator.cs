/// <summary>
/// Applies a binary operation, chosen by an operator-table code, to two 16-bit values and returns
/// the 16-bit result.
/// </summary>
public class gdOperator {
	static public ushort Op(ushort v0, ushort v1, int operation) {
		// The int result is cut to 16 bits by the cast, so in unchecked arithmetic 0 - 1 gives
		// 65535.
		if( operation == Table.eOperatorTable.OPERATOR_ADD ) return (ushort)(v0 + v1);
		if( operation == Table.eOperatorTable.OPERATOR_SUB ) return (ushort)(v0 - v1);
		if( operation == Table.eOperatorTable.OPERATOR_MUL ) return (ushort)(v0 * v1);
		// A zero v1 throws DivideByZeroException.
		if( operation == Table.eOperatorTable.OPERATOR_DIV ) return (ushort)(v0 / v1);
		// Comparisons return 1 for true and 0 for false.
		if( operation == Table.eOperatorTable.OPERATOR_LT ) return (ushort)(v0 >= v1 ? 0 : 1);
		if( operation == Table.eOperatorTable.OPERATOR_GT ) return (ushort)(v0 <= v1 ? 0 : 1);
		if( operation == Table.eOperatorTable.OPERATOR_LE ) return (ushort)(v0 >  v1 ? 0 : 1);
		if( operation == Table.eOperatorTable.OPERATOR_GE ) return (ushort)(v0 <  v1 ? 0 : 1);
		if( operation == Table.eOperatorTable.OPERATOR_EQ ) return (ushort)(v0 != v1 ? 0 : 1);

		// Bits shifted past bit 15 are dropped, so 1 << 16 gives 0.
		if( operation == Table.eOperatorTable.OPERATOR_L_SHIFT ) return (ushort)(v0 << v1);
		if( operation == Table.eOperatorTable.OPERATOR_R_SHIFT ) return (ushort)(v0 >> v1);
		// Complements the OR of both operands, so 0x00FF and 0 give 0xFF00.
		if( operation == Table.eOperatorTable.OPERATOR_NOT     ) return (ushort)~(int)(v0 | v1);
		if( operation == Table.eOperatorTable.OPERATOR_OR      ) return (ushort)(v0 | v1);
		if( operation == Table.eOperatorTable.OPERATOR_AND     ) return (ushort)(v0 & v1);
		if( operation == Table.eOperatorTable.OPERATOR_XOR     ) return (ushort)(v0 ^ v1);

		// Unknown codes are logged before the exception.
		NativeLog.nPrintE("operation: " + operation);
		throw new System.ArgumentOutOfRangeException("オペレーションが範囲外", "int operation");
	}
}
