/*
 * Shows an attack or defense up/down guide. Awake finds the two guide panels and their text
 * sprites by fixed child paths and registers each panel's tweeners as one group in a
 * UITweenManager. StatusEffect picks the group and text slot from the Effect value and the sprite
 * name from the Effect and Operand pair, then plays the group. A completion callback, registered
 * once per group, sets finished and clears playing, and the flags stay that way until Reset.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIStatusGuide : MonoBehaviour
{
    // -----------------------------------.
    // Public.
    public enum Anim
    {
        StatusDown = 100,
        StatusUp = 200
    }

    public enum Effect
    {
        Down,
        Up,

        Max,
    }

    public enum Operand
    {
        Atk,
        Def,

        Max,
    }

    // -----------------------------------.
    // Private.

    private GameObject go;
    private UIPanel panel;

    protected UITweenManager tm;

    private bool finished = false;
    public bool isFinished { get { return finished; } }

    private bool playing = false;
    public bool isPlaying { get { return playing; } }

    /// <summary>
    /// Indexed as [Effect, Operand]; for example, Effect.Up (1) with Operand.Def (1) selects
    /// "status_ic_txt01".
    /// </summary>
    private string[,] spriteNames = new string[,] { 
        { "status_ic_txt02", "status_ic_txt03" }, 
        { "status_ic_txt00", "status_ic_txt01" } 
    };

    private UIPanel down, up;
    private UISprite[] textSpr = new UISprite[2];

    private readonly string downPath = "status_guide_down00";
    private readonly string upPath = "status_guide_up00";
    private readonly string downSprPath = "status_guide_down00/status_down";
    private readonly string upSprPath = "status_guide_up00/status_up";

    /// <summary>
    /// Maps an Effect index to its tween group: Down to StatusDown and Up to StatusUp.
    /// </summary>
    private int[] effAnim = new int[] { (int)Anim.StatusDown, (int)Anim.StatusUp };
    private Dictionary<int, UITweener> queue = new Dictionary<int, UITweener>();
    private void Awake()
    {
        go = transform.gameObject;
        panel = go.GetComponent<UIPanel>();
        tm = go.AddComponent<UITweenManager>();

        down = transform.Find(downPath).gameObject.GetComponent<UIPanel>();
        up = transform.Find(upPath).gameObject.GetComponent<UIPanel>();

        textSpr[ (int)Effect.Down ] = transform.Find(downSprPath).gameObject.GetComponent<UISprite>();
        textSpr[ (int)Effect.Up ] = transform.Find(upSprPath).gameObject.GetComponent<UISprite>();

        // アニメーション登録
        var dca = down.gameObject.GetComponentsInChildren<UITweener>();
        tm.Add((int)Anim.StatusDown, dca);

        var uca = up.gameObject.GetComponentsInChildren<UITweener>();
        tm.Add((int)Anim.StatusUp, uca);

        queue.Clear();
    }

    private void OnDestroy()
    {

    }


    private void Start()
    {

    }


    private void Update()
    {

    }


    // ---- 以下、public ----.
    public void StatusEffect(Effect eff, Operand operand)
    {

        // Passing Effect.Max or Operand.Max falls outside these arrays and throws
        // IndexOutOfRangeException.
        SetCompletion(effAnim[(int)eff]);

        textSpr[(int)eff].spriteName = spriteNames[(int)eff, (int)operand];

        tm.Play(effAnim[(int)eff], UITweenManager.Dir.Forward, 0.0f);
        playing = true;
    }

    protected virtual void SetCompletion(int group)
    {
        if (tm.Queue.IsExistCompletion(group)) return;       // 既にセットされている場合はEventDelegate.Addすると２回以上呼ばれるのでやめる

        // Unlike UIBuffGuide, this completion only updates the flags and leaves the panels' tweens
        // and alpha untouched.
        tm.Queue.AddCompletion(group, new EventDelegate(() =>
        {
            finished = true;
            playing = false;
        }));
    }

    public void Reset()
    {
        finished = false;
        playing = false;
    }
}
