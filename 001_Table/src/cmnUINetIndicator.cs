/*
 * Shows a connecting indicator whose label cycles through marquee texts picked for the connecting
 * view. SetDisp(true) opens the indicator at once, or, when the open delay is on, after a delay
 * read from the constants table. SetDisp(false) cancels any pending open and asks OnUpdate to hide
 * the object about 0.1 seconds later. ForceClose hides it at once. A bsTimer calls UpdateLabel
 * each time it ends, which picks a new random label and restarts the timer while the object is
 * active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UniLinq;

public class cmnUINetIndicator : UIBase {

    const float CLOSE_WAIT_TIME  = 0.1f;
    const float LABEL_CHANGE_INTERVAL = 4.0f;

    float _openDelayTime;

    /// <summary>
    /// This field is not read in this class. UpdateLabel filters on the table constant directly.
    /// </summary>
    readonly int ViewId = Table.eViewSettingsTable.UIConnectingView;

    /// <summary>
    /// Filled on the first UpdateLabel call and reused afterwards, so marquee rows added to the
    /// table later are not picked up.
    /// </summary>
    List<Table.MarqueeTable.Param> _marqueeList;

    protected override List<UIComponentBase.Data> GetInitialData()
    {
        List<UIComponentBase.Data> dataList = new List<UIComponentBase.Data>();
        dataList.Add(new UIComponentBase.Data("label", "_label", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));

        return dataList;
    }

    UILabel _label = null;

    bsTimer _timer = null;

    /// <summary>
    /// オープン遅延を使用するかどうか
    /// </summary>
    static bool _isEnableOpenDelay = false;
    /// <summary>
    /// The backing field is static, so setting this property on any instance changes the delay for
    /// every indicator.
    /// </summary>
    public bool OpenDelayEnabled
    {
        get => _isEnableOpenDelay;
        set => _isEnableOpenDelay = value;
    }

    bool _doClose = false;
    float _startClose = 0;

    protected override void OnAwake()
    {
        _timer = new bsTimer();
        // The timer calls back into UpdateLabel when it ends, which keeps the label rotation
        // going.
        _timer.onTimerEnd = UpdateLabel;
    }

    protected override void OnStart()
    {
        _doClose = false;
        _startClose = 0;
    }

    protected override void OnUpdate()
    {
        if (_doClose)
        {
            // Real time keeps counting while Time.timeScale is zero, so a pending close still
            // completes during a pause.
            float currentTime = Time.realtimeSinceStartup;
            float deltaTime = currentTime - _startClose;
            // Closing happens only after CLOSE_WAIT_TIME has passed. A SetDisp(true) within that
            // window clears _doClose, and the indicator stays shown.
            if (deltaTime >= CLOSE_WAIT_TIME)
            {
                _doClose = false;
                _startClose = 0;
                if (_timer != null && _timer.task != null)
                {
                    // Stopping the timer task ends the label rotation while the indicator is
                    // hidden.
                    _timer.task.Stop();
                }
                
                gameObject.SetActive(false);
            }
        }
    }

    void OnDestroy()
    {
    }

    public void SetDisp(bool enabled)
    {
        if (enabled)
        {
            _doClose = false;
            _startClose = 0;
            if (_isEnableOpenDelay)
            {
                // An open that is already pending is left running and is not restarted, so
                // repeated show calls do not extend the delay.
                if(_openCoroutine != null)
                    return;

                _openCoroutine = OpenDelayed();
                bsCoroutine.StartCoroutine(_openCoroutine);
            }
            else
            {
                Open();
            }
        }
        else
        {
            _doClose = true;
            _startClose = Time.realtimeSinceStartup;

            // Hiding cancels a pending delayed open, so a short request never shows the indicator
            // at all.
            if (_openCoroutine != null)
            {
                NativeLog.nPrintI("<color=blue>cmnUINetIndicator kill coroutine</color>");
                bsCoroutine.StopCoroutine(_openCoroutine);
                _openCoroutine = null;
            }
        }
    }

    IEnumerator _openCoroutine = null;

    public void SetLabel(string label)
    {
        _label.text = label;
    }

    /// <summary>
    /// すぐに消す
    /// </summary>
    public void ForceClose()
    {
        _doClose = false;
        _startClose = 0;
        if (_openCoroutine != null)
        {
            bsCoroutine.StopCoroutine(_openCoroutine);
            _openCoroutine = null;
        }
        gameObject.SetActive(false);
    }

    public void UpdateLabel(bsTimer timer) {
        if (bsSingleton<gdTable>.Instance.Marquee == null) { return; }
        if(_marqueeList == null) {

            _marqueeList = bsSingleton<gdTable>.Instance.Marquee.EnumerateNum()
                .Where(p => p.view_id == Table.eViewSettingsTable.UIConnectingView)
                .ToList();
        }
        // With an empty list the index is 0 but is never used, because of the count check below.
        int randIndex = UnityEngine.Random.Range(0, _marqueeList.Count());
        if(_marqueeList.Count() > 0 && gameObject != null) {
            _label.text = cmnTableString.GetDescription(_marqueeList[randIndex].description_id);
            // The timer is restarted only while the object is active in the hierarchy, so the
            // label rotation stops once the object is hidden.
            if (gameObject.activeInHierarchy){
                timer.Start(LABEL_CHANGE_INTERVAL);
            }
        } 
    }

    /// <summary>
    /// ディレイの時間を更新する
    /// </summary>
    public void UpdateOpenDelay()
    {
        // The table value is divided by 1000, so a stored 1500 gives a delay of 1.5 seconds.
        _openDelayTime = cmnConstProperty.Value(Table.eConstantPropertyTable.GVE_CONNECTING_DELAY_TIME) / 1000f;
    }
    
    IEnumerator OpenDelayed()
    {
        UpdateOpenDelay();

        NativeLog.nPrintI("cmnUINetIndicator.OpenDelayed start. delayTime:" + _openDelayTime);
        
        float startTime = Time.realtimeSinceStartup;
        // This loop keeps yielding until the elapsed real time is greater than the delay. A delay
        // of 0 therefore opens on the next frame.
        while (_openDelayTime >= Time.realtimeSinceStartup - startTime)
        {
            yield return null;
        }

        NativeLog.nPrintI("<color=red>cmnUINetIndicator Open</color>");
        Open();

        // Clearing the handle after opening lets the next SetDisp(true) start a new delay.
        _openCoroutine = null;
    }
    
    void Open()
    {
        // A fresh label is chosen only when going from hidden to shown, so showing an indicator
        // that is already visible keeps its current text.
        if (!gameObject.activeInHierarchy){
            UpdateLabel(_timer);
        }
        gameObject.SetActive(true);
    }
}
