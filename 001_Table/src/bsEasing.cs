
/// <summary>
/// Easing curves picked by name. A curve function maps value (0 to 1) onto start..end.
/// </summary>
public static class bsEasing
{
	public enum Curve
	{
		linear,
		easeOutCubic,
	}

	public delegate float Function( float start, float end, float value );

	/// <summary>
	/// An unknown curve gives linear.
	/// </summary>
	public static Function GetFunction( Curve curve )
	{
		switch( curve )
		{
		case Curve.easeOutCubic:	return easeOutCubic;
		}
		return linear;
	}

	private static float linear( float start, float end, float value )
	{
		return start + ( end - start ) * value;
	}

	/// <summary>
	/// Fast at first and slow at the end: 1 - (1 - value)^3.
	/// </summary>
	private static float easeOutCubic( float start, float end, float value )
	{
		value--;
		return start + ( end - start ) * ( value * value * value + 1.0f );
	}
}
