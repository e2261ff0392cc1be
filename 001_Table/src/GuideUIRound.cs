/*
 * Shows the end-of-round guide with the number of cards left in the deck. Setup runs in Start, and
 * Update resets the guide as soon as playback finishes, with no need for SetAutoReset.
 */
using UnityEngine;

/// <summary>
/// ラウンド終了時のUI.
/// </summary>
class GuideUIRound : GuideUISimple
{
    /// <summary>
    /// string.Format puts the remaining card count at {0}.
    /// </summary>
    const string FORMAT = "山札 残り{0}枚";

    UIPanel     panel;
    readonly string restCardLabelPath = "card_txte_win/Label_card_num";
    
    UILabel     restCardLabel;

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
        tm = go.AddComponent<UITweenManager>();

        UITweener[] tweens = go.GetComponentsInChildren<UITweener>();
        tm.Add(0, tweens);

        // パスからラベル取得.
        restCardLabel        = go.transform.Find(restCardLabelPath).gameObject.GetComponent<UILabel>();

        go.SetActive(false);
    }

    private void Update()
    {
        if(isFinished) {
            Reset();
        }
    }

    public void SetRestCount(int cnt)
    {
        if(restCardLabel != null) {
            restCardLabel.text = string.Format(FORMAT, cnt);
        }        
    }

    public void Play(int cnt)
    {
        if(restCardLabel != null)
        {
            // The text is updated even when the base Play below ignores the call because a
            // playback is already running.
            restCardLabel.text = string.Format(FORMAT, cnt);
        }

        // This sound plays first, and the base Play then adds SE_007 unless the guide is already
        // playing, in which case only this one is heard.
        bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_006);
        
		Play(0f, UITweenManager.ResetType.INIT);
    }
}
