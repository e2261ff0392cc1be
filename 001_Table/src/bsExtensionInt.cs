public static class bsExtensionInt {
	/// <summary>
	/// The value with its sign, as the "+N" labels of added values show it: "+5", "-3", and "+0"
	/// for zero.
	/// </summary>
	public static string ToSignedString(this int value) {
		return value.ToString("+0;-0");
	}
}
