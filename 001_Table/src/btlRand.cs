/*
 * Wraps a seeded System.Random so battle code draws integers from min up to max minus one, keeping
 * the seed and a draw count that SetSeed resets.
 */
using System;

using XorShift = System.Random;

public class btlRand{
	XorShift m_rand;

	/// <summary>
	/// シード値.
	/// </summary>
	int m_seed;

	/// <summary>
	/// 呼ばれた回数.
	/// </summary>
	int m_count;

	public btlRand( int seed ){
		m_seed = seed;
		m_count = 0;
		m_rand = new System.Random( seed );
	}

	public void SetSeed( int seed ){
		m_seed = seed;
		m_count = 0;
		m_rand = new System.Random( seed );
	}

	public int Range( int min, int max ){
		int ret = m_rand.Next( min, max );
		m_count += 1;

		return( ret );
	}
}
