/*
 * Steps through the characters to reveal after the gacha animation. Init starts a countdown from
 * the UITweenDelay's delay. When the countdown passes zero, OpenNext destroys the previous reveal,
 * instantiates the rarity-specific prefab for the next character, and attaches a UIGachaOpenUnit
 * whose tap calls OpenNext again. After the last character, Finish switches to the result view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Table;
using UnityEngine;

public class UIGachaOpenUnitRoot : UIComponentBase
{
	private UITweenDelay _delay;
	
    private UIGachaAnimViewBaseBase _parent;
    /// <summary>
    /// Index into openEffectChara, openRareCategories and _openUnitTex, which are read in parallel,
    /// so the last two need at least as many entries as openEffectChara.
    /// </summary>
    private int _nextIndex;

    private GameObject _openObj;
    
    /// <summary>
    /// Seconds left before the first reveal; a negative value means no countdown is running.
    /// </summary>
    private float _timer = -1;
    
    protected override List<Data> GetInitialData()
    {
        var ret = new List<Data>();
        ret.Add(new Data(string.Empty, "_delay", typeof(UITweenDelay), Data.Mode.Get));
        return ret;
    }

    public void Init(UIGachaAnimViewBaseBase parent)
    {
        _parent = parent;
	    
	    // 最初のキャラ表示はちょっと遅らせる[ガチャ演出][gacha]
	    _timer = _delay.delay;
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
        
        if (_timer < 0)
        {
            return;
        }

        _timer -= Time.deltaTime;
        if (_timer < 0)
        {
            OpenNext();
        }
    }

    public void OpenNext()
    {
	    // Stopping the countdown here means every later reveal comes only from a tap.
	    _timer = -1f;

    	// With two characters, the countdown shows index 0, a tap shows index 1, and the next tap
    	// finds index 2 ≥ 2 and calls Finish.
    	if (_nextIndex >= _parent.gacha.openEffectChara.Count)
        {
            Finish();
            return;
        }

        //以前出ていたアニメは削除
        if (_openObj)
        {
            Destroy(_openObj);
        }

        //レアの演出変え
        GameObject pre = _parent._openN;
        // Category 4 uses the SSR prefab, 3 the SR prefab and 2 the R prefab; any other value
        // keeps the N prefab.
        switch (_parent.gacha.openRareCategories[_nextIndex])
        {
            case 4: // DFO
                pre = _parent._openSSR;
                break;
            case 3:
                pre = _parent._openSR;
                break;
            case 2:
                pre = _parent._openR;
                break;
        }
        _openObj = Instantiate(pre);
        cmnUtilities.InitGameObject(_openObj, this.transform);

        var component = _openObj.AddComponent<UIGachaOpenUnit>();
        component.Init(
            _parent._openUnitTex[_nextIndex],
            _parent.gacha.openEffectChara[_nextIndex].master.rarity_id,
            _parent.gacha.openEffectChara[_nextIndex].isNewUnit,
            OpenNext
            );

        // Incremented after Init, so the next OpenNext call from the tap reads the following
        // character.
        _nextIndex++;
    }

    public void Finish()
    {
	    _timer = -1f;
	    
        _parent.Holder.ChangeView(eViewSettingsTable.UIGachaResultView);
    }
}
