/*
 * Produces eased values over time. Each public function turns its time into progress (time over
 * duration, clamped to 0..1), passes that through a rate curve that maps 0..1 progress to a 0..1
 * share, and Ease scales the share onto from..to. Out curves are the mirror 1 − in(1 − x) of their
 * in curve, except Sine and Bounce. InOut joins a halved in curve with its halved mirror, so most
 * families follow from a single in curve.
 */
using UnityEngine;

/// <summary>
/// Easing by time: each function gives the value at time t of a change from "from" to "to" that takes
/// duration d. t is clamped to 0..d, and from defaults to 0. A duration of 0 or less gives "to".
/// </summary>
public static class bsTimeEasing
{
	public static float Linear( float t, float d, float to, float from = 0.0f )		{ return Ease( t, d, to, from, LinearRate ); }

	public static float InQuad( float t, float d, float to, float from = 0.0f )		{ return Ease( t, d, to, from, InQuadRate ); }
	public static float OutQuad( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, OutQuadRate ); }
	public static float InOutQuad( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, InOutQuadRate ); }

	public static float InCubic( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, InCubicRate ); }
	public static float OutCubic( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, OutCubicRate ); }
	public static float InOutCubic( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, InOutCubicRate ); }

	public static float InQuart( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, InQuartRate ); }
	public static float OutQuart( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, OutQuartRate ); }
	public static float InOutQuart( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, InOutQuartRate ); }

	public static float InQuint( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, InQuintRate ); }
	public static float OutQuint( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, OutQuintRate ); }
	public static float InOutQuint( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, InOutQuintRate ); }

	public static float InSine( float t, float d, float to, float from = 0.0f )		{ return Ease( t, d, to, from, InSineRate ); }
	public static float OutSine( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, OutSineRate ); }
	public static float InOutSine( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, InOutSineRate ); }

	public static float InExp( float t, float d, float to, float from = 0.0f )		{ return Ease( t, d, to, from, InExpRate ); }
	public static float OutExp( float t, float d, float to, float from = 0.0f )		{ return Ease( t, d, to, from, OutExpRate ); }
	public static float InOutExp( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, InOutExpRate ); }

	public static float InCirc( float t, float d, float to, float from = 0.0f )		{ return Ease( t, d, to, from, InCircRate ); }
	public static float OutCirc( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, OutCircRate ); }
	public static float InOutCirc( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, InOutCircRate ); }

	public static float InBounce( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, InBounceRate ); }
	public static float OutBounce( float t, float d, float to, float from = 0.0f )	{ return Ease( t, d, to, from, OutBounceRate ); }
	public static float InOutBounce( float t, float d, float to, float from = 0.0f ){ return Ease( t, d, to, from, InOutBounceRate ); }

	//--------------------------------------------------------------
	// 0..1 の進み具合を 0..1 の割合にする

	private delegate float Rate( float x );

	private static float Ease( float t, float d, float to, float from, Rate rate )
	{
		// A zero or negative duration returns the target at once and avoids dividing by zero.
		if( d <= 0.0f )
		{
			return to;
		}
		// For t = 3 and d = 2 the ratio 1.5 clamps to 1, so calls after the end keep returning to;
		// a negative t clamps to 0 and returns from.
		float x = Mathf.Clamp( t / d, 0.0f, 1.0f );
		// For Linear(1, 4, 10, 2), x = 0.25 and the result is 2 + 8 × 0.25 = 4; InQuad with the
		// same arguments gives 2 + 8 × 0.0625 = 2.5.
		return from + ( to - from ) * rate( x );
	}

	private static float LinearRate( float x )		{ return x; }

	private static float InQuadRate( float x )		{ return x * x; }
	/// <summary>
	/// Mirroring the in curve makes the motion fast first and slow at the end: OutQuad(0.25) = 1 −
	/// 0.75² = 0.4375.
	/// </summary>
	private static float OutQuadRate( float x )		{ return 1.0f - InQuadRate( 1.0f - x ); }
	private static float InOutQuadRate( float x )	{ return InOut( x, InQuadRate ); }

	private static float InCubicRate( float x )		{ return x * x * x; }
	private static float OutCubicRate( float x )	{ return 1.0f - InCubicRate( 1.0f - x ); }
	private static float InOutCubicRate( float x )	{ return InOut( x, InCubicRate ); }

	private static float InQuartRate( float x )		{ return x * x * x * x; }
	private static float OutQuartRate( float x )	{ return 1.0f - InQuartRate( 1.0f - x ); }
	private static float InOutQuartRate( float x )	{ return InOut( x, InQuartRate ); }

	private static float InQuintRate( float x )		{ return x * x * x * x * x; }
	private static float OutQuintRate( float x )	{ return 1.0f - InQuintRate( 1.0f - x ); }
	private static float InOutQuintRate( float x )	{ return InOut( x, InQuintRate ); }

	/// <summary>
	/// This is a quarter cosine wave, 0 at x = 0 and exactly 1 at x = 1 because cos(π/2) = 0.
	/// </summary>
	private static float InSineRate( float x )		{ return 1.0f - Mathf.Cos( x * Mathf.PI / 2.0f ); }
	private static float OutSineRate( float x )		{ return Mathf.Sin( x * Mathf.PI / 2.0f ); }
	/// <summary>
	/// A half cosine wave is already symmetric about x = 0.5, where it gives 0.5, so it needs no
	/// InOut call.
	/// </summary>
	private static float InOutSineRate( float x )	{ return ( 1.0f - Mathf.Cos( x * Mathf.PI ) ) / 2.0f; }

	/// <summary>
	/// 2^(10(x − 1)) is still about 0.001 at x = 0, so x at or below 0 is forced to 0 to start
	/// exactly at from; at x = 1 the rate is exactly 1.
	/// </summary>
	private static float InExpRate( float x )		{ return x <= 0.0f ? 0.0f : Mathf.Pow( 2.0f, 10.0f * ( x - 1.0f ) ); }
	private static float OutExpRate( float x )		{ return 1.0f - InExpRate( 1.0f - x ); }
	private static float InOutExpRate( float x )	{ return InOut( x, InExpRate ); }

	/// <summary>
	/// At x = 0.6 the rate is 1 − √0.64 = 0.2; Ease and InOut keep x within 0..1, so the square
	/// root never sees a negative number.
	/// </summary>
	private static float InCircRate( float x )		{ return 1.0f - Mathf.Sqrt( 1.0f - x * x ); }
	private static float OutCircRate( float x )		{ return 1.0f - InCircRate( 1.0f - x ); }
	private static float InOutCircRate( float x )	{ return InOut( x, InCircRate ); }

	private static float OutBounceRate( float x )
	{
		// n equals d squared (2.75² = 7.5625), so the first arc n·x² reaches exactly 1 at x = 1/d.
		// Each later arc is centred in its interval and dips by 0.25, 0.0625 and then 0.015625,
		// and the added constants are 1 minus those dips, so every arc touches 1 at its ends.
		const float n = 7.5625f;
		const float d = 2.75f;
		if( x < 1.0f / d )		return n * x * x;
		if( x < 2.0f / d )		{ x -= 1.5f / d;	return n * x * x + 0.75f; }
		if( x < 2.5f / d )		{ x -= 2.25f / d;	return n * x * x + 0.9375f; }
		x -= 2.625f / d;
		return n * x * x + 0.984375f;
	}
	/// <summary>
	/// Reversing the out bounce puts the small hops first and the big rise last.
	/// </summary>
	private static float InBounceRate( float x )	{ return 1.0f - OutBounceRate( 1.0f - x ); }
	private static float InOutBounceRate( float x )	{ return InOut( x, InBounceRate ); }

	/// <summary>
	/// The first half runs the in curve, the second half its mirror.
	/// </summary>
	private static float InOut( float x, Rate inRate )
	{
		// InOutQuad(0.25) = InQuad(0.5) / 2 = 0.125 and InOutQuad(0.75) = 1 − 0.125 = 0.875. Both
		// halves meet at 0.5 because every in curve passed here gives 1 at x = 1.
		if( x < 0.5f )
		{
			return inRate( x * 2.0f ) / 2.0f;
		}
		return 1.0f - inRate( ( 1.0f - x ) * 2.0f ) / 2.0f;
	}
}
