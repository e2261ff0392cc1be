/*
 * Shows a battle guide banner that plays all child tweens under one animation key, with an owner
 * icon and up to three name labels. Start caches the parts and hides the object, so it must run
 * before Play. Play shows the object, picks the icon and fills the labels from the owners, then
 * starts the tweens; with auto reset on, Update resets the banner once playback finishes.
 */
using UnityEngine;

internal class GuideUIChaseAttack : GuideUISimple
{
    public enum Anim
    {
        Playback,
    }

    /// <summary>
    /// Sets both the label array size and how many user_name children Start looks up.
    /// </summary>
    private const int USER_NAME_MAX = 3;

    private UIPanel panel;
    private UISprite ownerIcon;
    private UILabel[] userNameLabels = new UILabel[USER_NAME_MAX];

    private bool _isAutoReset;

    private readonly string ownerIconPath = "ic00";
    private readonly string userNamePath = "user_name{0:D2}";

    public GuideUIChaseAttack()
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

        for (int i = 0; i < USER_NAME_MAX; i++)
        {
            // The D2 format gives child names user_name00, user_name01 and user_name02, and each
            // label is taken from that child or its descendants.
            userNameLabels[i] = go.transform.Find(string.Format(userNamePath, i)).gameObject.GetComponentInChildren<UILabel>();
        }

        go.SetActive(false);
    }

    void Update()
    {
        if (_isAutoReset && isFinished)
        {
            // The flag is cleared before Reset so the reset fires only once per auto-reset
            // playback.
            _isAutoReset = false;
            Reset();
        }
    }

    public void Play(cCARD_CTRL.eOWNER[] turnOwners, bool isAutoReset = false )
    {
        go.SetActive(true);

        _isAutoReset = isAutoReset;

        ChangeIcon( turnOwners );
        SetUserName( turnOwners );

        Play( 0.0f, UITweenManager.ResetType.DEFAULT, cCARD_CTRL.eOWNER.OWNER_NONE );
    }

    private void ChangeIcon(cCARD_CTRL.eOWNER[] owners)
    {
        btlOpeBase ope = battleMain.Instance.OpeHolder.GetOpeBase( owners[ 0 ] );
        
        // Only a player operator for the first owner gets icon 00; any other result, including
        // null, gets icon 01.
        if( ope is btlOpePlayer )
        {
            ownerIcon.spriteName = "battle_guide_ic00";
        }
        else
        {
            ownerIcon.spriteName = "battle_guide_ic01";
        }
    }

    private void SetUserName(cCARD_CTRL.eOWNER[] owners)
    {
        int index = 0;

        foreach( UILabel label in userNameLabels )
        {
            // Labels past the owner count are hidden; with two owners, labels 0 and 1 show names
            // and label 2 is hidden.
            if( owners.Length <= index )
            {
                label.gameObject.SetActive( false );
            }
            else
            {
                label.gameObject.SetActive( true );

                cCARD_CTRL.eOWNER owner = owners[ index ];

                cmnUtilities.SetBattleNameLabel( label, owner );

                index++;
            }
        }
    }
}
