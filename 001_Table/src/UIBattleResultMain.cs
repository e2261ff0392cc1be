/*
 * Runs the battle result screen as a step-by-step state machine: each call to Next moves the
 * status forward one step and either starts a part's animation or shows the next button. It skips
 * the event-point and friend-request pages when they have nothing to show. OnAwake hands this
 * instance to every part field through reflection and wires the button and the background taps.
 * OnUpdate clears the one-frame flags. GetSaveData and RestoreView keep the item page and the
 * current step alive across a trip to a detail screen, and OnStart rebuilds the page from that
 * data.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UniLinq;
using Table;

/// <summary>
/// バトル結果画面
/// </summary>
public class UIBattleResultMain : UIBase
{
	#region 定数

	/// <summary>
	/// The declared order matters: Next advances with ++, and each skip adds 2. The values run from
	/// Start = 0 through WaitButton2 = 7, WaitButton3 = 9 and WaitButton4 = 11 to End = 12.
	/// </summary>
	private enum Status
	{
		Start = 0,		// 初期
		Title,			// タイトル
		PlayerExp,		// プレイヤーEXP
		DeckExp,		// デッキEXP
		WaitButton,		// ボタン待ち

		Gold,			// くろコイン獲得
		GetItem,		// アイテム獲得
		WaitButton2,	// ボタン待ち

		EventPoint,		// イベントポイント
		WaitButton3,	// ボタン待ち

		FriendRequest,	// フレンド申請
		WaitButton4,	// ボタン待ち

		End,			// 終了
	}
	#endregion

	#region 変数
	/// <summary>
	/// Starts at Start (0), so the first Next goes to Title. RestoreView may set it earlier than
	/// that.
	/// </summary>
	private Status nowStatus;

	private UILabel subTitle;
	private UIBattleResult_Title title;
	private UIBattleResult_PlayerExp playerExp;
	private UIBattleResult_DeckExp deckExp;
	private UIButtonEx nextButton;
	private UIBattleResult_Gold gold;
	private UIBattleResult_GetItem getItem;
	private UIBattleResult_EventPoint eventPoint;
	private UIBattleResult_FriendRequest friendRequest;
	private UIButton backGround;

	/// <summary>
	/// Set by RestoreView and read by OnStart, which takes the restore path when this is not null.
	/// RestoreView has to run before OnStart for that path to be taken.
	/// </summary>
	public UIBattleResultView.ViewRestoreData restore;

	// 背景を押して飛ばした直後（1フレームのみ有効）
	public bool pushSkip
	{
		get;
		private set;
	}

	/// <summary>
	/// Set by Next and cleared in OnUpdate, so button or background clicks are ignored until the
	/// next update after an advance. This stops one tap from advancing twice.
	/// </summary>
	private bool delayFrame = false;
	/// <summary>
	/// Set by a background tap while the next button is hidden. OnUpdate copies it into pushSkip
	/// and then clears it.
	/// </summary>
	private bool pushBG = false;
	private bool isFinish = false;
	#endregion
	
	#region 初期化

	protected override List<Data> GetInitialData()
	{
		List<Data> ret = new List<Data>();
		// The second argument of each entry matches a field name of this class, and the first is
		// the child path.
		ret.Add( new Data( "sub_title_win/Label_txt00", "subTitle", typeof(UILabel), Data.Mode.Get, false ) );
		ret.Add( new Data( "title_win", "title", typeof(UIBattleResult_Title), Data.Mode.Add, false ) );
		ret.Add( new Data( "battle_result_00_00", "playerExp", typeof(UIBattleResult_PlayerExp), Data.Mode.Add, false ) );
		ret.Add( new Data( "battle_result_00_01", "deckExp", typeof(UIBattleResult_DeckExp), Data.Mode.Add, false ) );
		ret.Add( new Data( "btn_battle_result", "nextButton", typeof(UIButtonEx), Data.Mode.Get, false ) );

		ret.Add( new Data( "battle_result_01_00", "gold", typeof(UIBattleResult_Gold), Data.Mode.Add, false ) );
		ret.Add( new Data( "battle_result_01_01", "getItem", typeof(UIBattleResult_GetItem), Data.Mode.Add, false ) );
		ret.Add( new Data( "battle_result_03_00", "eventPoint", typeof(UIBattleResult_EventPoint), Data.Mode.Add, false ) );
		ret.Add( new Data( "battle_result_04_00", "friendRequest", typeof(UIBattleResult_FriendRequest), Data.Mode.Add, false ) );
		ret.Add( new Data( "bg_tex", "backGround", typeof(UIButton), Data.Mode.Add, false ) );
		
		return ret;
	}
	
	// 各画面の設定		
	protected override void OnAwake()
	{
		// Time.timeScale is global in Unity, so this sets normal speed for everything running from
		// here on.
		Time.timeScale = 1.0f;

		nextButton.onClick = new List<EventDelegate>{ new EventDelegate( () =>
		                                          {
			if( delayFrame ) return;

			Next();
		} ) };


		// Every instance field declared on this class whose type derives from UIBattleResultParts
		// gets SetResultMain(this). Null or destroyed fields fail the Unity bool check and are
		// skipped. An exception only logs and moves on to the next field.
		Type calleType = this.GetType();
		// 各パーツにこのクラスを渡す
		MethodInfo method = typeof( UIBattleResultParts ).GetMethod( "SetResultMain" );
		FieldInfo[] fields = typeof( UIBattleResultMain ).GetFields( BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public );
		foreach( FieldInfo field in fields )
		{
			try
			{
				// パーツを継承していないフィールドは対象外
				if( typeof( UIBattleResultParts ).IsAssignableFrom( field.FieldType ) == false ) continue;

				UIBattleResultParts classObject = field.GetValue( this ) as UIBattleResultParts;
				if( classObject )
				{
					method.Invoke( classObject, new object[]{ this } );
				}
			}
			catch( Exception e )
			{
				NativeLog.nPrintE( "[" + calleType.Name + "]:" + "[" + method.Name + "]" +
					"\" Method call failed. \n" + 
					e.Message + "\n" + 
					e.StackTrace );
			}
		}

		// 背景押すとクリック反応させるために
		backGround.gameObject.AddComponent<BoxCollider>();
		// Fits the collider added just above to the texture, so taps anywhere on the background
		// register.
		backGround.gameObject.GetComponent<UITexture>().ResizeCollider();

		// While the button is visible, a background tap acts like the button. Otherwise it only
		// raises the skip flag.
		EventDelegate.Set( backGround.onClick,
		                  () =>
		                  {
							if( nextButton.gameObject.activeSelf )
							{
								if( delayFrame ) return;

								Next();
							}
							else
							{
								pushBG = true;
							}
		} );



		subTitle.text = bsSingleton<gdTable>.Instance.Name.Item( battle.name_id ).name;
	}

	protected override void OnStart()
	{
		// A fresh entry runs the tutorial result setup for the first two battle steps, then
		// TexLoad, then hides the pages and advances from Start to Title.
		if( restore == null )
		{
			gdTutorialStep.Step tutorialStep = gdUserData.Common.TutorialStep.nowStep;

			if( tutorialStep == gdTutorialStep.Step.BATTLE_FIRST )
			{			
				gdUserData.BattleResult.Tutorial01();
			}
			else if( tutorialStep == gdTutorialStep.Step.BATTLE_SECOND )
			{
				gdUserData.BattleResult.Tutorial02();
			}

			gdUserData.BattleResult.TexLoad();
			
			RefreshPage();
			Next();
		}
		else
		{
			// アイテム部分は保存しておいたものに差し替える
			Destroy( getItem.gameObject );
			// Replaces the new item page with the one detached in GetSaveData and puts it back
			// under this transform. Next then goes from the restored status to Gold or
			// FriendRequest.
			getItem = restore.restoreGetItemPage;
			getItem.SetResultMain( this );
			getItem.transform.parent = this.transform;

			// タイトルも表示させる
			title.gameObject.SetActive( true );
			RefreshPage();
			Next();
		}
	}
		
   private void OnDestroy()
	{
	}

	/// <summary>
	/// Looked up again on every access from the current BattleId.
	/// </summary>
	public Table.BattleTable.Param battle{ get{ return bsSingleton<gdTable>.Instance.Battle.Item( gdUserData.Battle.BattleId ); } }

	protected override void OnUpdate()
	{
		// pushSkip is true for exactly one update after a background tap made while the button was
		// hidden.
		pushSkip = pushBG;

		pushBG = false;
		delayFrame = false;
	}

	public void RefreshPage()
	{
		// Only direct children are checked. For example, "battle_result_01_00" (19 chars, with the
		// 14-char prefix "battle_result_") is hidden, while "title_win" and "bg_tex" stay as they
		// are.
		foreach( Transform page in this.transform )
		{
			// 先頭14文字で判定
			if( page.name.Length < 15 || 
				page.name.Substring( 0, 14 ) != "battle_result_" ) continue;

			page.gameObject.SetActive( false );
		}

		// ボタンを消しておく
		nextButton.gameObject.SetActive( false );
	}

	#endregion

	#region 更新


	/// <summary>
	/// 更新通知
	/// </summary>
	public void Next()
	{				
		// 飛ばしフラグは無効化しておく
		pushBG = false;
		pushSkip = false;
		// Blocks clicks until OnUpdate clears it.
		delayFrame = true;

		// 次へ
		nowStatus++;




		// イベントポイントが無い場合は、イベントポイントページを飛ばす
		if( nowStatus == Status.WaitButton2 && gdUserData.BattleResult.EventPoint == null )
		{
			// WaitButton2 (7) + 2 becomes WaitButton3 (9). The button appears without the
			// event-point page, and the next Next starts FriendRequest.
			nowStatus ++;
			nowStatus ++;
		}

		//--------------------
		// フレンド申請するかのチェックを行い　
		// フレンド申請対象が一件も存在しない場合は、フレンド申請ページを飛ばす。
		//--------------------
		if( nowStatus == Status.WaitButton3 )
		{
			// An empty list also counts as no candidates. The friend page is kept during
			// CONST_PROLOGUE4 even when there is nobody to request.
			List<gdFriend> friendList = gdUserData.Battle.FriendList;
			if( friendList.Any(  v => v._friendFlg == false ) == false &&
				gdUserData.Common.TutorialStep.nowStep != gdTutorialStep.Step.CONST_PROLOGUE4 )
			{
				// WaitButton3 (9) + 2 becomes WaitButton4 (11), the close button. Together with
				// the earlier skip, one Next can go from GetItem straight to WaitButton4.
				nowStatus ++;
				nowStatus ++;
			}
		}



		// Gold, EventPoint and FriendRequest call RefreshPage first to hide the previous group of
		// pages. Title, PlayerExp, DeckExp and GetItem stay on screen together with the page
		// before them.
		switch( nowStatus )
		{
			case Status.Title:			
				title.AnimStart();
				break;				
			case Status.PlayerExp:	
				playerExp.AnimStart();
				break;				
			case Status.DeckExp:		
				deckExp.AnimStart();
				break;				
			case Status.WaitButton:	
				nextButton.gameObject.SetActive( true );
				break;

			case Status.Gold:			
				RefreshPage();
				gold.AnimStart();
				break;				
			case Status.GetItem:		
				getItem.AnimStart();
				break;				
			case Status.WaitButton2:	
				nextButton.gameObject.SetActive( true );
				break;

			case Status.EventPoint:	
				RefreshPage();
				eventPoint.AnimStart();
				break;

			case Status.WaitButton3:
				nextButton.gameObject.SetActive( true );
				break;
			case Status.FriendRequest:
				RefreshPage();
				friendRequest.AnimStart();
				break;

			case Status.WaitButton4:	
				nextButton.gameObject.SetActive( true );
				nextButton.label.text = "閉じる";
				break;
			case Status.End:
				// Clears the result data and then leaves the screen. A tutorial moves to the
				// matching prologue story. Otherwise an epilogue that is not yet collected is
				// played, or the game returns to the quest list (PvE) or to the event view after
				// the battle and quest API call.
				isFinish = true;

				gdUserData.BattleResult.Clear();

				//チュートリアルなら
				if( gdUserData.Common.TutorialStep.IsTutorial )
				{
					gdTutorialStep tutorial = gdUserData.Common.TutorialStep;

					switch( tutorial.nowStep )
					{
					case gdTutorialStep.Step.BATTLE_FIRST:
						StartCoroutine( tutorial.Next( ( bsNetReqTutorialStep.Result result )=>
						{
							// ここでprologue3に
							gdOutGame.Instance.StoryList.GotoStoryView( 
								this.ViewHolder,
								gdOutGameStoryList.Timing.End,
								tutorial.PrologueIds[1] );
							return true;
						} ) );
						break;
					case gdTutorialStep.Step.CONST_PROLOGUE4:
						gdOutGame.Instance.StoryList.GotoStoryView( 
							this.ViewHolder,
							gdOutGameStoryList.Timing.End,
							tutorial.PrologueIds[3] );
						break;
					}
				}
				else
				{
					//既読判定
					if( gdUserData.Collection.Story.IsCollected( battle.epilogue_story_id ) )
					{
						if( gdUserData.Battle.Mode == gdUserBattle.MODE.PvE )
						{
							this.ViewHolder.ChangeView( Table.eViewSettingsTable.UIQuestListView );
						}
						else
						{
							// Captured for the callback, which changes the view and clears the
							// view history once the coroutine completes.
							var self = this;
							StartCoroutine( UIQuestListView.Call_BattleAndQuestAPI( this, () =>
							{
								self.ViewHolder.ChangeView( Table.eViewSettingsTable.UIQuestEventView );
								self.ViewHolder.ClearViewHistory();
							} ) );
						}
					}
	
					//既読じゃないなら
					else
					{
						gdOutGame.Instance.StoryList.GotoStoryView( 
							this.ViewHolder,
							gdOutGameStoryList.Timing.End,
							battle.epilogue_story_id );
					}
				}
				break;
		}
	}

	public UIBattleResultView.ViewRestoreData GetSaveData( bool isGotoDetail )
	{
		//詳細いくならデータ保存
		if( isGotoDetail )
		{
			// Only needed when going to the detail screen; otherwise null is returned and nothing
			// is kept.
			UIBattleResultView.ViewRestoreData data = new UIBattleResultView.ViewRestoreData();
			data.restoreGetItemPage = this.getItem;
			this.getItem.DestroyEffect();
			// Moving the page under the camera and deactivating it keeps it out of this view's
			// hierarchy. OnStart later adopts it again.
			this.getItem.transform.parent = cmnUIManager.Cam2d.transform;
			this.getItem.gameObject.SetActive( false );
			data.isFriendPage = this.friendRequest.isStarted;
			return data;
		}
		return null;
	}

	public void RestoreView( UIView.RestoreData data )
	{
		UIBattleResultView.ViewRestoreData conversion = data as UIBattleResultView.ViewRestoreData;
		restore = conversion;

		if( restore != null )
		{
			if( restore.isFriendPage )
			{
				// Next adds 1, so WaitButton3 resumes at FriendRequest and WaitButton resumes at
				// Gold.
				nowStatus = Status.WaitButton3;
			}
			else
			{
				nowStatus = Status.WaitButton;
			}
		}
	}

	#endregion
}
