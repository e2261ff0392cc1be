/*
 * Shows a battle guide marker whose icon tells whether the given turn owner has a player operator,
 * and plays all its child tweens under one key. Start caches the panel and icon and hides the
 * object before any Play call. Play sets the icon and starts playback with reset type NONE.
 */
using UnityEngine;

internal class GuideUIOwnSide : GuideUISimple
{
    public enum Anim
    {
        Playback,
    }

    private UIPanel panel;
    private UISprite ownerIcon;

    private bool _isAuto;

    private readonly string ownerIconPath = "ic00";

    public GuideUIOwnSide()
    {
    }

    void Awake()
    {
    }

    void OnDestroy()
    {
    }

    void Start()
    {
        go = transform.gameObject;
        panel = go.GetComponent<UIPanel>();
        tm = go.AddComponent<UITweenManager>();

        UITweener[] tweens = go.GetComponentsInChildren<UITweener>();
        tm.Add((int)Anim.Playback, tweens);

        panel.depth = 100;

        ownerIcon = go.transform.Find(ownerIconPath).gameObject.GetComponent<UISprite>();

        go.SetActive(false);
    }

    void Update()
    {
        // The auto flag is never cleared here, so Reset runs on every frame in which playback
        // reports finished.
        if (_isAuto && isFinished)
        {
            Reset();
        }
    }

    public void Play(sbyte turnOwner, bool isAuto = false)
    {
        _isAuto = isAuto;
        ChangeIcon(turnOwner);
        Play(0.0f, UITweenManager.ResetType.NONE, cCARD_CTRL.eOWNER.OWNER_NONE);
    }

    private void ChangeIcon(sbyte owner)
    {
        btlOpeBase ope = battleMain.Instance.OpeHolder.GetOpeBase((cCARD_CTRL.eOWNER)owner);

        if (ope is btlOpePlayer)
        {
            ownerIcon.spriteName = "battle_guide_ic00";
        }
        else
        {
            ownerIcon.spriteName = "battle_guide_ic01";
        }
    }
}
