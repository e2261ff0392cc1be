using UnityEngine;

/// <summary>
/// One touch as bsInputTouch hands it to its listeners.
/// </summary>
public class bsTouchData
{
	/// <summary>
	/// Screen position where the finger went down.
	/// </summary>
	public Vector2 PositionStart { get; set; }

	public bsTouchData( Vector2 positionStart )
	{
		PositionStart = positionStart;
	}
}
