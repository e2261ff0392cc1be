/*
 * Shows one revealed character in the gacha opening sequence. Init puts the character texture into
 * all four texture slots and shows or hides the NEW marker. It also makes the background tappable
 * so a tap invokes onTap, and it queues a sound effect at time 0. OnUpdate advances a timer and
 * plays the first queued sound once its time is reached, removing it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Table;
using UnityEngine;

public class UIGachaOpenUnit : UIComponentBase
{
    /// <summary>
    /// A sound effect id paired with the number of seconds after Init at which it plays.
    /// </summary>
    private class Sound
    {
        public int se_id;
        public float time;
    }
    
    private UITexture _tex00;
    private UITexture _tex01;
    private UITexture _tex02;
    private UITexture _tex03;

    private Transform _new;
    private UISprite _bg;

    /// <summary>
    /// Seconds since Init; it is -1 until Init resets it to 0.
    /// </summary>
    private float timer = -1;

    /// <summary>
    /// Sounds waiting to play. Only the first entry is checked each frame, so later entries wait
    /// until the ones ahead of them have played.
    /// </summary>
    private List<Sound> _seTimer = new List<Sound>{};
    
    protected override List<Data> GetInitialData()
    {
        var ret = new List<Data>();
        ret.Add(new Data("charaBK/null_tex/Texture", "_tex00", typeof(UITexture), Data.Mode.Get));
        ret.Add(new Data("chara/null_tex/Texture", "_tex01", typeof(UITexture), Data.Mode.Get));
        ret.Add(new Data("chara_flash00/null_tex/Texture", "_tex02", typeof(UITexture), Data.Mode.Get));
        ret.Add(new Data("chara_flash01/null_tex/Texture", "_tex03", typeof(UITexture), Data.Mode.Get));
        
        // New
        ret.Add(new Data("NEW ", "_new", typeof(Transform), Data.Mode.Get));

        // 背景
        ret.Add(new Data("bg", "_bg", typeof(UISprite), Data.Mode.Get));

        return ret;
    }

    public void Init(Texture unitTex, int rareCategory, bool isNew, Action onTap)
    {
        // テクスチャ
        SetTex(_tex00, unitTex);
        SetTex(_tex01, unitTex);
        SetTex(_tex02, unitTex);
        SetTex(_tex03, unitTex);
        
        // NEW
        _new.gameObject.SetActive(isNew);

        //タップした時の挙動
        _bg.gameObject.AddComponent<BoxCollider>();
        // The collider added just above is sized to the background sprite so the whole background
        // takes taps.
        _bg.ResizeCollider();
        EventDelegate.Set(_bg.gameObject.AddComponent<UIButton>().onClick, delegate ()
        {
            onTap.Invoke();
        });

        // The sound's time is 0 and the timer starts at 0, so it plays on the first update after
        // Init.
        timer = 0f;
        //キラキラSEタイマーセット
        var sound = new Sound();
        sound.time = 0f;
        sound.se_id = eSoundSETable.SE_155;
        _seTimer.Add(sound);
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
        
        
        // タイマーSE
        var first = _seTimer.FirstOrDefault();
        // With an empty queue the method returns before advancing the timer.
        if (first == null)
        {
            return;
        }
        timer += Time.deltaTime;
        if (timer >= first.time)
        {
            bsSingleton<bsAudioManager>.Instance.SE_Play(first.se_id);
            // Removing the entry after playing it makes each sound play once.
            _seTimer.Remove(first);
        }
    }

    private void SetTex(UITexture ui, Texture tex)
    {
        // Unity's object test skips a slot whose texture child was not found.
        if (ui)
        {
            ui.mainTexture = tex;
        }
    }
}
