/*
 * Shows the unit dictionary after fetching the book list from the server, and goes back to the
 * previous view if no result arrived. Load runs the base load and then the book list request,
 * whose callback stores the result in server. OnStart checks that field to choose between showing
 * the list and backing out.
 */
using System.Collections;
using UnityEngine;

public class UIUnitDictionaryView : UIUnitListViewBase
{
	/// <summary>
	/// Null until Callback_BookList runs; this class only checks whether it is set and never reads
	/// its content.
	/// </summary>
	private bsNetReqBookList.Result server;

    /// <summary>
    /// このビューのIDを返します.
    /// </summary>
    public override int ViewId
    {
		get { return (Table.eViewSettingsTable.UIUnitDictionaryView); }
    }

	public override IEnumerator Load()
	{
		yield return (Holder.StartCoroutine(base.Load()));

		yield return (Holder.StartCoroutine
		(
			new netSeqBookList
			(
				Callback_BookList
			)
		));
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
    	base.OnStart();

		if(server==null)
		{
			// Waits until view changes are allowed again, then returns to the previous view.
			Holder.StartCoroutine(cmnUtilities.WaitFlag(() => !Holder.IsDisableChange, () => Holder.BackView()));
		}
		else
		{
			UIUnitDictionary Body = this.loadedStore[Table.eResourceTable.ui_cmn_unit_list].GetComponent<UIUnitDictionary>();
			Body.SetActive(true);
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
    }

    /// <summary>
    /// 廃棄直前の更新処理.
    /// </summary>
    protected override void OnDestroy()
    {
    }

    protected override void RestoreView(RestoreData data)
    {
    }

    protected override RestoreData GetSaveData()
    {
        RestoreData data = new ViewRestoreData();
        return data;
    }

	private bool Callback_BookList(bsNetReqBookList.Result result)
	{
		server = result;

		// Returns true for every result it receives.
		return (true);
	}

	public class ViewRestoreData : RestoreData
    {

    }
}
