using UnityEngine;

/// <summary>
/// Turns the touches of each frame into touch-begin, tap and pinch events. The touches come from
/// bsTouchEmulatorMouse, so mouse input stands in for fingers. Pinch events are raised only while
/// MultiTouchEnabled is on.
/// </summary>
public class bsInputTouch : bsSingleton<bsInputTouch>
{
	public delegate void TouchEvent( bsTouchData touchData );
	public delegate void PinchEvent( float scale );
	public delegate void PinchEndEvent();

	public event TouchEvent		OnTouchBegin;
	public event TouchEvent		OnTap;
	public event PinchEvent		OnPinchBegin;
	public event PinchEvent		OnPinch;
	public event PinchEndEvent	OnPinchEnd;

	public bool MultiTouchEnabled { get; set; }

	/// <summary>
	/// A release farther than this many pixels from where the finger went down is a drag, not a tap.
	/// </summary>
	private const float TAP_DISTANCE = 20.0f;

	private bsTouchEmulatorMouse	m_emulator = new bsTouchEmulatorMouse();
	private bsTouchData				m_touch = null;
	private bool					m_isPinch = false;
	private float					m_pinchBaseDistance = 0.0f;

	public bsInputTouch()
	{
		MultiTouchEnabled = false;
	}

	public void Update()
	{
		m_emulator.Update();

		if( MultiTouchEnabled && 2 <= m_emulator.touchCount )
		{
			UpdatePinch( m_emulator.GetTouch( 0 ), m_emulator.GetTouch( 1 ) );
			return;
		}

		if( m_isPinch )
		{
			EndPinch();
		}

		if( 1 <= m_emulator.touchCount )
		{
			UpdateTouch( m_emulator.GetTouch( 0 ) );
		}
	}

	private void UpdateTouch( bsTouchEmulation touch )
	{
		switch( touch.phase )
		{
		case TouchPhase.Began:
			m_touch = new bsTouchData( touch.position );
			if( OnTouchBegin != null ) OnTouchBegin( m_touch );
			break;

		case TouchPhase.Ended:
			// A touch that began during a pinch has no start and gives no tap.
			if( m_touch != null && ( touch.position - m_touch.PositionStart ).magnitude <= TAP_DISTANCE )
			{
				if( OnTap != null ) OnTap( m_touch );
			}
			m_touch = null;
			break;

		case TouchPhase.Canceled:
			m_touch = null;
			break;
		}
	}

	/// <summary>
	/// The scale is the distance between the fingers over their distance when the pinch began.
	/// </summary>
	private void UpdatePinch( bsTouchEmulation touch0, bsTouchEmulation touch1 )
	{
		float distance = ( touch0.position - touch1.position ).magnitude;
		m_touch = null;

		if( !m_isPinch )
		{
			m_isPinch = true;
			m_pinchBaseDistance = Mathf.Max( distance, 1.0f );
			if( OnPinchBegin != null ) OnPinchBegin( 1.0f );
			return;
		}

		if( OnPinch != null ) OnPinch( distance / m_pinchBaseDistance );
	}

	private void EndPinch()
	{
		m_isPinch = false;
		if( OnPinchEnd != null ) OnPinchEnd();
	}
}
