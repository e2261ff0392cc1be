/*
 * Extends the NGUI button so its label takes one of four colour sets (normal, hover, pressed,
 * disabled) to match the button's state, calls a shared sound hook on each press, and fires a
 * long-tap event when a press is held. Named colour presets sit in a static list shared by every
 * button; they are read once from a JSON TextAsset through Resources and written back as JSON
 * files on disk. Awake loads the presets, then applies the chosen preset index, which fills the
 * per-state Color fields and the LabelColorSet objects that UpdateLabelColor paints on every
 * SetState. For long taps, OnPress stamps the press time and Update compares it each frame. When
 * the press is held too long, Update raises onLongTap and forces a release through OnDragStart,
 * which also resets a UIButtonScale on the same object.
 */
using System.Linq;
using UnityEngine;

[AddComponentMenu("CustomizedNGUI/Interaction/ButtonEx")]
public class UIButtonEx : UIButton
{
    /// <summary>
    /// Load returns false once its count argument is above this; LoadPresets passes 0, which passes
    /// the check.
    /// </summary>
    const int LoadRetryLimit = 3;
    /// <summary>
    /// Prefix for the file that Save writes, joined with "PresetData.json" into a relative
    /// file-system path.
    /// </summary>
    static readonly string DevicePresetDataPath = "Settings/UIButtonEx/";
    /// <summary>
    /// Prefix for the Resources path that Load reads, joined with "PresetData" with no extension,
    /// as Resources.Load expects.
    /// </summary>
    static readonly string CopyedPresetDataPath = "Settings/UIButtonEx/";

    /// <summary>
    /// Static sound hook called on every press with the button's SoundSEID; while it is null,
    /// presses play nothing.
    /// </summary>
    public delegate void OnTapSE(int SoundSeId);
    public static OnTapSE onTapSe = null;

    /// <summary>
    /// The four label colours used for one button state; each button holds one set per state.
    /// </summary>
    public class LabelColorSet
    {
        public Color _gradientTop = new Color( 0f, 0f, 0f, 1f);
        public Color _gradientBottom = new Color(0f, 0f, 0f, 1f);
        public Color _effectColor = new Color(0f, 0f, 0f, 1f);
        public Color _sffectColor = new Color(0f, 0f, 0f, 1f);

        public LabelColorSet(Color top, Color bottom, Color effect, Color sffect)
        {
            _gradientTop = top;
            _gradientBottom = bottom;
            _effectColor = effect;
            _sffectColor = sffect;
        }

        public LabelColorSet(Data data)
        {
            _gradientTop = data.gradientTop.GetColor();
            _gradientBottom = data.gradientBottom.GetColor();
            _effectColor = data.effectColor.GetColor();
            _sffectColor = data.sffectColor.GetColor();
        }

        /// <summary>
        /// With a gradient on, top and bottom go to the gradient, otherwise top is the plain label
        /// colour; both effect colours are set either way.
        /// </summary>
        public void Apply(UILabel label)
        {
            if (label == null)
                return;
            if (label.applyGradient)
            {
                label.gradientTop = _gradientTop;
                label.gradientBottom = _gradientBottom;
            }
            else
            {
                label.color = _gradientTop;
            }

            label.effectColor = _effectColor;
            label.sffectColor = _sffectColor;
        }

        /// <summary>
        /// Turns the colours into plain float structs so the JSON mapper can serialize them;
        /// Data.GetLabelColorSet reverses this.
        /// </summary>
        public Data GetData()
        {
            ColorData top = new ColorData(_gradientTop);
            ColorData bottom = new ColorData(_gradientBottom);
            ColorData effect = new ColorData(_effectColor);
            ColorData sffect = new ColorData(_sffectColor);
            return new Data(top, bottom, effect, sffect);
        }

        /// <summary>
        /// Holds a colour as four public floats, the form stored in PresetData.json.
        /// </summary>
        public struct ColorData
        {
            public float r, g, b, a;
            public ColorData(Color col)
            {
                r = col.r;
                g = col.g;
                b = col.b;
                a = col.a;
            }

            public Color GetColor()
            {
                return new Color(r, g, b, a);
            }
        }

        /// <summary>
        /// Serializable mirror of LabelColorSet, nested inside Preset.Data when saving and loading.
        /// </summary>
        public struct Data
        {
            public ColorData gradientTop, gradientBottom, effectColor, sffectColor;

            public Data(ColorData gdTop, ColorData gdBtm, ColorData effect, ColorData sffect)
            {
                gradientTop = gdTop;
                gradientBottom = gdBtm;
                effectColor = effect;
                sffectColor = sffect;
            }

            public LabelColorSet GetLabelColorSet()
            {
                return new LabelColorSet(gradientTop.GetColor(), gradientBottom.GetColor(), effectColor.GetColor(), sffectColor.GetColor());
            }
        }
    }


    /// <summary>
    /// A named group of four state colour sets; presetData holds these, and their position in it is
    /// the index that buttons store in preset.
    /// </summary>
    public class Preset
    {
        public LabelColorSet _normal;
        public LabelColorSet _hover;
        public LabelColorSet _pressed;
        public LabelColorSet _disabled;
        public string _name = "preset default";

        public Preset(string name, LabelColorSet normal, LabelColorSet hover, LabelColorSet pressed, LabelColorSet disabled)
        {
            _name = name;
            _normal = normal;
            _hover = hover;
            _pressed = pressed;
            _disabled = disabled;
        }

        /// <summary>
        /// Copies each set's colours into the button's editable per-state Color fields and assigns
        /// the set objects themselves, so the button and the preset share those instances until
        /// ApplyCurrent replaces them.
        /// </summary>
        public void Apply(UIButtonEx btn)
        {
            if (btn == null)
                return;

            btn.normalGradientTop    = _normal._gradientTop;
            btn.normalGradientBottom = _normal._gradientBottom;
            btn.normalEffectColor    = _normal._effectColor;
            btn.normalSffectColor    = _normal._sffectColor;
            btn.normalColorSet       = _normal;

            btn.hoverGradientTop     = _hover._gradientTop;
            btn.hoverGradientBottom  = _hover._gradientBottom;
            btn.hoverEffectColor     = _hover._effectColor;
            btn.hoverSffectColor     = _hover._sffectColor;
            btn.hoverColorSet        = _hover;

            btn.pressedGradientTop   = _pressed._gradientTop;
            btn.pressedGradientBottom= _pressed._gradientBottom;
            btn.pressedEffectColor   = _pressed._effectColor;
            btn.pressedSffectColor   = _pressed._sffectColor;
            btn.pressedColorSet      = _pressed;

            btn.disabledGradientTop    = _disabled._gradientTop;
            btn.disabledGradientBottom = _disabled._gradientBottom;
            btn.disabledEffectColor    = _disabled._effectColor;
            btn.disabledSffectColor    = _disabled._sffectColor;
            btn.disabledColorSet       = _disabled;
        }

        /// <summary>
        /// Serializable form of a preset; an array of these is the whole content of
        /// PresetData.json.
        /// </summary>
        public struct Data
        {
            public string presetName;
            public LabelColorSet.Data normal, hover, pressed, disabled;

            public Data(string name, LabelColorSet.Data nor, LabelColorSet.Data hov,
                                     LabelColorSet.Data pre, LabelColorSet.Data dis)
            {
                presetName = name;
                normal = nor;
                hover = hov;
                pressed = pre;
                disabled = dis;
            }

            public Preset GetPreset()
            {
                return new Preset(presetName, normal.GetLabelColorSet(), hover.GetLabelColorSet(),
                                  pressed.GetLabelColorSet(), disabled.GetLabelColorSet());
            }
        }

        public Data GetData()
        {
            return new Data(_name, _normal.GetData(), _hover.GetData(), _pressed.GetData(), _disabled.GetData());
        }
    }

    /// <summary>
    /// The id handed to onTapSe on each press.
    /// </summary>
    public int SoundSEID { get { return _SoudSEID; } set { _SoudSEID = value; } }

    private int _SoudSEID;

    #region UIButton override stuff

    /// <summary>
    /// Seconds of real time a press must last before Update fires the long tap; pressed at 10.0
    /// with 1.0, it fires on the first frame past 11.0.
    /// </summary>
    public float LongTapThreshold = 1.0f;

    private float lastTapTime = -1f;
    /// <summary>
    /// Shared by all buttons; filled by the first successful LoadPresets and changed by SavePreset
    /// and SaveNewPreset.
    /// </summary>
    public static System.Collections.Generic.List<Preset> presetData = new System.Collections.Generic.List<Preset>();

    /// <summary>
    /// Presets must load before ApplyPreset reads presetData; if loading fails, ApplyPreset falls
    /// back to the button's own colours.
    /// </summary>
    void Awake()
    {
        LoadPresets();
        ApplyPreset();
    }

    protected override void OnPress(bool isPressed)
    {
        if (!mInitDone) OnInit();

        // A release always returns the button to Normal first, even where base handling might pick
        // hover.
        if (!isPressed)  // force back normal state when release
        {
            SetState(State.Normal, false);
        }

        // unnecessary call protection (from BtnScale component)
        if (!_pressed && !isPressed)
        {
            // A real release that follows OnDragStart's forced release lands here, so
            // base.OnPress(false) runs once per press.
            return;
        }

        base.OnPress(isPressed);
        // Set after the base call; Update and OnDragStart read this flag.
        _pressed = isPressed;

        if (isPressed)
        {
            if (onTapSe != null)
                onTapSe(SoundSEID);
            // Real time is used, so the long-tap timing ignores Time.timeScale.
            lastTapTime = Time.realtimeSinceStartup;
        }

    }

    /// <summary>
    /// True from a press until its release or forced release; it is what keeps Update checking for
    /// a long tap.
    /// </summary>
    private bool _pressed = false;

    public System.Collections.Generic.List<EventDelegate> onLongTap = new System.Collections.Generic.List<EventDelegate>();

    protected virtual void OnLongTap()
    {
        EventDelegate.Execute(onLongTap);
     }

    /// <summary>
    /// Every state change also repaints the label, so the label colours follow hover, press and
    /// disable.
    /// </summary>
    public override void SetState(State state, bool instant)
    {
        base.SetState(state, instant);
        UpdateLabelColor(instant);
    }

    public void UpdateLabelColor(bool instant)
    {
        if (label == null)
            return;

        LabelColorSet selected = null;

        // Normal and any state not listed use the normal set.
        switch (mState)
        {
            case State.Hover:
                selected = hoverColorSet;
                break;
            case State.Pressed:
                selected = pressedColorSet;
                break;
            case State.Disabled:
                selected = disabledColorSet;
                break;
            default:
                selected = normalColorSet;
                break;
        }
        selected.Apply(label);
    }
    #endregion UIButton override stuff

    #region EnemyButton implement

    /// <summary>
    /// The label being recoloured; while it is null, UpdateLabelColor does nothing and
    /// LabelColorSet.Apply skips it.
    /// </summary>
    public UILabel label;
    /// <summary>
    /// Index into presetData; 0 keeps the button's own colours, as described on ApplyPreset.
    /// </summary>
    public int preset = 0;
    /// <summary>
    /// Sets read at runtime by UpdateLabelColor, rebuilt from the Color fields below by
    /// ApplyCurrent or replaced by Preset.Apply.
    /// </summary>
    public LabelColorSet normalColorSet = new LabelColorSet(new Color(0f, 0f, 0f, 1f), new Color(0f, 0f, 0f, 1f),
                                                            new Color(0f, 0f, 0f, 1f), new Color(0f, 0f, 0f, 1f));
    public LabelColorSet hoverColorSet = new LabelColorSet(new Color(0f, 0f, 0f, 1f), new Color(0f, 0f, 0f, 1f),
                                                            new Color(0f, 0f, 0f, 1f), new Color(0f, 0f, 0f, 1f));
    public LabelColorSet pressedColorSet = new LabelColorSet(new Color(0f, 0f, 0f, 1f), new Color(0f, 0f, 0f, 1f),
                                                            new Color(0f, 0f, 0f, 1f), new Color(0f, 0f, 0f, 1f));
    public LabelColorSet disabledColorSet = new LabelColorSet(new Color(0f, 0f, 0f, 1f), new Color(0f, 0f, 0f, 1f),
                                                            new Color(0f, 0f, 0f, 1f), new Color(0f, 0f, 0f, 1f));
    /// <summary>
    /// Editable per-state colours; ApplyCurrent, SavePreset and SaveNewPreset build colour sets
    /// from these fields.
    /// </summary>
    public Color normalGradientTop = new Color(0f, 0f, 0f, 1f);
    public Color normalGradientBottom = new Color(0f, 0f, 0f, 1f);
    public Color normalEffectColor = new Color(0f, 0f, 0f, 1f);
    public Color normalSffectColor = new Color(0f, 0f, 0f, 1f);

    public Color hoverGradientTop = new Color(0f, 0f, 0f, 1f);
    public Color hoverGradientBottom = new Color(0f, 0f, 0f, 1f);
    public Color hoverEffectColor = new Color(0f, 0f, 0f, 1f);
    public Color hoverSffectColor = new Color(0f, 0f, 0f, 1f);


    public Color pressedGradientTop = new Color(0f, 0f, 0f, 1f);
    public Color pressedGradientBottom = new Color(0f, 0f, 0f, 1f);
    public Color pressedEffectColor = new Color(0f, 0f, 0f, 1f);
    public Color pressedSffectColor = new Color(0f, 0f, 0f, 1f);


    public Color disabledGradientTop = new Color(0f, 0f, 0f, 1f);
    public Color disabledGradientBottom = new Color(0f, 0f, 0f, 1f);
    public Color disabledEffectColor = new Color(0f, 0f, 0f, 1f);
    public Color disabledSffectColor = new Color(0f, 0f, 0f, 1f);

    /// <summary>
    /// Built in list order, so PresetNames[i] and PresetIndexes[i] both describe presetData[i].
    /// </summary>
    public static string[] PresetNames
    {
        get
        {
            return presetData.Select(p => p._name).ToArray();
        }
    }

    public static int[] PresetIndexes
    {
        get
        {
            return Enumerable.Range(0, presetData.Count).ToArray();
        }
    }

    /// <summary>
    /// The index is not checked here; one past the list falls back to ApplyCurrent inside
    /// ApplyPreset.
    /// </summary>
    public void SetPreset(int presetIdx)
    {
        preset = presetIdx;
        ApplyPreset();
        OnColorChange();
    }

    /// <summary>
    /// An unknown name leaves preset unchanged, but the colours are still reapplied.
    /// </summary>
    public void SetPreset(string presetName)
    {
        var index = presetData.FindIndex(p => p._name == presetName);
        if (index >= 0) preset = index;
        ApplyPreset();
        OnColorChange();
    }

    /// <summary>
    /// Rebuilds the sets from the Color fields and shows the normal colours whatever the current
    /// state is.
    /// </summary>
    public void OnColorChange()
    {
        ApplyCurrent();
        normalColorSet.Apply(label);
    }

    /// <summary>
    /// Index 0 means use the colours set on this button rather than presetData[0], and so does an
    /// index that presetData lacks (as when the presets failed to load). Any other value is a
    /// preset whose colours replace this button's per-state fields.
    /// </summary>
    public void ApplyPreset()
    {
        // With three loaded presets, an index of 3 also lands here.
        if (preset == 0 || preset >= presetData.Count)
        {
            ApplyCurrent();
            return;
        }

        var _preset = presetData[preset];
        _preset.Apply(this);
        // Shows the normal colours at once, before any state change repaints the label.
        _preset._normal.Apply(label);
    }

    /// <summary>
    /// Makes new objects, so sets shared with a preset by Preset.Apply are no longer used by this
    /// button.
    /// </summary>
    public void ApplyCurrent()
    {
        normalColorSet = new LabelColorSet(normalGradientTop, normalGradientBottom, normalEffectColor, normalSffectColor);
        hoverColorSet = new LabelColorSet(hoverGradientTop, hoverGradientBottom, hoverEffectColor, hoverSffectColor);
        pressedColorSet = new LabelColorSet(pressedGradientTop, pressedGradientBottom, pressedEffectColor, pressedSffectColor);
        disabledColorSet = new LabelColorSet(disabledGradientTop, disabledGradientBottom, disabledEffectColor, disabledSffectColor);
    }

    /// <summary>
    /// Overwrites the current index's preset with this button's colours, keeping its name, then
    /// writes the whole list; preset must be a valid index into presetData.
    /// </summary>
    public void SavePreset()
    {
        Preset _currentPreset = presetData[preset];

        LabelColorSet _normal = new LabelColorSet(normalGradientTop, normalGradientBottom, normalEffectColor, normalSffectColor);
        LabelColorSet _hover = new LabelColorSet(hoverGradientTop, hoverGradientBottom, hoverEffectColor, hoverSffectColor);
        LabelColorSet _pressed = new LabelColorSet(pressedGradientTop, pressedGradientBottom, pressedEffectColor, pressedSffectColor);
        LabelColorSet _disabled = new LabelColorSet(disabledGradientTop, disabledGradientBottom, disabledEffectColor, disabledSffectColor);

        presetData[preset] = new Preset(_currentPreset._name, _normal, _hover, _pressed, _disabled);
        Preset.Data[] array = presetData.Select(p => p.GetData()).ToArray();

        Save(array, DevicePresetDataPath, "PresetData.json");
    }

    /// <summary>
    /// Appends a preset built from this button's colours, so its index is the list count before the
    /// call, then rewrites the file.
    /// </summary>
    public void SaveNewPreset(string name)
    {
        LabelColorSet _normal = new LabelColorSet(normalGradientTop, normalGradientBottom, normalEffectColor, normalSffectColor);
        LabelColorSet _hover = new LabelColorSet(hoverGradientTop, hoverGradientBottom, hoverEffectColor, hoverSffectColor);
        LabelColorSet _pressed = new LabelColorSet(pressedGradientTop, pressedGradientBottom, pressedEffectColor, pressedSffectColor);
        LabelColorSet _disabled = new LabelColorSet(disabledGradientTop, disabledGradientBottom, disabledEffectColor, disabledSffectColor);

        presetData.Add(new Preset(name, _normal, _hover, _pressed, _disabled));

        Preset.Data[] array = presetData.Select(p => p.GetData()).ToArray();

        if (Save(array, DevicePresetDataPath, "PresetData.json"))
        {
            // Logs a message naming the new preset, only when Save returns true.
            NativeLog.nPrintI("新しいプリセット[" + name + "]を作成しました！");
        }
    }

    public void LoadPresets()
    {
        // Once any button has loaded, later buttons skip loading; after a failure the list stays
        // empty and the next Awake tries again.
        if (presetData.Count > 0) return;
        Preset.Data[] data;
        var result = Load(out data, CopyedPresetDataPath, "PresetData", 0);
        if (!result) return;
        presetData.Clear();
        foreach (var p in data) presetData.Add(p.GetPreset());
    }

    /// <summary>
    /// Returns false without writing when the mapper gives null JSON; creates the folder if it is
    /// missing, then replaces any existing file.
    /// </summary>
    static bool Save<T>(T data, string path, string fileName)
    {
        string filePath = path + fileName;
        var json = bsJsonMapper.ToJson(data);

        if (json == null) return false;

        var dirName = System.IO.Path.GetDirectoryName(filePath);
        if (!System.IO.Directory.Exists(dirName))
        {
            System.IO.Directory.CreateDirectory(dirName);
        }

        System.IO.File.WriteAllText(filePath, json);
        Debug.Log("Save :" + filePath);
        return true;
    }

    /// <summary>
    /// Reads the JSON from a Resources TextAsset; a missing asset logs an error and returns false
    /// with data left at its default.
    /// </summary>
    static bool Load<T>(out T data, string path, string fileName, int count = 0)
    {
        string filePath = path + fileName;
        if (count > LoadRetryLimit)
        {
            Debug.LogError("Load retry limit exceeded. :" + filePath);
            data = default(T);
            return false;
        }
        TextAsset textAsset = Resources.Load(filePath, typeof(TextAsset)) as TextAsset;

        if (textAsset == null)
        {
            NativeLog.nPrintE(filePath + " : load failed.");
            data = default(T);
            return false;
        }

        var json = textAsset.text;

        data = bsJsonMapper.ToObject<T>(json);
        return true;
    }
    #endregion EnemyButton implement


    /// <summary>
    /// Runs every frame but acts only while a press is held past LongTapThreshold.
    /// </summary>
    void Update()
    {
        if (_pressed && Time.realtimeSinceStartup - lastTapTime > LongTapThreshold)
        {
            OnLongTap();
            // The forced release clears _pressed, so each press fires the long tap once.
            OnDragStart(); // shutdown button
        }
    }

    /// <summary>
    /// Delegate to UIButtonScale's non-public OnPress, built on first use and then shared by all
    /// buttons.
    /// </summary>
    static System.Action<UIButtonScale, bool> _btnScaleMethod = null;

    /// <summary>
    /// Called by Update after a long tap; NGUI also sends this message when a drag begins, so a
    /// drag cancels the press as well.
    /// </summary>
    void OnDragStart()
    {
        if (!_pressed)
        {
            return;
        }
        // Clears _pressed and resets the state through the override above.
        OnPress(false);

        UIButtonScale sc = GetComponent<UIButtonScale>();
        if (sc)
        {
            if (_btnScaleMethod == null)
            {
                // Reflection is needed because UIButtonScale's OnPress is non-public; calling it
                // with false returns the button to its unpressed scale.
                var _method = typeof(UIButtonScale).GetMethod("OnPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                _btnScaleMethod = (System.Action<UIButtonScale, bool>)System.Delegate.CreateDelegate(typeof(System.Action<UIButtonScale, bool>), _method);
            }
            _btnScaleMethod(sc, false);
        }
        // Leaves the button in Normal, with normal label colours, after the forced release.
        SetState(State.Normal, false);
    }
};
