/*
 * Shows one quest reward icon with its count, an optional clear-count caption, and a "got" effect.
 * Each Init variant starts an asynchronous texture load and sets which labels are visible. The
 * effect object is hidden on awake until GetEffect shows it, and IsGetEffect reports that state.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIQuest_RewardIcon : UIBase {
    //自分用
    public class RewardDispData {
        /// <summary>
        /// clear_count is used only by InitStepReward's caption. When cross is true, the count is
        /// shown with a "×" prefix.
        /// </summary>
        public int clear_count;
        public int image_id;
        public int count;
        public bool cross;
    }

    private UITexture _iconTex;

    private Transform _getEffTf;

    private UILabel _status;

    private Transform _statusTF;

    private Transform _loopWin;

    private UILabel _loopLabel;

    protected override List<UIComponentBase.Data> GetInitialData() {
        var data = new List<UIComponentBase.Data>();
        data.Add(new UIComponentBase.Data("reward_ic_tex", "_iconTex", typeof(UITexture), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("get_ic", "_getEffTf", typeof(Transform), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("status/Label_status", "_status", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("status", "_statusTF", typeof(Transform), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("win", "_loopWin", typeof(Transform), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("Label_txt00", "_loopLabel", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
        return data;
    }

    protected override void OnAwake()
    {
        // Clearing the texture here stops a stale icon from showing before the asynchronous load
        // finishes.
        base.OnAwake();
        _getEffTf.gameObject.SetActive(false);
        _iconTex.mainTexture = null;
    }

    public void Init(RewardDispData data)
    {
        ViewHolder.StartCoroutine(cmnUtilities.WaitResourceAsync<Texture>(data.image_id, (Texture tex) =>
        {
            _iconTex.mainTexture = tex;
        })); //更新
        _statusTF.gameObject.SetActive(true);
        // With cross true and count 3 the status reads "×3", and with cross false it reads "3".
        _status.text = string.Format("{0}{1}", data.cross ? "×" : string.Empty, data.count);
        if (_loopLabel)
        {
            _loopLabel.text = string.Empty;
        }

        if (_loopWin)
        {
            _loopWin.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// A fixed random-item texture is shown, and the count status is hidden.
    /// </summary>
    public void InitRandom()
    {
        ViewHolder.StartCoroutine(cmnUtilities.WaitResourceAsync<Texture>(Table.eResourceTable.ic_item_random, (Texture tex) =>
        {
            _iconTex.mainTexture = tex;
        })); //更新
        _statusTF.gameObject.SetActive(false);
        if (_loopLabel)
        {
            _loopLabel.text = string.Empty;
        }

        if (_loopWin)
        {
            _loopWin.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// This is Init plus a caption such as "2回クリア". Unlike Init, it leaves the loop window's
    /// visibility as it was.
    /// </summary>
    public void InitStepReward(RewardDispData data)
    {
        ViewHolder.StartCoroutine(cmnUtilities.WaitResourceAsync<Texture>(data.image_id, (Texture tex) =>
        {
            _iconTex.mainTexture = tex;
        })); //更新
        _statusTF.gameObject.SetActive(true);
        _status.text = string.Format("{0}{1}", data.cross ? "×" : string.Empty, data.count);
        if (_loopLabel)
        {
            _loopLabel.text = string.Format("{0}回クリア", data.clear_count);
        }
    }

    public void Disable()
    {
        //トランスはそのままです
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// This reflects only the effect object's own active flag, which is set by OnAwake and
    /// GetEffect.
    /// </summary>
    public bool IsGetEffect
    {
        get
        {
            return _getEffTf.gameObject.activeSelf;
        }
    }

    /// <summary>
    /// With a tween, a UITweenManager is added and played from the start. Without one, the sprite
    /// is shown at full alpha straight away.
    /// </summary>
    public void GetEffect(bool isTween = false)
    {
        _getEffTf.gameObject.SetActive(true);
        if (isTween)
        {
            var manager = _getEffTf.gameObject.AddComponent<UITweenManager>();
            manager.InitFromObject(_getEffTf.gameObject, true, false);
            manager.Play(0, UITweenManager.Dir.play, 0f);
        }
        else
        {
            _getEffTf.GetComponent<UISprite>().alpha = 1f;
        }
    }
}
