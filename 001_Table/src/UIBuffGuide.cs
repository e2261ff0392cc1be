/*
 * Plays the stat up/down guide animation for a skill process. StatusEffect looks the process up in
 * the SkillProcess table, sorts its skill type into a positive or negative group, writes the
 * process's text sprite into the matching slot and plays that group's registered tweens.
 * PlayMissEffect reuses the negative group with a fixed sprite and the down icon hidden. A
 * completion callback, registered once per group, calls tm.Reset, hides both panels, restores the
 * icon and flips the shared finished and playing flags. Callers read those flags through
 * isFinished and isPlaying and clear them with Reset.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIBuffGuide : UIBase
{
    // -----------------------------------.
    // Public.
    public enum Anim
    {
        StatusDown = 100,
        StatusUp = 200
    }

    public enum EffectType
    {
        Down,
        Up,
    }

    // -----------------------------------.
    // Private.

    protected UITweenManager tm;

    private bool finished = false;
    public bool isFinished { get { return finished; } }

    private bool playing = false;
    public bool isPlaying { get { return playing; } }

    private UIPanel down, up;
    private UISprite downSpr, upSpr;
    private UISprite icUpSpr, icDownSpr;
    /// <summary>
    /// Indexed by eBuffProcessTable_Type, but only the DEBUFF and BUFF slots are filled, in
    /// OnAwake.
    /// </summary>
    private UISprite[] textSpr = new UISprite[Table.eBuffProcessTable_Type.MAX];

    /// <summary>
    /// Each entry pairs a child path with the name of a field in this class and the component type
    /// to fetch from that child.
    /// </summary>
    protected override List<UIComponentBase.Data> GetInitialData()
    {
        List<UIComponentBase.Data> result = new List<UIComponentBase.Data>();
        result.Add(new UIComponentBase.Data("status_guide_down00", "down", typeof(UIPanel), UIComponentBase.Data.Mode.Get, false));
        result.Add(new UIComponentBase.Data("status_guide_up00", "up", typeof(UIPanel), UIComponentBase.Data.Mode.Get, false));
        result.Add(new UIComponentBase.Data("status_guide_down00/status_down", "downSpr", typeof(UISprite), UIComponentBase.Data.Mode.Get, false));
        result.Add(new UIComponentBase.Data("status_guide_up00/status_up", "upSpr", typeof(UISprite), UIComponentBase.Data.Mode.Get, false));
        result.Add(new UIComponentBase.Data("status_guide_up00/ic_up", "icUpSpr", typeof(UISprite), UIComponentBase.Data.Mode.Get, false));
        result.Add(new UIComponentBase.Data("status_guide_down00/ic_down", "icDownSpr", typeof(UISprite), UIComponentBase.Data.Mode.Get, false));
        return result;
    }

    protected override void OnAwake()
    {
        // The tween manager is created here, so SetCompletion, StatusEffect and PlayMissEffect all
        // need OnAwake to have run. OnAwake also reads down, up, downSpr and upSpr without setting
        // them itself.
        tm = gameObject.AddComponent<UITweenManager>();

        textSpr[Table.eBuffProcessTable_Type.DEBUFF] = downSpr;
        textSpr[Table.eBuffProcessTable_Type.BUFF] = upSpr;

        // アニメーション登録
        var dca = down.gameObject.GetComponentsInChildren<UITweener>();
        // Every tweener under the panel, nested ones included, is registered under one group id,
        // so playing the group animates the whole panel.
        tm.Add((int)Anim.StatusDown, dca);

        var uca = up.gameObject.GetComponentsInChildren<UITweener>();
        tm.Add((int)Anim.StatusUp, uca);
    }

    private void OnDestroy()
    {

    }

    protected override void OnStart()
    {

    }

    protected override void OnUpdate()
    {

    }

    /// <summary>
    /// 状態異常のアニメ再生
    /// </summary>
    /// <param name="processId">SkillProcess.Id</param>
    /// <param name="isSuccessUpper">成功時のテキストカットインを使いたい場合はtrueにする</param>
    public void StatusEffect(int processId, bool isSuccessUpper)
    {
        // SkillProcessテーブルの情報から今が何を再生しなければ行けないかのグループIDと効果種類からUI情報を取得する
        var process = bsSingleton<gdTable>.Instance.SkillProcess.Item(processId);
        // An unknown process id plays nothing and leaves the finished and playing flags as they
        // were.
        if (process == null)
        {
            return;
        }

        // グループが変わるとアニメが別に再生できてしまう
        var group = GetAnimGroup(process);
        var effectType = GetEffectType(process);
        SetCompletion(group);
        textSpr[effectType].spriteName = process.txt_sprite_name;
        // The scale is reset because an earlier success pop leaves the sprite at 1.8x after its
        // TweenScale is destroyed.
        textSpr[effectType].transform.localScale = Vector3.one;

        tm.Play(group, UITweenManager.Dir.Forward, 0.0f);
        playing = true;
        if (isSuccessUpper)
        {
            // Each call adds a fresh TweenScale that pops the text from 1x to 1.8x over 0.2
            // seconds and destroys itself when done. The heal UI effect is attached to the same
            // sprite.
            var ts = textSpr[effectType].gameObject.AddComponent<TweenScale>();
            ts.duration = 0.2f;
            ts.from = Vector3.one;
            ts.to = Vector3.one * 1.8f;
            EventDelegate.Add(ts.onFinished, () => { Destroy(ts); });
            bsSingleton<bsEffectUiManager>.Instance.PutEffect(Table.eEffUiTable.heal, textSpr[effectType].gameObject);
        }
    }

    public void PlayMissEffect()
    {
        // The miss text always uses the DEBUFF slot and the StatusDown group, whatever skill
        // caused it.
        int type = Table.eBuffProcessTable_Type.DEBUFF;
        textSpr[type].spriteName = "status_txt06_19"; ;
        textSpr[type].transform.localScale = Vector3.one;
        // The completion callback from SetCompletion turns this icon back on.
        icDownSpr.enabled = false;

        SetCompletion((int)UIBuffGuide.Anim.StatusDown);
        tm.Play((int)UIBuffGuide.Anim.StatusDown, UITweenManager.Dir.Forward, 0.0f);
        playing = true;
    }


    /// <summary>
    /// Skill types that GetAnimGroup and GetEffectType look up to sort a process.
    /// </summary>
    private static List<int> PositiveEffect = new List<int>()
    {
        Table.eSkillTypeTable.NULL,
        Table.eSkillTypeTable.TYPE_HEALING,
        Table.eSkillTypeTable.TYPE_ENHANCE,
        Table.eSkillTypeTable.TYPE_BUFF,
        Table.eSkillTypeTable.TYPE_DISPEL_DEBUFF,
		Table.eSkillTypeTable.TYPE_SPECIAL,
    };

    /// <summary>
    /// グループIDは現状 positiveかnegativeかで判別する
    /// </summary>
    private int GetAnimGroup(Table.SkillProcessTable.Param process)
    {
        // プラスの効果か
        var effectType = PositiveEffect.Find((int type) => { return type == process.type; });

        // 今後グループが増える可能性があるのでswitchで書いている
        int group = 0;
        // Find returns the matching entry, or default(int) when process.type is not in the list.
        // Only a result equal to NULL goes to StatusDown, and every other result goes to StatusUp,
        // so a type equal to NULL also lands in StatusDown.
        switch (effectType)
        {
            case int t when t == Table.eSkillTypeTable.NULL:
                group = (int)UIBuffGuide.Anim.StatusDown;      // negative
                break;
            default:
                group = (int)UIBuffGuide.Anim.StatusUp;        // positive
                break;
        }

        return group;
    }

    /// <summary>
    /// 効果種類の変換(今はアニメと効果がイコールだが、今後増える可能性があるのでswitch)
    /// </summary>
    private int GetEffectType(Table.SkillProcessTable.Param process)
    {
        // プラスの効果か
        var effectType = PositiveEffect.Find((int type) => { return type == process.type; });

        // 今後グループが増える可能性があるのでswitchで書いている
        int type = 0;
        // Makes the same choice as GetAnimGroup, sending the NULL result to the DEBUFF slot and
        // all others to BUFF. This keeps the text slot in step with the group being played.
        switch (effectType)
        {
            case int t when t == Table.eSkillTypeTable.NULL:
                type = Table.eBuffProcessTable_Type.DEBUFF;           // negative
                break;
            default:
                type = Table.eBuffProcessTable_Type.BUFF;             // positive
                break;
        }

        return type;
    }

    protected virtual void SetCompletion(int group)
    {
        if (tm.Queue.IsExistCompletion(group)) return;       // 既にセットされている場合はEventDelegate.Addすると２回以上呼ばれるのでやめる

        // Every later play of the group reuses this callback. It sets finished, clears playing,
        // calls tm.Reset on the group, hides both panels by alpha and re-enables the down icon
        // that PlayMissEffect hides.
        tm.Queue.AddCompletion(group, new EventDelegate(() =>
        {
            finished = true;
            playing = false;
            tm.Reset(group);
            down.alpha = 0.0f;
            up.alpha = 0.0f;
            icDownSpr.enabled = true;
        }));
    }

    /// <summary>
    /// Only this method clears finished, so after one completed play isFinished stays true until
    /// Reset is called.
    /// </summary>
    public void Reset()
    {
        finished = false;
        playing = false;
    }

}
