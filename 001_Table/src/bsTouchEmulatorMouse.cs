/*
 * Turns mouse button state into up to two emulated touches. Update must run once per frame. It
 * moves the current position and time into the last ones, then picks a mode from the buttons: both
 * buttons give a double touch, left alone a single touch, right alone a pinch, and none ends the
 * touches. m_mode holds the previous frame's mode. That mode decides Began against Moved or
 * Stationary phases, and the touchCount reported on the release frame. GetTouch reads the results.
 */
using UnityEngine;

// マウスのイベントからタッチをエミュレートする

public class	bsTouchEmulatorMouse {

	private enum	Mode {
		None,
		TouchSingle,
		TouchDouble,
		Pinch,
	};
								// エミュレーションのモード
	private Mode	m_mode;
								// カレント座標
	private Vector2	m_posCur;
								// ひとつ前の座標
	private Vector2	m_posLast;
								// カレント時間
	private float 	m_timeCur;
								// ひとつ前の時間
	private float 	m_timeLast;
	private Vector2	m_posPinchBase;

	//--------------------------------------------------------------
	//	定数
	private const int MOUSE_BUTTON_LEFT=0;
	private const int MOUSE_BUTTON_RIGHT=1;
	
	public	int			touchCount	{get; private set;}					// エミュレーションしているタッチ数
	private bsTouchEmulation[]	m_touchEmulation;
	
	//--------------------------------------------------------------
	//	パブリックメソッド
	
	public	bsTouchEmulatorMouse()
	{
		// Finger ids are fixed at 0 and 1 and are never overwritten, because Copy skips fingerId.
		// Seeding m_posCur makes the first delta run from construction time.
		m_touchEmulation = new bsTouchEmulation[2];
		m_touchEmulation[0].fingerId=0;
		m_touchEmulation[1].fingerId=1;
		m_posCur = new Vector2( Input.mousePosition.x, Input.mousePosition.y );
		m_timeCur = Time.time;
		touchCount = 0;
	}
		
	public	void	Update()
	{
		bool isLeftClick = Input.GetMouseButton(MOUSE_BUTTON_LEFT);
		bool isRightClick = Input.GetMouseButton(MOUSE_BUTTON_RIGHT);
		
		m_posLast = m_posCur;
		m_posCur = new Vector2( Input.mousePosition.x, Input.mousePosition.y );

		m_timeLast = m_timeCur;
		m_timeCur = Time.time;
			
		// Both buttons are tested first; otherwise the left-only branch would catch this case.
		if( isLeftClick && isRightClick != false )	{
			UpdateTouchDouble();
		}
		else if( isLeftClick )	{
			UpdateTouchSingle();
		}
		else if( isRightClick )	{
			UpdatePinch();
		}
		else	{
			UpdateNone();
		}
	}
	
	public	bsTouchEmulation	GetTouch(int index){
		// An index outside 0..1 logs an error and returns a default touch with phase Canceled.
		if( 0 > index || m_touchEmulation.Length <= index  ){
			Debug.LogError( "不正なインデックス:"  +index + "\n" );
			return ( new bsTouchEmulation(){phase=TouchPhase.Canceled} );
		}
		return	m_touchEmulation[index];
	}
	//--------------------------------------------------------------
	//	プライベートメソッド
	
	private	void	UpdateNone()
	{
		for( int touchIndex=0; touchIndex<m_touchEmulation.Length; touchIndex++ ){
			m_touchEmulation[touchIndex].phase = TouchPhase.Ended;
			m_touchEmulation[touchIndex].tapCount = 0;
		}
		
		// touchCount keeps the previous mode's count for this frame, so readers see the Ended
		// phases; it drops to 0 on the next idle frame.
		if( m_mode == Mode.TouchSingle )	{
			touchCount = 1;
		}
		else if( m_mode == Mode.TouchDouble || m_mode == Mode.Pinch )	{
			touchCount = 2;
		}
		else {
			touchCount = 0;
		}
		
		m_mode = Mode.None;
	}
	
	private void UpdateTouchSingle()	{
		SetTouchSingleParam( ref m_touchEmulation[0] );
		touchCount = 1;
		
		// When going from two touches back to one, touch 1 is reported once as Ended at touch 0's
		// position, and the count stays 2 for this frame.
		if( m_mode == Mode.TouchDouble || m_mode == Mode.Pinch ) {
			touchCount = 2;
			
			Copy( ref m_touchEmulation[1], ref m_touchEmulation[0] );
			m_touchEmulation[1].phase = TouchPhase.Ended;
			m_touchEmulation[1].tapCount = 0;
		}
		
		m_mode = Mode.TouchSingle;
	}
	
	private	void	UpdateTouchDouble() {
		SetTouchDoubleParam( ref m_touchEmulation[0], ref  m_touchEmulation[1] );
		touchCount = 2;
			
		// A 5-pixel x offset keeps the two touches from sitting on the same point.
		m_touchEmulation[1].position = new Vector2( m_touchEmulation[1].position.x + 5, m_touchEmulation[1].position.y );
		m_mode = Mode.TouchDouble;
	}

	private	void	UpdatePinch() {
		SetTouchDoubleParam( ref m_touchEmulation[0], ref m_touchEmulation[1]);
		touchCount = 2;
		// The pinch centre is captured on the first pinch frame only.
		if( m_mode != Mode.Pinch ) {	m_posPinchBase = m_touchEmulation[0].position;}
		m_touchEmulation[1].deltaPosition = m_touchEmulation[0].deltaPosition * -1.0f;
		
		// With a screen width of 800, pinchMax is 200. Moving 100 px right of the base gives rate
		// 0.5, so the touches sit at base ±900. At -800 (the clamp) rate is 4 and both touches
		// meet at the base, so moving right spreads them and moving left closes them.
		float diff = m_touchEmulation[0].position.x - m_posPinchBase.x;
		float sign	= ( 0.0f <= diff) ? 1.0f : -1.0f;
		float pinchMax	= Screen.width / 4.0f;
		diff = Mathf.Clamp( diff, -pinchMax*4, pinchMax*4 );
		float rate = Mathf.Abs(diff) / pinchMax;
		
		float adjust0x = m_posPinchBase.x + pinchMax*4 + sign*rate*pinchMax;
		float adjust1x = m_posPinchBase.x - pinchMax*4 - sign*rate*pinchMax;
		
		m_touchEmulation[0].position = new Vector2( adjust0x, m_posPinchBase.y );
		m_touchEmulation[1].position = new Vector2( adjust1x, m_posPinchBase.y );
	
		m_mode = Mode.Pinch;
	}

	private void SetTouchSingleParam( ref bsTouchEmulation touchEmulation )	{
		touchEmulation.deltaPosition = m_posCur - m_posLast;
		touchEmulation.deltaTime = m_timeCur - m_timeLast;
		touchEmulation.position = m_posCur;
		touchEmulation.tapCount = 1;
		
		// Began only follows an idle frame. After that, a move with squared length under 0.001
		// counts as Stationary.
		if( m_mode == Mode.None )	{
			touchEmulation.phase = TouchPhase.Began;
		}
		else if( (float)0.001f > touchEmulation.deltaPosition.sqrMagnitude ){
			touchEmulation.phase = TouchPhase.Stationary;
		}
		else {
			touchEmulation.phase = TouchPhase.Moved;
		}
	}
	
	private void SetTouchDoubleParam( ref bsTouchEmulation touchEmulation0, ref bsTouchEmulation touchEmulation1)	{
		SetTouchSingleParam( ref touchEmulation0 );
		Copy( ref touchEmulation1, ref touchEmulation0 );
		
		// Going from single to double keeps touch 0's phase and starts touch 1 as Began. From
		// idle, both touches copy Began.
		if( m_mode == Mode.TouchSingle )	{
			touchEmulation1.phase = TouchPhase.Began;
		}
	}
	/// <summary>
	/// fingerId is left out so each slot keeps its own id.
	/// </summary>
	private void Copy( ref bsTouchEmulation dst, ref bsTouchEmulation src )	{
		dst.deltaPosition = src.deltaPosition;
		dst.deltaTime = src.deltaTime;
		dst.phase = src.phase;
		dst.position = src.position;
		dst.tapCount = src.tapCount;
	}
}
