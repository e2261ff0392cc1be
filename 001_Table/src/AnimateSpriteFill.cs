/*
 * Animates a UISprite's fillAmount from one value to another over a set time, after an optional
 * delay. A coroutine waits out the delay and sets state to Animate. Each frame, Update first
 * advances elapsed time and recomputes fillAmount through an easing function or a curve, then
 * UpdateFill clamps it and writes it to the sprite. StartAnimate is public, so other components
 * can trigger a run when auto-play is off.
 */
using UnityEngine;
using System.Collections;

public class AnimateSpriteFill : MonoBehaviour {
  
  [SerializeField]
  UISprite sprite;
  /// <summary>
  /// Current fill, written to the sprite every frame; UpdateFill clamps it in place to 0..1.
  /// </summary>
  public float fillAmount;
  [SerializeField]
  private bool           isAutoPlay = true;
  [SerializeField]
  private float          from       = 0.0f; 
  [SerializeField]
  private float          to         = 1.0f; 
  
  [SerializeField]
  private float          delay      = 0.0f;
  [SerializeField]
  private float          duration   = 1.0f;
  [SerializeField]
  private bool           enableCurve = false;
  [SerializeField]
  private AnimationCurve curve      = new AnimationCurve( new Keyframe( 0.0f, 0.0f, 0.0f, 1.0f), new Keyframe( 1.0f, 1.0f, 1.0f, 0.0f));
  [SerializeField]
  private Style          style      = Style.Once;
  
  [SerializeField]
  EasingType    easing      = EasingType.Linear;
  
  State  state      = State.Stop;
  
  float  elapsed    = 0.0f;
  float  start      = 0.0f;
  bool   isReverse  = false;

  void Awake() {
    if( sprite == null )
    {
        sprite = this.transform.gameObject.GetComponent<UISprite>() as UISprite;
    }
    // Awake still finishes after deactivating, but an inactive object gets no Start or Update, so
    // no fill is animated.
    if( sprite == null)
    {
      NativeLog.nPrintE("Target \"UISprite\" not found. Disable this \"GameObject\" ");
      this.gameObject.SetActive( false );
    }
    
    this.fillAmount     = from;
    this.state          = State.Stop;
  }

  // Use this for initialization
  void Start () {

    UpdateFill();

    if( this.isAutoPlay ) this.StartAnimate();
      
  }
  
  // Update is called once per frame
  void Update () {

    UpdateAnimate();
    UpdateFill();
    
  }
  
  void OnDestroy () {
  }

  // for editor.
  public void OnEditorUpdate() {
    
    UpdateFill();
    
  }

  /// <summary>
  /// Each call starts another coroutine, and when it resumes it resets start and elapsed, so a call
  /// during a run restarts from from.
  /// </summary>
  public void StartAnimate() {
    
    var bDelayed = (delay > 0.0f);
    
    StartCoroutine( StartAnimateInternal( bDelayed));
  }
  
  IEnumerator StartAnimateInternal( bool bDelayed) {
    
    if( bDelayed) {
      yield return new WaitForSeconds( delay);
    }
    
    start           = Time.time;
    // For Once and Loop, resetting elapsed stops the end test from seeing a finished run's
    // elapsed, equal to duration, and ending the new run at once.
    elapsed         = 0.0f;
    state           = State.Animate;
    this.fillAmount = from;
    
    UpdateAnimate();
    
    yield break;
  }
  

  void UpdateAnimate() {

    if( state != State.Animate) {
      return;
    }
    
    // Tested against the previous frame's elapsed, so the end value is shown for one frame before
    // stopping, restarting or turning.
    if( (!isReverse && elapsed >= duration) ||
        ( isReverse && elapsed <= 0.0f)) {
      switch( style) {
      case Style.Once:
        this.state           = State.Stop;
        break;
      case Style.Loop:
        this.fillAmount = from;
        start           = Time.time;
        elapsed         = 0.0f;
        break;
      case Style.PingPong:
        isReverse  = !isReverse;
        start      = Time.time;
        break;
      }
    }
    if( style == Style.PingPong) {
      // Example, duration 2: 0.5 s into a reverse leg, elapsed is 2 - 0.5 = 1.5.
      elapsed = Mathf.Clamp( isReverse? duration - (Time.time-start): Time.time-start, 0.0f, duration);
      
    } else {
      elapsed = Mathf.Clamp( Time.time - start, 0.0f, duration);
    }
    
    
    
    // The value can leave 0..1 here if from or to do; UpdateFill clamps it afterwards.
    this.fillAmount = enableCurve? CurvedValue(): EasedValue();
    
  }

  void UpdateFill() {
    
    if( this.sprite == null ) return;

    // Example: with to set to 1.5 the value is stored back as 1, so the sprite's fill stays within
    // 0..1.
    fillAmount = Mathf.Clamp01(fillAmount);
    this.sprite.fillAmount = fillAmount;
  }
  
  /// <summary>
  /// None, and any value without a case, yields 0.
  /// </summary>
  float EasedValue() {
    switch(easing) {
    case EasingType.InQuad:
      return bsTimeEasing.InQuad( elapsed, duration, to, from);
    case EasingType.OutQuad:
      return bsTimeEasing.OutQuad( elapsed, duration, to, from);
    case EasingType.InOutQuad:
      return bsTimeEasing.InOutQuad( elapsed, duration, to, from);
    case EasingType.InCubic:
      return bsTimeEasing.InCubic( elapsed, duration, to, from);
    case EasingType.OutCubic:
      return bsTimeEasing.OutCubic( elapsed, duration, to, from);
    case EasingType.InOutCubic:
      return bsTimeEasing.InOutCubic( elapsed, duration, to, from);
    case EasingType.InQuart:
      return bsTimeEasing.InQuart( elapsed, duration, to, from);
    case EasingType.OutQuart:
      return bsTimeEasing.OutQuart( elapsed, duration, to, from);
    case EasingType.InOutQuart:
      return bsTimeEasing.InOutQuart( elapsed, duration, to, from);
    case EasingType.InQuint:
      return bsTimeEasing.InQuint( elapsed, duration, to, from);
    case EasingType.OutQuint:
      return bsTimeEasing.OutQuint( elapsed, duration, to, from);
    case EasingType.InOutQuint:
      return bsTimeEasing.InOutQuint( elapsed, duration, to, from);
    case EasingType.InSine:
      return bsTimeEasing.InSine( elapsed, duration, to, from);
    case EasingType.OutSine:
      return bsTimeEasing.OutSine( elapsed, duration, to, from);
    case EasingType.InOutSine:
      return bsTimeEasing.InOutSine( elapsed, duration, to, from);
    case EasingType.InExp:
      return bsTimeEasing.InExp( elapsed, duration, to, from);
    case EasingType.OutExp:
      return bsTimeEasing.OutExp( elapsed, duration, to, from);
    case EasingType.InOutExp:
      return bsTimeEasing.InOutExp( elapsed, duration, to, from);
    case EasingType.InCirc:
      return bsTimeEasing.InCirc( elapsed, duration, to, from);
    case EasingType.OutCirc:
      return bsTimeEasing.OutCirc( elapsed, duration, to, from);
    case EasingType.InOutCirc:
      return bsTimeEasing.InOutCirc( elapsed, duration, to, from);
    case EasingType.OutBounce:
      return bsTimeEasing.OutBounce( elapsed, duration, to, from);
    case EasingType.InBounce:
      return bsTimeEasing.InBounce( elapsed, duration, to, from);
    case EasingType.InOutBounce:
      return bsTimeEasing.InOutBounce( elapsed, duration, to, from);
    case EasingType.Linear:
      return bsTimeEasing.Linear( elapsed, duration, to, from);      
    }
    
    return 0.0f;
  }
  
  float CurvedValue() {
    // Example: from 0.2, to 1, curve 0.5 gives 0.5 * 0.8 + 0.2 = 0.6; curve output outside 0..1 is
    // clamped first.
    float t = Mathf.Clamp01( curve.Evaluate( duration==0.0f? 0.0f: elapsed/duration));
    return t * (to-from) + from;
  }
  
	public enum EasingType{
    InQuad,
    OutQuad,
    InOutQuad,
    InCubic,
    OutCubic,
    InOutCubic,
    InQuart,
    OutQuart,
    InOutQuart,
    InQuint,
    OutQuint,
    InOutQuint,
    InSine,
    OutSine,
    InOutSine,
    InExp,
    OutExp,
    InOutExp,
    InCirc,
    OutCirc,
    InOutCirc,
    InBounce,
    OutBounce,
    InOutBounce,
    Linear,
		None
	}
  public enum Style {
    Once,    // Animate once.
    Loop,    // Repeate.
    PingPong // Rreciprocating motion.
  }
  public enum State {
    Animate,
    Stop   // Stop
  }
}
