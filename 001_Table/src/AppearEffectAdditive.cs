/*
 * Drives a show/hide cycle for all renderers under this object, either fading the "_TintColor"
 * alpha or flashing renderers on and off. StartAppear and StartDisappear set the state and prime
 * the chosen effect. Update then advances the current phase each frame until it ends and calls the
 * stored callback. One effectTimer is shared by the appear delay, the visible hold and the flash
 * durations, and is reset to zero whenever one runs out. With isLoop the object goes back to
 * Invisible after disappearing, so auto-appear can restart the cycle; otherwise it stays in Stop,
 * which Update ignores.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class AppearEffectAdditive : MonoBehaviour {

    public delegate void OnComplete();

    private enum State{
        Invisible,
        Appear,//フェードインとか
        Visible,//表示完了
        Disappear,//退場時のエフェクト中
        Stop,//消えてそのまま動かない
    }

    private enum EffectType{
        None,
        Fade,
        Flash,
    }

    private const float defaultColorAlpha = 1.0f;

    [SerializeField]
    protected bool isPaused = false;

    [SerializeField]
    EffectType appearEffectType;
    [SerializeField]
    EffectType disappearEffectType;
    
    public bool isLoop = false;
    
    public bool isAutoAppear = false;
    /// <summary>
    /// Any positive delay triggers the automatic appear even when isAutoAppear is false.
    /// </summary>
    public float appearDelay = 0;
    
    public bool isAutoDisappear = false;
    
    public float appearTime = 2.0f;
    public float visibleTime = 0;
    public float disappearTime = 2.0f;

    public float flashIntervalTime = 0.2f;
    /// <summary>
    /// A fade value of 1 is written to the shader as maxAlpha, so with 0.5 the tint alpha never
    /// exceeds 0.5.
    /// </summary>
    public float maxAlpha = 0.5f;

    public Color tintColor = new Color(0.0f, 0.0f, 0.0f, 0.0f);

    private bool isAppearStart = false;
    private bool isDisappearStart = false;
    private float effectTimer = 0;
    private float flashIntervalTimer = 0;

    [SerializeField]
    private State state;

    /// <summary>
    /// Fade value in the 0..1 range, before maxAlpha scaling.
    /// </summary>
    private float currentColorAlpha;
    bool isBodyRenderersEnabled = true;

    List<Renderer> bodyRenderers = new List<Renderer>();
    /// <summary>
    /// Set by the last StartAppear or StartDisappear call, and invoked once when that effect
    /// finishes.
    /// </summary>
    private OnComplete onComplete;
    public bool dontOverrideShaders;
    public Shader transparentShader;


    public bool IsPaused
    {
        get { return isPaused; }
    }

    // Use this for initialization
    public void Awake ()
    {
        if (transparentShader == null)
        {
            transparentShader = Shader.Find("Particles/Additive");
        }

        Renderer[] renderers = this.gameObject.GetComponentsInChildren<Renderer>();
        foreach (Renderer renderer in renderers)
        {
            if (dontOverrideShaders == false)
            {
                // Reading material gives each renderer its own material instance, so later tint
                // changes leave shared materials untouched.
                renderer.material.shader = transparentShader;
            }

            bodyRenderers.Add(renderer);
        }

        if(bodyRenderers.Count == 0) Debug.LogWarning("NotFoundTransParentShader");

        // Invisible is the first enum value, so unless the Inspector sets another state,
        // everything starts hidden.
        if (state == State.Invisible)
        {
            // 初期値を非表示とする
            SethRenderersEnable(bodyRenderers, false);
        }
    }

    public void StartAppear()
    {
        StartAppear(CompleteAppear);
    }

    /// <summary>
    /// Overwrites any phase in progress; when already Visible it only logs a warning and replays
    /// the effect.
    /// </summary>
    public void StartAppear(OnComplete callback)
    {
        if (state == State.Visible)
        {
            Debug.LogWarning("AlreadyVisible " + this.gameObject.name);
        }
        onComplete = callback;

        state = State.Appear;

        switch (appearEffectType) {
            // With no effect the object shows at once, and the callback runs before StartAppear
            // returns.
            case EffectType.None: {
                state = State.Visible;
                currentColorAlpha = defaultColorAlpha;
                SethRenderersEnable(bodyRenderers, true);
                onComplete();
            } break;

            case EffectType.Fade: {
                SethRenderersEnable(bodyRenderers, true);
                // Fade begins with renderers enabled at zero alpha, so the first frame does not
                // pop in at full brightness.
                SetRenderersAlpha(bodyRenderers, 0);
                currentColorAlpha = 0.0f;
                isAppearStart = true;
                } break;

            case EffectType.Flash: {
                // Flash leaves the renderers as they are and sets the phase to off, so the first
                // interval tick turns them on.
                SetRenderersAlpha(bodyRenderers, defaultColorAlpha);
                isBodyRenderersEnabled = false;
                isAppearStart = true;
                } break;
        }
    }

    public void StartDisappear()
    {
        StartDisappear(CompleteDisappear);
    }

    /// <summary>
    /// Mirrors StartAppear: None hides at once, Fade starts from full alpha, and Flash starts in
    /// the on phase so the first tick hides the renderers.
    /// </summary>
    public void StartDisappear(OnComplete callback)
    {
        if (state == State.Invisible)
        {
            Debug.LogWarning("AlreadyInvisible");
        }

        onComplete = callback;

        state = State.Disappear;

        switch (disappearEffectType)
        {
            case EffectType.None:
                {
                    state = State.Invisible;
                    currentColorAlpha = 0.0f;
                    SethRenderersEnable(bodyRenderers, false);
                    onComplete();
                }
                break;

            case EffectType.Fade:
                {
                    SetRenderersAlpha(bodyRenderers, defaultColorAlpha);
                    currentColorAlpha = defaultColorAlpha;
                    isDisappearStart = true;
                }
                break;

            case EffectType.Flash:
                {
                    SetRenderersAlpha(bodyRenderers, defaultColorAlpha);
                    isBodyRenderersEnabled = true;
                    isDisappearStart = true;
                }
                break;
        }

    }

    private void Update()
    {
        // While paused no timer advances, so a fade or countdown resumes where it stopped.
        if (isPaused) return;

        switch (state) {
            case State.Invisible: {
                UpdateInvisible();
                } break;

            case State.Appear: {
                    UpdateApper();
                } break;

            case State.Visible: {
                    UpdateVisible();
                } break;

            case State.Disappear: {
                    UpdateDisappear();
                } break;
        }
    }

    private void UpdateInvisible()
    {
        // Example: appearDelay 1.5 starts the appear on the first frame after 1.5 seconds have
        // accumulated.
        if (isAutoAppear == false && appearDelay <= 0) {
            return;
        }

        effectTimer += Time.deltaTime;

        if (effectTimer > appearDelay) {
            effectTimer = 0;
            StartAppear();
        }
    }

    private void UpdateApper()
    {
        // Primes the effect when Appear was entered without StartAppear, such as a state set in
        // the Inspector.
        if (isAppearStart == false) {
            StartAppear();
        }

        switch (appearEffectType) {
            case EffectType.None: {
                } break;

            case EffectType.Fade: {
                // With appearTime 2 at 60 frames per second, each frame adds about 0.0083,
                // reaching 1 after about 120 frames.
                currentColorAlpha += Time.deltaTime / appearTime;
                SetRenderersAlpha(bodyRenderers, currentColorAlpha);
                if (currentColorAlpha >= defaultColorAlpha) {
                    currentColorAlpha = defaultColorAlpha;
                    state = State.Visible;
                    isAppearStart = false;
                    onComplete();
                }
            } break;

            case EffectType.Flash: {
                // With flashIntervalTime 0.2 and appearTime 2 this gives about ten toggles before
                // the final forced show.
                flashIntervalTimer += Time.deltaTime;
                if (flashIntervalTimer > flashIntervalTime) {
                    flashIntervalTimer = 0.0f;
                    isBodyRenderersEnabled = !isBodyRenderersEnabled;
                    SethRenderersEnable(bodyRenderers, isBodyRenderersEnabled);
                }

                effectTimer += Time.deltaTime;

                if (effectTimer > appearTime) {
                    effectTimer = 0;
                    SethRenderersEnable(bodyRenderers, true);
                    state = State.Visible;
                    isAppearStart = false;
                    onComplete();
                }
            } break;
        }
    }

    private void UpdateVisible()
    {
        // With isAutoDisappear set and visibleTime 0, disappearing starts on the first Visible
        // frame.
        if (isAutoDisappear == false && visibleTime <= 0) {
            return;
        }

        effectTimer += Time.deltaTime;
        if (effectTimer > visibleTime) {
            effectTimer = 0;
            StartDisappear();
        }
    }

    private void UpdateDisappear()
    {
        if (isDisappearStart == false) {
            StartDisappear();
        }

        switch (disappearEffectType) {
            case EffectType.None: {
                } break;

            case EffectType.Fade: {
                currentColorAlpha -= Time.deltaTime / disappearTime;
                SetRenderersAlpha(bodyRenderers, currentColorAlpha);
                if (currentColorAlpha <= 0.0f) {
                    currentColorAlpha = 0.0f;
                    SethRenderersEnable(bodyRenderers, false);
                    // Loop returns to Invisible so auto-appear can run again; Stop ends all
                    // updates.
                    state = isLoop ? State.Invisible : State.Stop;
                    isDisappearStart = false;
                    onComplete();
                }
            } break;

            case EffectType.Flash: {
                flashIntervalTimer += Time.deltaTime;
                if (flashIntervalTimer > flashIntervalTime) {
                    flashIntervalTimer = 0.0f;
                    isBodyRenderersEnabled = !isBodyRenderersEnabled;
                    SethRenderersEnable(bodyRenderers, isBodyRenderersEnabled);
                }

                effectTimer += Time.deltaTime;

                if (effectTimer > disappearTime) {
                    effectTimer = 0;
                    SethRenderersEnable(bodyRenderers, false);
                    state = isLoop ? State.Invisible : State.Stop;
                    isDisappearStart = false;
                    onComplete();
                }
            } break;
        }
    }

    private void SetRenderersAlpha(List<Renderer> renderers, float alpha)
    {
        foreach (Renderer renderer in renderers) {
            // 変更時のアルファ値は、内部値のアルファを変更しない
            float a = alpha * maxAlpha;
            var color = new Color(tintColor.r, tintColor.g, tintColor.b, a);
            renderer.material.SetColor("_TintColor", color);
            // tintColor keeps the last written color, so its stored alpha is the scaled value.
            tintColor = color;
        }
    }

    private void SethRenderersEnable(List<Renderer> renderers, bool bodyRenderersEnabled)
    {
        foreach (Renderer renderer in renderers) {
            renderer.enabled = bodyRenderersEnabled;
        }
    }

    /// <summary>
    /// The comparison ignores case; any other string leaves the type unchanged, so None cannot be
    /// set here.
    /// </summary>
    public void SetAppearEffectType(string effectType)
    {
        if (effectType.ToLower() == "fade") {
            appearEffectType = EffectType.Fade;
        }
        
        if (effectType.ToLower() == "flash") {
            appearEffectType = EffectType.Flash;
        }
    }
    
    public void SetDisappearEffectType(string effectType)
    {
        if (effectType.ToLower() == "fade") {
            disappearEffectType = EffectType.Fade;
        }
        
        if (effectType.ToLower() == "flash") {
            disappearEffectType = EffectType.Flash;
        }
    }

    private void CompleteAppear()
    {

    }

    private void CompleteDisappear()
    {

    }

    public void OnPause()
    {
        isPaused = true;
    }

    public void OnResume()
    {
        isPaused = false;
    }
}
