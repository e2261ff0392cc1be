/*
 * Shows the guide for multi-card or sequence plays. Play picks a play-type sprite and a count
 * sprite, then starts the shared tween sequence from GuideUISimple with the DELAY reset. Setup
 * happens in Awake, which finds the four sprites by path and leaves the object inactive until
 * Play. Update resets the guide once playback finishes, but only after SetAutoReset(true).
 */
using UnityEngine;

/// <summary>
/// 都！重複時のUI.
/// </summary>
class GuideUIPlural : GuideUISimple
{
    readonly string magnificationPath    = "txt_set/txt_num";
    readonly string magnificationAddPath = "txt_set/txt_num_add";
    readonly string putTypeSprPath       = "txt_set/txt_plural";
    readonly string putTypeSprAddPath    = "txt_set/txt_plural_add";

    UIPanel     panel;

    /// <summary>
    /// Kept apart from the base class's auto-reset flag; this class's Update and SetAutoReset use
    /// this one.
    /// </summary>
    bool isAutoReset;

	UISprite magnification;
	UISprite magnificationAdd;
	UISprite putTypeSpr;
	UISprite putTypeSprAdd;

    /// <summary>
    /// Each constant equals the length of its table, sprPlural and sprStairs.
    /// </summary>
    const int NUMBER_OF_PLURAL = 7;
    const int NUMBER_OF_STAIRS = 10;

    /// <summary>
    /// Indexed by card count for non-sequence plays: counts 0 and 1 give an empty sprite name, 2
    /// gives num00 and 6 gives num04, and 7 or more throws IndexOutOfRangeException.
    /// </summary>
    string[] sprPlural = new string[]
    { 
        string.Empty,
        string.Empty,
        "battle_guide_txt20_num00",
        "battle_guide_txt20_num01",
        "battle_guide_txt20_num02",
        "battle_guide_txt20_num03",
        "battle_guide_txt20_num04",
    };

    /// <summary>
    /// Indexed by card count for sequence plays, which start one higher: 3 gives num00, 7 through 9
    /// all give num04, and 10 or more throws.
    /// </summary>
    string[] sprStairs = new string[] 
    { 
        string.Empty, 
        string.Empty,
        string.Empty,
        "battle_guide_txt20_num00",
        "battle_guide_txt20_num01",
        "battle_guide_txt20_num02",
        "battle_guide_txt20_num03",
        "battle_guide_txt20_num04",
        "battle_guide_txt20_num04",
        "battle_guide_txt20_num04",
    };

    public enum Anim
    {
        Playback        = 0
    };

    private void Awake()
    {
        go = transform.gameObject;

        panel = go.GetComponent<UIPanel>();

        tm = go.AddComponent<UITweenManager>();

        UITweener[] tweens = go.GetComponentsInChildren<UITweener>();
        tm.Add(0, tweens);

		// Transform.Find returns null for a missing path, so each of these lines throws if the
		// prefab lacks that child.
		magnification    = transform.Find(magnificationPath).GetComponent<UISprite>();
		magnificationAdd = transform.Find(magnificationAddPath).GetComponent<UISprite>();
		putTypeSpr       = transform.Find(putTypeSprPath).GetComponent<UISprite>();
		putTypeSprAdd    = transform.Find(putTypeSprAddPath).GetComponent<UISprite>();

        go.SetActive(false);
    }

    private void OnDestroy()
    {
    }

    private void Start()
    {
    }

    private void Update()
    {
        if(isAutoReset && isFinished)
        {
            isAutoReset = false;
            Reset();
        }
    }

    //--------------------------------
    // Public.
    //--------------------------------
    public void SetAutoReset(bool bEnabled)
    {
        isAutoReset = bEnabled;
    }

    // 再生する.
    public void Play(int pluralCnt, cCARD_CTRL.ePUT_TYPE putType, float waitTime = 0)
    {
        SetPutType(putType);
        SetMagnification(pluralCnt, putType);

        Play(0f, UITweenManager.ResetType.DELAY);
    }

    public void SetPutType(cCARD_CTRL.ePUT_TYPE putType)
    {
        // putType変更.
        string putTypeSprName = GetSpriteName(putType);
        putTypeSpr.spriteName = putTypeSprName;
        putTypeSprAdd.spriteName = putTypeSprName;
    }

    public void SetMagnification(int pluralCnt, cCARD_CTRL.ePUT_TYPE putType)
    {
        // Only PUT_TYPE_STAIRS uses the sequence table; every other type, PASS and NONE included,
        // indexes sprPlural. Example: pluralCnt 3 gives num01 for a plural play and num00 for
        // stairs.
        string[] s = (putType != cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS) ? sprPlural : sprStairs;
        
        magnification.spriteName    = s[pluralCnt];
        magnificationAdd.spriteName = s[pluralCnt];
    }

    private string GetSpriteName(cCARD_CTRL.ePUT_TYPE putType)
    {
		// Types without their own case, such as NONE, PASS and ONE, fall through to default and
		// keep this placeholder name.
		string s = "anchor_null";

        switch(putType)
        {
            case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_NONE:
            case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PASS:

            case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_ONE:

            default:    break;

            case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PLURAL:
                s = "battle_guide_txt09";
                break;

            case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS:
                s = "battle_guide_txt10";
                break;

            case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVOLUTION:
                s = "battle_guide_txt12";
                break;

            case cCARD_CTRL.ePUT_TYPE.PUT_TYPE_REVO_CANCEL:
                s = "battle_guide_txt13";
                break;
        }

        return s;
    }

    public override void Reset()
    {
        base.Reset();
    }
}
