/*
 * Home screen banner button driven by one HomeBannerTable row. Setup stores the row, adds a "！"
 * badge when a newer special-quest event is running, and binds the click to the row's action type:
 * change view, open a dialog or open a web view. The click handlers read _data when they fire, so
 * they use the row last passed to Setup.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UniLinq;
using Table;

/// <summary>
/// スプライトバナー専用のボタン
/// </summary>
public class UISprBannerButton : UINoticeButton
{
	/// <summary>
	/// テクスチャのロード完了フラグ
	/// </summary>
	public bool TexLoaded { get; private set; }
	private HomeBannerTable.Param _data = null;
	
	protected override List<Data> GetInitialData()
	{
		return base.GetInitialData();
	}

	protected override void OnAwake()
	{
		base.OnAwake();
	}

	protected override void OnStart()
	{
		base.OnStart();
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();
	}
	
	/// <summary>
	/// 初期化
	/// </summary>
	public void Setup(HomeBannerTable.Param data , bool autoActive = false)
	{
		_data = data;
		
		SetBadge();
		SetActionType();
	}

	private void SetActionType()
	{
		var event_ = this.gameObject.GetComponent<UIEventTrigger>();
		// For CHANGE_VIEW, view_id picks an entry from the map. Gacha top passes act_data to
		// UIGachaTop. Quest event and quest list first run the battle/quest API coroutine and only
		// change view in its callback. Any other view_id has no entry in the map.
		if ( this._data.act_type == eHomeBannerTable_ActionType.CHANGE_VIEW ) {
			EventDelegate.Set(
				event_.onClick ,
				() => {
					var def = _data.view_id;
					cmnUtilities.Switch( def , new Dictionary<int , Action>() {
						{
							eViewSettingsTable.UIGachaTopView , () => {   
							UIGachaTop.fromBannerData = _data.act_data;
							ViewHolder.ChangeView( _data.view_id );
						}
					} ,
					{
						eViewSettingsTable.UIQuestEventView , () => {
							StartCoroutine( UIQuestListView.Call_BattleAndQuestAPI( this ,
							() => {
								gdOutGame.Instance.QuestList.FocusEventId = _data.act_data;
								ViewHolder.ChangeView( _data.view_id );
							} ) );
						}
					} ,
					{
						eViewSettingsTable.UIQuestListView , () => {
							StartCoroutine(
							UIQuestListView.Call_BattleAndQuestAPI( this ,
							() => {
								// A positive act_data opens the quest list on the Special tab;
								// zero or negative opens the Normal tab.
								if ( _data.act_data > 0 )
									UIQuestList._nowTab = UIQuestList.TabType.Special;
								else
									UIQuestList._nowTab = UIQuestList.TabType.Normal;
								ViewHolder.ChangeView( _data.view_id );
							} ) );
						}
					}
				} , null );
				}
			);
		}
		else if ( this._data.act_type == eHomeBannerTable_ActionType.POPUP_DIALOG ) {
			EventDelegate.Set(
				event_.onClick ,
				() => {
					UIDialogHolder.Open( this._data.act_data , null , 252 );
				}
			);
		}
		else if ( _data.act_type == eHomeBannerTable_ActionType.POPUP_WEBVIEW ) {
			EventDelegate.Set(
				event_.onClick ,
				() => {
					UIWebViewDialog.Open( this._data.act_data , null );
				}
			);
		}
		else {
			NativeLog.nPrintE( "Unknown ActionType detected. " );
		}
	}

	/// <summary>
	/// True only when act_data is positive and some event set has started and not ended, and began
	/// at or after the special quest list was last viewed. Example: last viewed day 5, event days
	/// 6–10, now day 7 gives true.
	/// </summary>
	private bool IsExistNewQuest()
	{
		if ( _data.act_data > 0 ) {
			var latest = gdUserData.Quest.LatestView.SpecialQuest;
			var now = bsNetworkManager.ServerTimeNow;

			var says = bsSingleton<gdTable>.Instance.EventSet.EnumerateNum()
					  .FirstOrDefault( e => {
						  // Event sets with no start date are skipped.
						  if ( string.IsNullOrEmpty( e.start_date ) ) {
							  return false;
						  }

						  DateTime begin = bsTimeUtil.Parse( e.start_date );
						  DateTime end = bsTimeUtil.Parse( e.end_date );

						  return now >= begin && now <= end && begin >= latest;
					  } );

			return (says != null);
		}

		return false;
	}
	
	private void SetBadge()
	{
		// The badge is only ever set here, never cleared.
		if (IsExistNewQuest())
			this.NoticeText = "！";
	}

	
}
