/*
 * Shows the skill activation guide with the skill's name, given directly or looked up by id in the
 * deck skill table, then plays the shared tween sequence. Setup runs in Start, and Update resets
 * the guide once it finishes, but only after SetAutoReset(true).
 */
using UnityEngine;

/// <summary>
/// スキル発動したときのUI.
/// </summary>
class GuideUISkill : GuideUISimple
{
    UIPanel     panel;
    readonly string nameLabelPath = "skill_name/skill_name_win/Label_skill_name";

    UILabel     nameLabel;

    /// <summary>
    /// This class's Update and SetAutoReset use this flag instead of the base class's.
    /// </summary>
    bool _isAutoReset;
    
    public enum Anim
    {
        Playback        = 0
    };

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

        UITweener[] tweens = go.GetComponentsInChildren<UITweener>();
        tm = go.AddComponent<UITweenManager>();
        tm.Add(0, tweens);

        // パスからラベル取得.
        nameLabel = go.transform.Find(nameLabelPath).gameObject.GetComponent<UILabel>();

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

    public void SetAutoReset(bool enabled)
    {
        _isAutoReset = enabled;
    }

    // スキル名のラベル設定 //
    public void SetSkillName(string name) 
    {
        if(nameLabel != null) {
            nameLabel.text = name;
        }
    }

    public void Play(string name)
    {
        if(nameLabel != null) {
            nameLabel.text = name;
        }

        Play(0f, UITweenManager.ResetType.INIT);
    }

    public void PlayDeckSkill(int deckSkillId)
    {
        // If the name can't be set, the guide still plays with whatever text the label already
        // held.
        SetDeckSkillName(deckSkillId);
        
        Play(0f, UITweenManager.ResetType.INIT);
    }

    private void SetDeckSkillName(int deckSkillId)
    {
        if(nameLabel == null) {
            return;
        }

        // An unknown id, like a missing label above, leaves the previous name in place.
        Table.DeckSkillTable.Param dsData = bsSingleton<gdTable>.Instance.DeckSkill.Item(deckSkillId);
        if(dsData == null) {
            return;
        }

        nameLabel.text = cmnTableString.GetName(dsData.name_id);
    }
}
