/*
 * Switches between a moving and a fixed battle camera with a pair of buttons whose roles swap on
 * each switch. The mode is stored in the user's local option info as camera, where 0 means moving.
 * Release triggers only raise a tap flag, and Update clears it again. A caller polls TappedMove or
 * TappedFixed; the property that matches the requested switch swaps the buttons, flips the mode
 * and returns true once.
 */
using UnityEngine;

using System;

/// <summary>
/// カメラボタンセット
/// </summary>
public class CommonUICameraButton : MonoBehaviour
{
    /// <summary>
    /// アニメーション終了タイプ
    /// </summary>
	public enum Anim
    {
		In = 0,
    }

    // ---------------------------------------------------------------------

    GameObject go;
    UIPanel panel;
    UITweenManager tm;
    ButtonObject moveBtn;
    ButtonObject fixedBtn;
    bool isVisible;

    bool isFirstChecked = false;
    bool isTapped = false;
    /// <summary>
    /// Both buttons set the same flag, so the current mode decides which property reacts: only
    /// TappedFixed in moving mode, and only TappedMove in fixed mode.
    /// </summary>
    public bool TappedMove
    {
        get
        {
            if (isTapped == false)
                return false;
            else if (isMoveCamera == true)
                return false;

            SwapButton();
            isTapped = false;
            return true;
        }
    }
    public bool TappedFixed
    {
        get
        {
            // When Start found a fixed camera saved, the first poll returns true once without a
            // tap, so the caller can apply that mode.
            if (isFirstChecked == false)
            {
                isFirstChecked = true;
                return true;
            }
            else if (isTapped == false)
                return false;
            else if (isMoveCamera == false)
                return false;

            SwapButton();
            isTapped = false;
            return true;
        }
    }

    bool isMoveCamera
    {
        get
        {
            return (bsSingleton<gdUserData>.Instance.Local.OptionInfo.camera == 0) ? true : false;
        }
        set
        {
            bsSingleton<gdUserData>.Instance.Local.OptionInfo.camera = (value == true) ? 0 : 1;
        }
    }

    class ButtonObject
    {
        public Transform tf;
        public UIButtonEx btn;
        public UIEventTrigger trg;
        public ButtonObject(Transform tf)
        {
            this.tf = tf;
            GameObject go = tf.gameObject;

            btn = go.GetComponent<UIButtonEx>();
            trg = go.GetComponent<UIEventTrigger>();
        }
    }

    private void Awake()
    {
    }
    private void OnDestroy()
    {
    }


    // ---------------------------------------------------------------------

	
    private void Start ()
    {
        go = gameObject;
        panel = go.GetComponent<UIPanel>();
        tm = go.AddComponent<UITweenManager>();
        tm.InitFromObject(go, true);

        moveBtn= new ButtonObject(transform.FindChild("cam_reset_btn"));
        fixedBtn = new ButtonObject(transform.FindChild("cam_fixed_btn"));

        InitTrigger();

        // 表示が変更されていたらボタン入れ替え
        if (isMoveCamera == false)
        {
            // SwapButton flips the saved mode to moving and the next line flips it back, so only
            // the buttons change and the fixed mode is kept.
            SwapButton();
            isMoveCamera = !isMoveCamera;
            isFirstChecked = false;
        }
        else
        {
            isFirstChecked = true;
        }
    }
	
    private void Update()
    {
        // A release has to be polled before this component's next Update, or it is lost.
        isTapped = false;
    }

    private void InitTrigger()
    {
        EventDelegate.Set(moveBtn.trg.onRelease, delegate()
        {
            isTapped = true;
        });

        EventDelegate.Set(fixedBtn.trg.onRelease, delegate()
        {
            isTapped = true;
        });
    }

    private void SwapButton()
    {
        var tmp = moveBtn;
        moveBtn = fixedBtn;
        fixedBtn = tmp;
        
        // After the references swap, SpriteNameReplace is called with "06" to "05" for the button
        // now in the move role, and with the reverse for the other.
        cmnUIUtility.SpriteNameReplace(moveBtn.btn, "06", "05");
        cmnUIUtility.SpriteNameReplace(fixedBtn.btn, "05", "06");

        isMoveCamera = !isMoveCamera;
    }

    public void WindowIn()
    {
        if (isVisible == true)
            return;
        isVisible = true;

        tm.Play((int)Anim.In, UITweenManager.Dir.Forward);
    }

    public void WindowOut()
    {
        if (isVisible != true)
            return;
        isVisible = false;

        tm.Play((int)Anim.In, UITweenManager.Dir.Reverse);
    }
}
