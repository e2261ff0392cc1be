/*
 * Shows a unit's detail screen without header and footer, and saves a changed lock setting to the
 * server before leaving. During the tutorial, OnStart records whether the footer arrow was visible
 * and hides it, and OnUnloadEnd puts the recorded state back. When the detail component reports a
 * lock change, ChangeViewPreProcess holds back the view change until the favorite request's
 * callback runs.
 */
using UnityEngine;

public class UIUnitDetailView : UIView
{
    private UIUnitDetailMain detail;
    /// <summary>
    /// Footer arrow visibility recorded at start and restored on unload; it stays false if it was
    /// never recorded.
    /// </summary>
    private bool isFooterArrowEnabled;

    /// <summary>
    /// チュートリアルの状態☆
    /// </summary>
    private gdTutorialStep Tutorial { get { return gdUserData.Common.TutorialStep; } }

    /// <summary>
    /// このViewのIdを取得.
    /// </summary>
    public override int ViewId
    {
        get { return (Table.eViewSettingsTable.UIUnitDetailView); }
    }

    public override bool isUseHeaderAndFooter
    {
        get { return false; }
    }

    /// <summary>
    /// Awake時に呼ばれます.
    /// </summary>
    protected override void OnAwake()
    {
    }

    /// <summary>
    /// Start時に呼ばれます.
    /// </summary>
    protected override void OnStart()
    {
        // Kept in a field because ChangeViewPreProcess reads the lock change from it.
        detail = this.loadedStore[Table.eResourceTable.status].GetComponent<UIUnitDetailMain>();
        detail.SetActive(true);

        // フッターのみ、ビルド時に一回だけ参照を保持するので、少し遅らせて判定。
        if (Tutorial.IsTutorial)
        {
            var tutorialArrow = UITutorialArrow.GetArrow("footer").gameObject;
            isFooterArrowEnabled = tutorialArrow.activeSelf;
            tutorialArrow.SetActive(false);
        }
    }

    /// <summary>
    /// 更新処理. StartやAwake終了後に呼ばれます.
    /// </summary>
    protected override void OnUpdate()
    {
    }

    /// <summary>
    /// OnLoadStart()のあとに呼ばれます
    /// </summary>
    protected override void OnLoadEnd()
    {
    }

    /// <summary>
    /// GameObject.SetActive(false)処理が完了した時に呼ばれます.
    /// </summary>
    protected override void OnUnloadEnd()
    {
        if (Tutorial.IsTutorial) 
        {
            var tutorialArrow = UITutorialArrow.GetArrow("footer").gameObject;
            tutorialArrow.SetActive(isFooterArrowEnabled);
        }
    }

    /// <summary>
    /// 廃棄直前の更新処理.
    /// </summary>
    protected override void OnDestroy()
    {
    }


	public override void ChangeViewPreProcess(int nextView, bool isBack, System.Action changeViewProcess)
	{
		if(detail.lockChanged)
		{
			// The request coroutine runs on the detail component.
			this.detail.StartCoroutine
			(
				new netSeqFavorite
				(
					result =>
					{
						// The view changes inside the callback, and SlotPopElement is then called
						// with the target's id.
						changeViewProcess();

						gdOutGame.Instance.Enhance.SlotPopElement(detail.lockChangeTarget.id);

						return (true);
					},
					detail.lockChangeTarget.id,
					detail.lockChangeTarget.favorite_flg
				)
			);
		}
		else
		{
			// With no lock change, the view changes at once.
			changeViewProcess();
		}
	}

	protected override void RestoreView(RestoreData data)
    {
    }

    protected override RestoreData GetSaveData()
    {
        RestoreData data = new ViewRestoreData();
        return data;
    }

    public class ViewRestoreData : RestoreData
    {

    }
}
