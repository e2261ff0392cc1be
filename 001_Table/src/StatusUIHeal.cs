/*
 * Shows a heal amount as a row of sprite digits, preceded by a plus sprite, inside a grid child
 * and plays a tween on the object. Start caches the panel, adds a UITweenManager and stores one
 * hidden copy of the grid's first child as a static template shared by all instances. Play relies
 * on what Start set up: it rebuilds the digits from that template, registers a one-time completion
 * callback, then starts the tween and a heal UI effect. The completion sets finished and clears
 * playing, and Update then clears finished, so a new Play is accepted once the tween ends.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 回復ダメージ表示用.
/// </summary>
public class StatusUIHeal : MonoBehaviour
{

    private GameObject go;
    private UIPanel panel;

    protected UITweenManager tm;

    private bool finished = false;
    public bool isFinished { get { return finished; } }
    protected bool Finished { get { return finished; } set { finished = value; } }

    private bool playing = false;
    public bool isPlaying { get { return playing; } }
    protected bool Playing { get { return playing; } set { playing = value; } }

    private UIGridEx grid;

    /// <summary>
    /// Static, so the template comes from the first instance whose Start runs and is reused by
    /// later ones. It is parented beside the grid, not inside it, so ClearGrid never destroys it.
    /// </summary>
    private static GameObject numberClone;

    private Dictionary<int, UITweener> queue = new Dictionary<int, UITweener>();

    // 回復ダメージ表示用フォント
    private readonly string fontSprName_plus = "num_font06_plus";
    private readonly string fontSprName_prefix = "num_font06_";
    private readonly string gridPath = "battle_skill_num_slot";

    public enum Anim
    {
        Playback,
    }

    void Awake()
    {
    }

    void OnDestroy()
    {
    }

    // Use this for initialization
    void Start()
    {
        go = transform.gameObject;
        panel = go.GetComponent<UIPanel>();

        tm = go.AddComponent<UITweenManager>();
        tm.InitFromObject(go);

        grid = go.transform.Find(gridPath).gameObject.GetComponent<UIGridEx>();
        if (numberClone == null)
        {
			// Copied here, before any Play, because SetHealPoint's ClearGrid destroys every child
			// of the grid, including this source child.
			GameObject grid_child = grid.transform.GetChild (0).gameObject;
			numberClone = GameObject.Instantiate(grid_child);
            numberClone.name = "_backup";
            numberClone.transform.SetParent(grid.transform.parent);
            numberClone.SetActive(false);
        }

        queue.Clear();
    }

    void Update()
    {
        // Clears the flag set by the tween's completion callback, returning the component to idle.
        if (isFinished)
        {
            Reset();
        }
    }

    /// <summary>
    /// 再生
    /// </summary>
    public virtual void Play(int healPoint, float waitTime = 0f)
    {
        // A call made while the tween is still running is dropped, not queued.
        if (playing)
        {
            return;
        }
        playing = true;
        finished = false;
        SetHealPoint(healPoint);
        SetCompletion();
        tm.Play((int)Anim.Playback, UITweenManager.Dir.FORWARD, UITweenManager.ResetType.BEFORE_PLAY, waitTime);
        bsSingleton<bsEffectUiManager>.Instance.PutEffect(Table.eEffUiTable.heal, go);
    }

    protected virtual void SetCompletion()
    {
        // The callback is registered once per tween manager, so repeated Plays do not stack
        // duplicates.
        if (tm.Queue.IsExistCompletion((int)Anim.Playback))
        {
            return;
        }
        tm.Queue.AddCompletion((int)Anim.Playback, new EventDelegate(delegate ()
        {
            finished = true;
            playing = false;
            return;
        }));
    }

    public void Reset()
    {
        finished = false;
        playing = false;
    }

    private void ClearGrid()
    {
        int childCount = grid.transform.childCount;
        // Walks backwards and detaches each child before Destroy, because Destroy only takes
        // effect at frame end and the grid would otherwise still count the old children.
        for (int index = childCount - 1; index >= 0; index--)
        {
            Transform child = grid.transform.GetChild(index);
            child.parent = null;
            GameObject.Destroy(child.gameObject);
        }
    }

    private void SetHealPoint(int value)
    {
        ClearGrid();

        GameObject tmp;
        UISprite spr;
        tmp = GameObject.Instantiate(numberClone);
        tmp.SetActive(true);
        tmp.name = "heal_digit_0";
        tmp.transform.SetParent(grid.transform);
        tmp.transform.localScale = Vector3.one;
        spr = tmp.GetComponent<UISprite>();
        spr.enabled = true;
        spr.spriteName = fontSprName_plus;

        // Negative values show as 0. digit is the decimal length, and keta starts at 10^(digit-1).
        // For example, 305 gives digit 3 and keta 100, producing sprites 3, 0 and 5 as keta falls
        // to 10 and then 1. The cap keeps 10^digit within int range.
        value = Mathf.Clamp(value, 0, 999999999);
        int digit = value.ToString("D").Length;
        int keta = (int)Math.Pow(10, digit) / 10;
        for (int i = 0; i < digit; i++)
        {
            tmp = GameObject.Instantiate(numberClone);
            tmp.SetActive(true);
            tmp.name = "heal_digit_" + (i + 1);
            tmp.transform.SetParent(grid.transform);
            tmp.transform.localScale = Vector3.one;
            spr = tmp.GetComponent<UISprite>();
            int number = (value / keta) % 10;
            spr.enabled = true;
            spr.spriteName = fontSprName_prefix + number;

            keta /= 10;
        }
        grid.Reposition(true);
    }
}
