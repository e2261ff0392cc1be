/*
 * Shows the current and maximum battle numbers as single-digit sprites. Start caches both sprites,
 * adds a tween manager and resets the display to 0 of 0. WindowIn plays the In tween forward, and
 * WindowOut plays the same tween reversed.
 */
using UnityEngine;

public class PvEUIWaveInfo : MonoBehaviour
{
    public enum Anim
    {
        In = 0
    }

    readonly string currentPath = "num_00";
    readonly string maxPath = "num_01";

    GameObject go = null;
    UIPanel panel = null;
    UITweenManager tm = null;
    UISprite maxBattle = null;
    UISprite currentBattle = null;

    // Use this for initialization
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
        maxBattle = go.transform.Find(maxPath).GetComponent<UISprite>();
        currentBattle = go.transform.Find(currentPath).GetComponent<UISprite>();
        tm = go.AddComponent<UITweenManager>();
        tm.InitFromObject(go, true);
        // Both sprites start as "battle_num_font_0".
        SetBattleCount(0, 0);
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void SetBattleCount(int current,int max)
    {
        // A value above nine leaves both sprites unchanged, e.g. (3, 12) changes neither digit.
        if (current > 9 || max > 9) return;
        maxBattle.spriteName = "battle_num_font_" + max;
        currentBattle.spriteName = "battle_num_font_" + current;
    }

    // INWindow
    public void WindowIn()
    {
        tm.Play((int)Anim.In);
    }
    // OUTWindow
    public void WindowOut()
    {
        // The exit plays the entry tween backwards instead of using a separate animation.
        tm.Play((int)Anim.In, UITweenManager.Dir.Reverse);
    }
}
