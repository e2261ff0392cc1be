/*
 * Base for guide overlays that play a group of tweens and then report themselves finished. Start
 * gathers every child tween into group 0 of a UITweenManager and hides the object. Play shows it,
 * marks it playing, registers a completion callback once, and starts group 0. On completion the
 * callback sets finished, clears playing and raises onStateChange(false); Reset also hides the
 * object. Subclasses set their own labels or sprites and then call this Play.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ガイドUIの基底クラス.
/// 再生終了時に自分を非アクティブにする.
/// </summary>
class GuideUISimple : MonoBehaviour
{
	public delegate void OnStateChange(bool state);
	public OnStateChange onStateChange;  // UI表示状態の更新.

    public enum Anim
    {
        Playback        = 0
    };

    protected GameObject go;

    private UIPanel panel;

    protected UITweenManager     tm;
    private Dictionary<int, UITweener> queue = new Dictionary<int, UITweener>();

    /// <summary>
    /// finished and playing are changed by Play, the completion callback and Reset; subclasses
    /// reach them through Finished and Playing.
    /// </summary>
    bool finished = false;
    public bool isFinished { get {return finished;} }

    protected bool Finished { 
        get{ return finished;} set{ finished = value; } }

    bool playing = false;
    public bool isPlaying { get {return playing;} }

    protected bool Playing { 
        get{ return playing;} set{ playing = value; } }

    private void Awake()
    {
    }

    private void OnDestroy()
    {
    }

    private void Start()
    {
        go = transform.gameObject;

        panel = go.GetComponent<UIPanel>();
        tm    = go.AddComponent<UITweenManager>();

        UITweener[] tweens = go.GetComponentsInChildren<UITweener>();
        tm.Add(0, tweens);

        go.SetActive(false);
    }

    private void Update()
    {
        if(_isAutoReset && isFinished)
        {
            _isAutoReset = false;
            Reset();
        }
    }

    bool _isAutoReset;

    public void SetAutoReset(bool enabled)
    {
        _isAutoReset = enabled;
    }

    // 再生する.
    public virtual void Play(float waitTime = 0.0f, UITweenManager.ResetType resetType = UITweenManager.ResetType.INIT, cCARD_CTRL.eOWNER owner = cCARD_CTRL.eOWNER.OWNER_NONE)
    {
        // A call made while playing is dropped entirely, so its owner, reset type and sound are
        // all ignored.
        if(playing == true)
        {
            return;
        }

        go.SetActive(true);
        playing  = true;
        finished = false;

        this.SetCompletion();
        SetUserName(owner);

        // The two predicates split the tweens by delay, so together they reset each tween once,
        // those with a delay over one second first.
        if(resetType == UITweenManager.ResetType.DELAY)
        {
            tm.ResetAll(tw => tw.delay > 1.0f);
            tm.ResetAll(tw => tw.delay <= 1.0f);
        }

        tm.Play(0, UITweenManager.Dir.FORWARD, resetType, waitTime);
		if (this.onStateChange != null) {
			this.onStateChange(true);
		}

        bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_007);
    }

    // 再生後の処理設定 
    protected virtual void SetCompletion()
    {
        // Runs when group 0 completes; the guide stays visible until Reset hides it.
        EventDelegate                completion = new EventDelegate(()=>
        {
            finished = true;
            playing  = false;

			if (this.onStateChange != null) {
				this.onStateChange(false);
			}
        });

		// Added only once per queue slot, so repeated Play calls don't stack completion callbacks.
		if (tm.Queue.IsExistCompletion(0))
			return;
        tm.Queue.AddCompletion(0, completion);
    }

    public virtual void Reset()
    {
        finished = false;
        playing  = false;

		if (this.onStateChange != null) {
			this.onStateChange(false);
		}

        go.SetActive(false);
    }

    private void SetUserName(cCARD_CTRL.eOWNER owner)
    {
        Transform t = go.transform.Find("user_name");
        if(t == null)
        {
            return;
        }

        // NONE or MAX hides the name label; any other owner is shown through SetBattleNameLabel.
        if(owner == cCARD_CTRL.eOWNER.OWNER_MAX || owner == cCARD_CTRL.eOWNER.OWNER_NONE)
        {
            t.gameObject.SetActive(false);
            return;
        }

        t.gameObject.SetActive(true);

        UILabel label = t.gameObject.GetComponentInChildren<UILabel>();

        owner = (owner == cCARD_CTRL.eOWNER.OWNER_NONE) ? 
            battleMain.Instance.ProgTurn.TurnOwner : owner;

        cmnUtilities.SetBattleNameLabel(label, owner);
    }
}
