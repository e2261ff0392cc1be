/*
 * Shows a sync indicator with a label. SetDisp(false) hides it about 0.1 seconds later unless
 * SetDisp(true) comes first, and ForceClose hides it at once.
 */
using System.Collections.Generic;
using UnityEngine;

public class cmnUISyncIndicator : UIBase {

	const float CLOSE_WAIT_TIME  = 0.1f;
    const float LABEL_CHANGE_INTERVAL = 4.0f;

	protected override List<UIComponentBase.Data> GetInitialData()
    {
        List<UIComponentBase.Data> dataList = new List<UIComponentBase.Data>();
        dataList.Add(new UIComponentBase.Data("label", "_label", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));

        return dataList;
    }

    UILabel _label = null;

	bool _doClose=false;
	float _startClose=0;

	protected override void OnAwake(){}

	protected override void OnStart() {
		_doClose = false;
		_startClose = 0;
	}

	protected override void OnUpdate() {
        if (_doClose) {
            // Uses scaled Time.time, so while Time.timeScale is zero the close delay never
            // elapses.
            float currentTime = Time.time;
            float deltaTime = currentTime - _startClose;
            if (deltaTime >= CLOSE_WAIT_TIME) {
                _doClose = false;
                _startClose = 0;
                gameObject.SetActive(false);
            }
		}
	}

  	void OnDestroy() {
	}

	public void SetDisp(bool enabled) {
		if (enabled ) {
			_doClose = false;
			_startClose = 0;
			// Showing is immediate. Any pending close is cancelled first.
			gameObject.SetActive(true);
		} else {
			_doClose = true;
			_startClose =  Time.time;
        }
    }

    public void SetLabel(string label) {
        _label.text = label;
    }

	/// <summary>
	/// すぐに消す
	/// </summary>
	public void ForceClose() {
		_doClose = false;
		_startClose = 0;
		gameObject.SetActive(false);
	}
}
