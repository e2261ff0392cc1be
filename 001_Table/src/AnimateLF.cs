/*
 * Drives a LensFlare's brightness, and optionally its color, from one value to another over a set
 * time, after an optional delay. Start can launch a coroutine that waits out the delay and sets
 * state to Animate. Each frame, Update first advances elapsed time and recomputes brightness
 * through an easing function or a curve. UpdateFlare then copies flare, color, brightness and
 * fadeSpeed onto the component. Style decides what happens when a run ends: stop, restart from the
 * beginning, or reverse direction.
 */
using UnityEngine;
using System.Collections;

public class AnimateLF : MonoBehaviour {

  [SerializeField]
  UnityEngine.LensFlare  lf;
  public UnityEngine.Flare  flare;
  [SerializeField]
  private bool           isAutoPlay = true;
  [SerializeField]
  private float          from       = 0.0f; 
  [SerializeField]
  private float          to         = 1.0f; 
  public  Color          color      = new Color( 1.0f ,1.0f,1.0f,1.0f);
  public  float          brightness = 1.0f;
  public  float          fadeSpeed  = 3.0f;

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
  
  [SerializeField]
  private bool           enableGradient = false;
  [SerializeField]
  private              Color  fromColor   = new Color( 1.0f, 1.0f, 1.0f, 1.0f);
  [SerializeField]
  private              Color  toColor     = new Color( 1.0f, 1.0f, 1.0f, 1.0f);

  /// <summary>
  /// Only Animate lets UpdateAnimate change values; the start coroutine sets it, and a finished
  /// Once run sets it back to Stop.
  /// </summary>
  State  state      = State.Stop;

  /// <summary>
  /// Seconds into the current run, clamped to 0..duration; in PingPong's reverse leg it counts down
  /// from duration to 0.
  /// </summary>
  float  elapsed    = 0.0f;
  float  start      = 0.0f;
  bool   isReverse  = false;

  //  Gradient variables.
  Gradient gradient = new Gradient();

  GradientColorKey[]  gradColorKeys;
  GradientAlphaKey[]  gradAlphaKeys;
  
  void Awake() {
    if( lf == null )
    {
        lf = this.transform.gameObject.GetComponent<UnityEngine.LensFlare>();
    }
    // Awake still finishes after deactivating, but Unity calls neither Start nor Update on an
    // inactive object, so nothing animates.
    if( lf == null)
    {
      NativeLog.nPrintE("Target \"LensFlare\" not found. Disable this \"GameObject\" ");
      this.gameObject.SetActive( false );
    }

    // Brightness starts at from, so the first UpdateFlare in Start shows the starting value.
    this.brightness     = from;
    this.state          = State.Stop;
    
    // Two keys only: fromColor at time 0 and toColor at time 1, so the gradient is sampled
    // with elapsed as a 0..1 fraction of duration.
    gradColorKeys     = new GradientColorKey[2]; 
    gradAlphaKeys     = new GradientAlphaKey[2]; 

    InitGradient();
    
  }

  // Use this for initialization
  void Start () {

    UpdateFlare();

    if( this.isAutoPlay ) this.StartAnimate();
      
  }
  
  // Update is called once per frame
  void Update () {

    UpdateAnimate();
    UpdateFlare();
    
  }
  
  void OnDestroy () {
  }

  // for editor.
  public void OnEditorUpdate() {
    
    UpdateFlare();
    
  }

  void InitGradient() {

    // With gradients off the keys stay unset and color keeps its serialized value.
    if( !enableGradient ) return;

    this.color              = fromColor;
    
    gradColorKeys[0].color  = fromColor;
    gradColorKeys[0].time   = 0;
    gradColorKeys[1].color  = toColor;
    gradColorKeys[1].time   = 1.0f;

    // this.color was just set to fromColor, so the start alpha equals fromColor's alpha.
    gradAlphaKeys[0].alpha  = this.color.a;
    gradAlphaKeys[0].time   = 0;
    gradAlphaKeys[1].alpha  = toColor.a;
    gradAlphaKeys[1].time   = 1.0f;
    
    gradient.SetKeys( gradColorKeys, gradAlphaKeys);
  }

  void StartAnimate() {

    // Without a delay the coroutine runs to its end inside StartCoroutine, so the state is already
    // Animate when this returns.
    var bDelayed = (delay > 0.0f);

    StartCoroutine( StartAnimateInternal( bDelayed));
  }

  IEnumerator StartAnimateInternal( bool bDelayed) {

    if( bDelayed) {
      yield return new WaitForSeconds( delay);
    }

    start           = Time.time;
    state           = State.Animate;
    this.brightness = from;

    UpdateAnimate();
    
    yield break;
  }
  

  void UpdateAnimate() {

    if( state != State.Animate) {
      return;
    }
    
    // The end test uses the previous frame's elapsed, so the final value is shown for one frame
    // before the run stops, restarts or turns. Example, Loop with duration 1: a frame at 1.2 s
    // clamps elapsed to 1 and shows to; the next frame sees 1 >= 1, resets start and elapsed, and
    // shows from again.
    if( (!isReverse && elapsed >= duration) ||
        ( isReverse && elapsed <= 0.0f)) {
      switch( style) {
      case Style.Once:
        this.state           = State.Stop;
        break;
      case Style.Loop:
        this.brightness = from;
        start           = Time.time;
        elapsed         = 0.0f;
        break;
      case Style.PingPong:
        // Resetting start with the flipped direction makes the next leg run from the current end
        // back toward the other.
        isReverse  = !isReverse;
        start      = Time.time;
        break;
      }
    }
    if( style == Style.PingPong) {
      // Example, duration 2: half a second into a reverse leg, elapsed is 2 - 0.5 = 1.5, so the
      // value heads back toward from.
      elapsed = Mathf.Clamp( isReverse? duration - (Time.time-start): Time.time-start, 0.0f, duration);
      
    } else {
      elapsed = Mathf.Clamp( Time.time - start, 0.0f, duration);
    }

    

    this.brightness = enableCurve? CurvedValue(): EasedValue();

    if( enableGradient) {
      // Samples the two-key gradient at the run's fraction, e.g. elapsed 0.5 of duration 2 gives
      // 0.25; a zero duration samples at 0 instead of dividing by zero.
      this.color    = gradient.Evaluate( duration==0.0f? 0.0f: elapsed/duration);
    }

  }

  void UpdateFlare() {

    if( this.lf == null ) return;

    // Pushed every frame, so edits to these public fields take effect while running.
    this.lf.flare = flare;
    this.lf.color = this.color;
    this.lf.brightness = this.brightness;
    this.lf.fadeSpeed  = this.fadeSpeed;

    // In play mode the gradient keys are rebuilt every frame while animating, which also resets
    // color to fromColor before the next UpdateAnimate.
    if (Application.isPlaying && state == State.Animate) {
      InitGradient(); 
    }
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
    // Clamping the curve output to 0..1 keeps the result between from and to; e.g. from 0.2, to 1,
    // curve 0.5 gives 0.5 * 0.8 + 0.2 = 0.6.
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
