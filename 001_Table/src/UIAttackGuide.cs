/*
 * Plays one attack-name banner. Play picks the player or enemy layout and hides the other,
 * rebuilds the tween manager on the chosen layout and fills the label with the character's attack
 * name. It then shifts the layout vertically by the offset and starts the tween. The completion
 * callback sets finished true and playing false, and UIAttackGuideHolder polls finished to destroy
 * spent guides.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

internal class UIAttackGuide : MonoBehaviour
{
    public enum Anim
    {
        Playback = 0
    }

    private GameObject go = null;
    private UIPanel panel = null;
    protected UITweenManager tm = null;

    readonly string layoutPlayerPath = "attack_guide00";
    readonly string layoutEnemyPath = "attack_guide01";
    readonly string labelPlayerPath = "Label_attack_name00";
    readonly string labelEnemyPath = "Label_attack_name01";

    /// <summary>
    /// Play sets playing; the tween completion sets finished and clears playing; Reset clears both.
    /// </summary>
    protected bool finished = false;
    protected bool playing = false;

    public bool isFinished { get { return  finished; } }
    public bool isPlaying { get { return playing; } }

    private UIPanel layoutPanel = null;
    private UILabel label = null;

    Dictionary<int, UITweener> queue = new Dictionary<int, UITweener>();

    // Use this for initialization
    void Awake()
    {
        go = transform.gameObject;
        panel = go.GetComponent<UIPanel>();
    }

    void OnDestroy()
    {
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    private void InitPanel(bool isPlayer)
    {
        string panelPath = isPlayer ? layoutPlayerPath : layoutEnemyPath;
        string otherPanelPath = isPlayer ? layoutEnemyPath : layoutPlayerPath;
        string labelPath = isPlayer ? labelPlayerPath : labelEnemyPath;

        layoutPanel = go.transform.Find(panelPath).gameObject.GetComponent<UIPanel>();
        label = layoutPanel.transform.Find(labelPath).gameObject.GetComponent<UILabel>();
        layoutPanel.transform.gameObject.SetActive(true);
        go.transform.Find(otherPanelPath).gameObject.SetActive(false);

        // UITweenManagerをPanel上に設置
        Destroy(tm);
        // A new manager is added on each Play, so its tweens belong to the layout chosen this time
        // rather than the previous one.
        tm = go.AddComponent<UITweenManager>();
        tm.InitFromObject(layoutPanel.transform.gameObject, true);
    }

    public void Play(bool isPlayer, int charaMasterId, float offset)
    {
        // A Play call while a banner is running is dropped, not queued.
        if (playing) { return; }
        playing = true;
        finished = false;

        InitPanel(isPlayer);
        SetLabel(charaMasterId, offset);
        SetOffset(offset);
        SetCompletion();

        tm.Play((int)Anim.Playback);
    }

    private void SetLabel(int charaMasterId, float offset)
    {
        string name = string.Empty;
        Table.CharaTable.Param param = gdTable.Instance.Chara.Item(charaMasterId);
        // The label shows the name stored under the character's attack name id.
        name = cmnTableString.GetName(param.atk_name_id);

        label.text = name;
    }

    private void SetOffset(float offset)
    {
        // The offset adds to the current position, so two Plays with offset 36 move the layout 72
        // in total. The Playback tween is then re-anchored to the new position.
        layoutPanel.transform.localPosition = layoutPanel.transform.localPosition + new Vector3(0 ,offset, 0);
        tm.ToRelative((int)Anim.Playback, layoutPanel.transform.localPosition, false, UITweenManager.IgnoreVector.Other);
    }

    protected virtual void SetCompletion()
    {
        // The completion is skipped if the queue already has one for Playback, so the flags are
        // not set twice.
        if (tm.Queue.IsExistCompletion((int)Anim.Playback)) { return; }

        tm.Queue.AddCompletion((int)Anim.Playback, new EventDelegate(() =>
        {
            finished = true;
            playing = false;
        }));
    }

    /// <summary>
    /// Only the flags are cleared; a running tween is not stopped.
    /// </summary>
    public void Reset()
    {
        finished = false;
        playing = false;
    }
}
