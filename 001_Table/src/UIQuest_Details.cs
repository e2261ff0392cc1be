/*
 * Builds and runs a quest details window. Generate creates the prefab (a normal or a special
 * variant), attaches this component and calls Init. Init picks a Mode from the quest's received
 * and reportable flags, fills the labels from the master tables, builds two exp gauges and the
 * reward icons, and shows the button set for that mode. SetCallback must come after Init, because
 * it reads _mode and _btns. Button handlers run ReceiveQuest and QuestClear as coroutines on this
 * component, and the paths that leave the window do so through Close, which plays the closing
 * tween and then destroys the object.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Linq;

public partial class UIQuest_Details : UIBase
{
	/// <summary>
	/// Chosen once in Init from the quest state; it decides which button set is shown and how
	/// SetCallback wires the buttons.
	/// </summary>
	public enum Mode
	{
		/// <summary>
		/// Not received and not reportable: the btn_set00 buttons are shown.
		/// </summary>
		Receive,
		/// <summary>
		/// Not received but reportable: the btn_set02 buttons are shown, and the first button
		/// receives the quest and then reports it.
		/// </summary>
		ReceiveAndResult,
		/// <summary>
		/// Received but not reportable: the btn_set01 buttons are shown, and the third button
		/// cancels the quest.
		/// </summary>
		Depart,
		/// <summary>
		/// Received and reportable: no buttons are shown, and SetCallback starts QuestClear at
		/// once.
		/// </summary>
		AutoResult,
	}
	/// <summary>
	/// Read later by both SetCallback overloads and inside the button lambdas, so it must be set
	/// before they run.
	/// </summary>
	private Mode _mode;

	// Tween
	private UITweenManager _tween;

	// Toggle
	private UIToggle _tabFirst;
	private UIToggle _tabLoop;

	// Panels
	private Transform _firstTF;
	private Transform _loopTF;
	private UILabel _clearCount;
	/// <summary>
	/// Holds the four first-clear icons, hidden ones included; QuestClear marks only the active
	/// ones.
	/// </summary>
	private List<UIQuest_RewardIcon> _rewardIcons = new List<UIQuest_RewardIcon>();
	/// <summary>
	/// Holds the four loop-tab icons, including slots hidden for lack of rows.
	/// </summary>
	private List<UIQuest_RewardIcon> _stepRewardIcons = new List<UIQuest_RewardIcon>();

	private Transform _receiveButtons;
	private Transform _departButtons;
	private Transform _resultButtons;
	/// <summary>
	/// Stays null in AutoResult mode; both SetCallback overloads return before touching it in that
	/// mode.
	/// </summary>
	private DetailButtons _btns;
	private UISprite _typeIcon;
	private UILabel _questName;
	private UISprite _element;
	private UILabel _recommendArea;
	private UILabel _targetName;
	private UILabel _targetCount;
	private UILabel _storyLabel;
	private UILabel _periodLabel;
	/// <summary>
	/// Built in Init with the finish exp; QuestClear runs it up to that value.
	/// </summary>
	private ExpGauge _rankGauge;
	private ExpGauge _levelGauge;

	/// <summary>
	/// Each entry pairs a prefab child path with the name of a field of this class and a component
	/// type; only the tween entry uses Data.Mode.Add, and the rest use Data.Mode.Get.
	/// </summary>
	protected override List<Data> GetInitialData()
	{
		List<Data> d = new List<Data>()
		{
			new Data( "quest_details_win"                                                , "_tween"           , typeof( UITweenManager ) , Data.Mode.Add , false ),

			new Data( "quest_details_win/tab/btn_00"                                     , "_tabFirst"        , typeof( UIToggle )       , Data.Mode.Get , false ),
			new Data( "quest_details_win/tab/btn_01"                                     , "_tabLoop"         , typeof( UIToggle )       , Data.Mode.Get , false ),

			new Data( "quest_details_win/reward_win00"                                   , "_firstTF"         , typeof( Transform )      , Data.Mode.Get , false ),
			new Data( "quest_details_win/reward_win01"                                   , "_loopTF"          , typeof( Transform )      , Data.Mode.Get , false ),
			new Data( "quest_details_win/reward_win01/txt_win/Label_txt00"               , "_clearCount"      , typeof( UILabel )        , Data.Mode.Get , false ),

			new Data( "quest_details_win/btn_set00"                                      , "_receiveButtons"  , typeof( Transform )      , Data.Mode.Get , false ),
			new Data( "quest_details_win/btn_set01"                                      , "_departButtons"   , typeof( Transform )      , Data.Mode.Get , false ),
			new Data( "quest_details_win/btn_set02"                                      , "_resultButtons"   , typeof( Transform )      , Data.Mode.Get , false ),

			new Data( "quest_details_win/quest_ic/ic_tex"                                , "_typeIcon"        , typeof( UISprite )       , Data.Mode.Get , false ),
			new Data( "quest_details_win/quest_name_win/Label_quest_name_txt00"          , "_questName"       , typeof( UILabel )        , Data.Mode.Get , false ),
			new Data( "quest_details_win/quest_name_win/element_ic00"                    , "_element"         , typeof( UISprite )       , Data.Mode.Get , false ),
			new Data( "quest_details_win/area_name_win/Label_area_name_txt00"            , "_recommendArea"   , typeof( UILabel )        , Data.Mode.Get , false ),
			new Data( "quest_details_win/achieve_condition_win/Label_condition_txt00"    , "_targetName"      , typeof( UILabel )        , Data.Mode.Get , false ),
			new Data( "quest_details_win/achieve_condition_win/Label_condition_txt00_num", "_targetCount"     , typeof( UILabel )        , Data.Mode.Get , false ),
			new Data( "quest_details_win/quest_story_win/Label_story_txt00"              , "_storyLabel"      , typeof( UILabel )        , Data.Mode.Get , false ),
			new Data( "quest_details_win/period_win/Label_txt00"                         , "_periodLabel"     , typeof( UILabel )        , Data.Mode.Get , false ),
		};
		return d;
	}
	
	/// <summary>
	/// Init has already run when this returns, so the caller can call SetCallback on the result
	/// right away.
	/// </summary>
	public static UIQuest_Details Generate( Transform parent , gdOutGameQuest questData )
	{
		GameObject go = cmnUIUtility.CreatePrefab( questData.IsNormalQuest ? Table.eResourceTable.quest_details : Table.eResourceTable.quest_details_sp , false , gdResource.SCOPE.SCENE );
		cmnUtilities.InitGameObject( go , parent );

		var i = go.AddComponent<UIQuest_Details>();
		i.Init( questData );

		return i;
	}

	/// <summary>
	/// The quest map's footer (UIQuestMap_Footer) lists the world map's quests: the details show the
	/// list's quest of the same master. mode is the one the footer expects of a received quest; the
	/// buttons follow the quest's own state as Init reads it (a received quest that can be reported
	/// is reported at once).
	/// </summary>
	public static UIQuest_Details Generate( Transform parent , Mode mode , gdOutGameQuestData questData )
	{
		return Generate( parent , new gdOutGameQuest( questData.Master ) );
	}

	/// <summary>
	/// Set by Init and read by every later step, including the button lambdas and QuestClear.
	/// </summary>
	gdOutGameQuest _questData;

	protected override void OnAwake()
	{
		base.OnAwake();

		name = "details";

		// Tween
		_tween.InitFromObject( _tween.gameObject , false , false );
		_tween.Play( 0 , UITweenManager.Dir.Default , 0 );

		bsSingleton<bsAudioManager>.Instance.SE_Play( Table.eSoundSETable.SE_085 );
	}

	public void Init( gdOutGameQuest questData )
	{
		_questData = questData;

		// Example: a received quest that can be reported gets AutoResult, and a quest that is
		// neither received nor reportable gets Receive.
		if( _questData.IsReceive ) {
			if( questData.IsReportable ) {	// 報告可能（報告済み含む）
				_mode = Mode.AutoResult;
			} else {							// 報告しない
				_mode = Mode.Depart;
			}
		} else if( questData.IsReportable ) {	// 報告可能（報告済み含む）
			_mode = Mode.ReceiveAndResult;
		} else {								// 未報告判定
			_mode = Mode.Receive;
		}
		// True until the quest has been cleared once; it selects first_rank_exp and first_deck_exp
		// over rank_exp and deck_exp for the gauges.
		var isFirstQuest = !_questData.IsClear;
		// データセット
		var master = _questData.Master;
		// クエスト種別
		_typeIcon.spriteName = string.Format( "quest_details_quest_{0}_ic{1:D2}" , master.tab_type == Table.eQuestTable_TabType.NORMAL ? "n" : "sp" , _questData.Type.icon_no );
		// クエスト名
		_questName.text = bsSingleton<gdTable>.Instance.Name.Item( master.name_id ).name;
		// 属性
		_element.spriteName = string.Format( "quest_element_ic{0:D2}" , bsSingleton<gdTable>.Instance.Attribute.Item( _questData.Battle.Master.attribute ).icon_id );
		// シナリオ
		_storyLabel.text = bsSingleton<gdTable>.Instance.Description.Item( master.description_id ).description;
		// 推奨エリア
		_recommendArea.text = bsSingleton<gdTable>.Instance.Name.Item( _questData.Battle.Master.name_id ).name;
		// 期限
		if( _questData.IsReceive ) {
			// Received quests show the report deadline and the others the order deadline; both
			// read the same ExpireDateStr.
			_periodLabel.text = "報告期限　" + _questData.ExpireDateStr;
		} else {
			_periodLabel.text = "受注期限　" + _questData.ExpireDateStr;
		}

		// クエスト目標
		var condition = bsSingleton<gdTable>.Instance.QuestCondition.EnumerateNum().FirstOrDefault( v => v.quest_id == master.selfId );
		if( condition != null && _targetName ) {
			// Example: progress 2 against a count of 5 gives "2/ 5".
			_targetCount.text = string.Format( "{0}/ {1}" , _questData.Order._progress , condition.count );

			// Condition types other than the three listed fall to the null default, which leaves
			// _targetName unchanged.
			cmnUtilities.Switch<int>( condition.condition_type , new Dictionary<int, Action>()
			{
				{ Table.eQuestConditionTable_Type.ELIMINATION , () => {	// キャラクターを倒す
					// A condition_value of 0 shows as "(Lv1～)", and 12 shows as "(Lv12～)".
					_targetName.text = cmnTableString.GetName( bsSingleton<gdTable>.Instance.Chara.Item( condition.object_id ).name_id ) + string.Format( "(Lv{0}～)" , condition.condition_value != 0 ? condition.condition_value : 1 );
				} },
				{ Table.eQuestConditionTable_Type.COLLECTION , () => {	// アイテムを集める
					_targetName.text = cmnTableString.GetName( bsSingleton<gdTable>.Instance.Item.Item( condition.object_id ).name_id );
				} },
				{ Table.eQuestConditionTable_Type.ASCENDANT , () => {	// ストーリーをクリアする
					_targetName.text = "  " + cmnTableString.GetName( bsSingleton<gdTable>.Instance.Battle.Item( condition.object_id ).name_id );
					_targetCount.text = "をクリアする　" + _targetCount.text;
				} },
			} , null );
		}

		// 得られるボーナス設定

		// First-報酬
		ExpData rankExp = new ExpData();
		rankExp._nowExp = gdUserData.General.Exp;
		// Example: exp 1000 on a repeat clear with rank_exp 50 gives a finish of 1050.
		rankExp._finishExp =  gdUserData.General.Exp + ( isFirstQuest ? _questData.Master.first_rank_exp : _questData.Master.rank_exp );
		// The exp table skips the NULL row and any deleted rows.
		rankExp._expTable = bsSingleton<gdTable>.Instance.PlayerRank.EnumerateNum().Where( v => v.selfId != Table.ePlayerRankTable.NULL && v.delete_flg == 0 ).Select( v => (long)v.exp ).ToArray();
		_rankGauge = new ExpGauge( _firstTF.FindChild( "rank_win" ) , rankExp );

		// The disk returned for -1 supplies the current exp, and its growth type and max level
		// give the level table.
		var disk = bsSingleton<gdUserData>.Instance.DeckDisk.GetDisk( -1 );
		ExpData levelExp = new ExpData();
		levelExp._nowExp = disk.exp;
		levelExp._finishExp = disk.exp + ( isFirstQuest ? _questData.Master.first_deck_exp : _questData.Master.deck_exp );
		levelExp._expTable = cmnUtilities.GetLevelGrowthTable( disk.Master.level_growth_type , disk.maxLevel );
		_levelGauge = new ExpGauge( _firstTF.FindChild( "lv_win" ) , levelExp );

		// Loop-報酬
		_clearCount.text = string.Format( "クエストクリア回数　{0}回" , _questData.Progress._clearCount );
		// Groups this quest's step-reward rows by clear_count. Flattening the lookup keeps the
		// groups in the order their keys first appear, and at most four rows are kept.
		var group = bsSingleton<gdTable>.Instance.QuestStepReward.EnumerateNum().Where( v => v.group_no == _questData.Master.step_reward_group ).ToLookup( v => v.clear_count );
		var param = group.SelectMany( v => v.ToList() ).Take( 4 ).ToList();

		// All four slots get the component; slots past param.Count are hidden but still added to
		// _stepRewardIcons.
		for( int i=0; i<4; i++ ) {
			var reward = _loopTF.FindChild( string.Format( "reward/reward_ic{0:D2}" , i ) ).gameObject.AddComponent<UIQuest_RewardIcon>();
			if( i < param.Count ) {
				var rewardData = new UIQuest_RewardIcon.RewardDispData();
				rewardData.clear_count = param[ i ].clear_count;
				var rewardParam = cmnUtilities.GetPresentData(param[ i ].type,param[ i ].object_id);
				rewardData.image_id    = rewardParam.icon_resource_id;
				rewardData.count  = param[i].count;
				// The cross flag is set only for CHARA and ITEM present types.
				rewardData.cross  = rewardParam.present_type_id == Table.ePresentTypeTable.CHARA || rewardParam.present_type_id == Table.ePresentTypeTable.ITEM;
				reward.InitStepReward( rewardData );

				// A step that has already been reached, for example clear_count 3 after 5 clears,
				// is marked at once without waiting for a report.
				if( rewardData.clear_count <= _questData.Progress._clearCount ) {
					reward.GetEffect(false);
				}
			} else {
				reward.gameObject.SetActive( false );
			}
			_stepRewardIcons.Add( reward );
		}

		// ラベル一括設定
		System.Array.ForEach( _tabFirst.GetComponentsInChildren<UILabel>() , v => v.text = "クリア報酬" );

		// クリア報酬
		var rewardGroupIds = new int[] { _questData.Master.reward_group_no0 , _questData.Master.reward_group_no1 , _questData.Master.reward_group_no2 , _questData.Master.reward_group_no3 };
		var rewardType     = new int[] { _questData.Master.random_reward0 , _questData.Master.random_reward1 , _questData.Master.random_reward2 , _questData.Master.random_reward3 };

		for( var i=0; i<4; ++i ) {
			var reward = _firstTF.FindChild( string.Format( "reward/reward_ic{0:D2}" , i ) ).gameObject.AddComponent<UIQuest_RewardIcon>();
			// NORMAL shows the first QuestReward row of the group, RANDOM shows a random icon, and
			// any other type hides the slot; the icon is added to _rewardIcons in every case.
			cmnUtilities.Switch<int>( rewardType[i] , new Dictionary<int, Action>()
			{
				{ Table.eQuestTable_RewardType.NORMAL , () => {	// クリア報酬
					var nornalReward = bsSingleton<gdTable>.Instance.QuestReward.EnumerateNum().FirstOrDefault( v => v.group_no == rewardGroupIds[i] );
					var data = new UIQuest_RewardIcon.RewardDispData();
					var rewardParam = cmnUtilities.GetPresentData(nornalReward.type,nornalReward.object_id);
					data.image_id    = rewardParam.icon_resource_id;
					data.count  = nornalReward.count;
					data.cross  = rewardParam.present_type_id == Table.ePresentTypeTable.CHARA || rewardParam.present_type_id == Table.ePresentTypeTable.ITEM;
					reward.Init( data );
				} },
				{ Table.eQuestTable_RewardType.RANDOM , () => {	// ランダム報酬
					reward.InitRandom();
				} },
			} , () => {
				reward.gameObject.SetActive( false );
			} );

			_rewardIcons.Add( reward );
		}

		// 切り替え
		_loopTF.gameObject.SetActive( false );
		// The tab handlers are set only after one frame, and EventDelegate.Set replaces whatever
		// was on onChange; until then, switching tabs does not swap the panels.
		StartCoroutine( cmnUtilities.WaitFrame( 1 , () => {
			EventDelegate.Set( _tabFirst.onChange , () => {
				_firstTF.gameObject.SetActive( true );
				_loopTF.gameObject.SetActive( false );
			} );
			EventDelegate.Set( _tabLoop.onChange , () => {
				_loopTF.gameObject.SetActive( true );
				_firstTF.gameObject.SetActive( false );
			} );
		} ) );

		// 格納するボタンを切り替える.
		_departButtons.gameObject.SetActive( false );
		_receiveButtons.gameObject.SetActive( false );
		_resultButtons.gameObject.SetActive( false );
		var btn = _receiveButtons;
		switch( _mode )
		{
		case Mode.Receive:					btn = _receiveButtons;		break;
		case Mode.Depart:					btn = _departButtons;		break;
		case Mode.ReceiveAndResult:			btn = _resultButtons;		break;
		case Mode.AutoResult:				btn = null;					break;
		}
		if( btn != null ) {
			btn.gameObject.SetActive( true );

			// Buttons are wired only on the set that is shown.
			_btns = new DetailButtons( btn , _questData );
		}
	}

	/// <summary>
	/// Wraps one gauge panel, rank or level, over an ExpData: DispUpdate draws the data's current
	/// state, and Coroutine steps the data until it is finished.
	/// </summary>
	public class ExpGauge
	{
		public UISlider _slider00;
		public UISlider _slider01;
		public UILabel _addExp;
		public UILabel _restExp;
		public UILabel _nextLevel;

		public Transform _effTf;

		public ExpData data;

		private string _nextLevelFormat;

		public ExpGauge( Transform tf , ExpData data )
		{
			this.data = data;

			// The rank panel has rankup_txt and the level panel has levelup_txt; whichever one
			// exists becomes the parent for the effect prefab.
			_effTf = tf.FindChild("rankup_txt") ?? tf.FindChild("levelup_txt");
			_addExp = tf.FindChild( "Label_txt00_num" ).GetComponent<UILabel>();
			// From here tf is the exp_gauge child, and the remaining lookups are relative to it.
			tf = tf.FindChild( "exp_gauge" );
			_restExp = tf.FindChild( "exp_gauge_base/Label_next_exp" ).GetComponent<UILabel>();
			_nextLevel = tf.FindChild( "exp_gauge_base/Label_txt00" ).GetComponent<UILabel>();
			_slider00 = tf.FindChild( "exp_gauge00" ).GetComponent<UISlider>();
			_slider01 = tf.FindChild( "exp_gauge01" ).GetComponent<UISlider>();

			// The prefab's label text is kept as a template in which "99" is the placeholder.
			_nextLevelFormat = _nextLevel.text;

			DispUpdate();
		}

		public void DispUpdate()
		{
			_addExp.text = string.Format( "{0}" , (long)data._addExp );
			// With no exp left, the "99まで" part becomes "MAX!!", the rest label is emptied and
			// both sliders are full.
			if( data._restExp == 0 ) {
				_nextLevel.text = _nextLevelFormat.Replace( "99まで" , "MAX!!" );
				_restExp.text = string.Empty;

				_slider00.value = 1.0f;
				_slider01.value = 1.0f;
			} else {
				// Example: at level 7 the "99" becomes "  8", padded to three characters.
				_nextLevel.text = string.Format( _nextLevelFormat.Replace( "99" , "{0,3}" ) , data._nowLevel + 1 );
				// The remaining exp is right-aligned in eight characters after "あと".
				_restExp.text = string.Format( "あと {0,8}" , (long)data._restExp );

				_slider00.value = data._gaugePer00;
				_slider01.value = data._gaugePer01;
			}
		}

		/// <summary>
		/// The start sound plays only when there is exp to add. Each frame the coroutine calls
		/// AddExp and redraws. When AddExp returns true, the previous effect is destroyed and a new
		/// one is created under _effTf. Afterwards _nowExp is pinned to _finishExp and drawn once
		/// more.
		/// </summary>
		public IEnumerator Coroutine( int levelup_resource_id )
		{
			GameObject eff = null;
			if( !data.IsFinish ) {
				bsSingleton<bsAudioManager>.Instance.SE_Play( Table.eSoundSETable.SE_124 );
			}

			while( !data.IsFinish ) {
				if( data.AddExp() ) {
					if( eff != null ) {
						GameObject.Destroy( eff );
					}
					eff = cmnUIUtility.CreatePrefab( levelup_resource_id , false , gdResource.SCOPE.SCENE );
					cmnUtilities.InitGameObject( eff , _effTf );

					bsSingleton<bsAudioManager>.Instance.SE_Play( Table.eSoundSETable.SE_125 );
				}
				DispUpdate();

				yield return null;
			}
			data._nowExp = data._finishExp;
			DispUpdate();
		}
	}

	/// <summary>
	/// btn_00 gets a new UIQuest_DepartButton component, while btn_01 and btn_02 use the UIButtonEx
	/// already on them.
	/// </summary>
	public class DetailButtons
	{
		public UIQuest_DepartButton _btn00;
		public UIButtonEx _btn01;
		public UIButtonEx _btn02;

		public DetailButtons( Transform parent , gdOutGameQuest data )
		{
			_btn00 = parent.FindChild( "btn_00" ).gameObject.AddComponent<UIQuest_DepartButton>();
			_btn01 = parent.FindChild( "btn_01" ).gameObject.GetComponent<UIButtonEx>();
			_btn02 = parent.FindChild( "btn_02" ).gameObject.GetComponent<UIButtonEx>();
		}
	}

	/// <summary>
	/// Must follow Init. AutoResult returns after starting QuestClear, before any use of _btns.
	/// ReceiveAndResult makes the first button receive and then report, and disables the third. The
	/// other modes pass the first button to the depart button with a stamina-checked callback.
	/// </summary>
	public void SetCallback( Action<Table.QuestTable.Param> receiveCallback , Action<Table.QuestTable.Param> clearCallback = null )
	{
		if( _mode == Mode.AutoResult ) {	// 未報告
			StartCoroutine( QuestClear( clearCallback ) );
			return;
		} else if( _mode == Mode.ReceiveAndResult ) {	// 報告可能（報告済み含む）
			// QuestClear starts only from ReceiveQuest's success action, so when the order limit
			// stops ReceiveQuest no report is made.
			EventDelegate.Set( _btns._btn00.GetComponent<UIButtonEx>().onClick , delegate() {
				StartCoroutine( this.ReceiveQuest( _questData.Master , () => StartCoroutine( this.QuestClear( clearCallback ) ) ) );
			} );
			// ボタン無効表示
			_btns._btn02.isEnabled = false;
		} else {
			// 出発ボタン.
			_btns._btn00.Init( _questData.Master , ( Table.QuestTable.Param q , Table.BattleTable.Param b ) =>
			{
				// Receive mode checks stamina, then accepts the quest, then sets the battle and
				// changes view; Depart mode skips the accept step.
				if( _mode == Mode.Receive ) {
					gdOutGame.Instance.StaminaCheck(
						this,
						b.need_stamina,
						delegate {
							StartCoroutine( this.ReceiveQuest( q , delegate {
								// クエストの難易度などに応じたバトルを設定しておく
								gdOutGame.Instance.QuestList.SetBattle_PvE( b );
								ViewHolder.ChangeView(Table.eViewSettingsTable.UIQuestFriendSelectView);
								Close();
							} ) );
						}
					);
				} else if( _mode == Mode.Depart ) {
					gdOutGame.Instance.StaminaCheck(
						this ,
						b.need_stamina ,
						( ) =>
						{
							// クエストの難易度などに応じたバトルを設定しておく
							gdOutGame.Instance.QuestList.SetBattle_PvE( b );
							ViewHolder.ChangeView(Table.eViewSettingsTable.UIQuestFriendSelectView);
							Close();
						}
					);
				}
			} );
		}

		// リストに戻るボタン.
		EventDelegate.Set( _btns._btn01.onClick , () =>
		{
			Close();
		} );

		// リタイアボタンを設定する.
		EventDelegate.Set( _btns._btn02.onClick , new EventDelegate( () =>
		{
			Table.QuestTable.Param master = _questData.Master;
			if( _mode == Mode.Receive )			// 受注する
			{
				StartCoroutine( ReceiveQuest( _questData.Master , () =>
				{
					UIDialogHolder.Open( Table.eDialogDataTable.QUEST_QUEST_ORDER );
					this.Close();
					receiveCallback.Invoke( master );
				} ) );
			}
			else if( _mode == Mode.Depart )		// リタイア
			{
				// Only the third dialog callback acts. After the cancel, the local quest state is
				// reset before receiveCallback is told.
				UIDialogHolder.Open( Table.eDialogDataTable.QUEST_QUEST_REVOCATION_CHECK ,
					new UIDialogHolder.DialogCallback(
						( UIDialog.ButtonIdx idx ) => {},
						( UIDialog.ButtonIdx idx ) => {},
						delegate( UIDialog.ButtonIdx idx )
						{
							base.StartCoroutine( new netSeqCancelQuest( delegate( bsNetReqCancelQuest.Result result )
							{
								bsSingleton<gdUserData>.Instance.Local.ResetQuest( master.selfId );
								receiveCallback.Invoke(master);
								this.Close();
								return true;
							} , master.selfId ) );
						}
					)
				);
			}
		} ) );

		// Gives the back button its own sound.
		_btns._btn01.SoundSEID = Table.eSoundSETable.SE_084;
	}

	/// <summary>
	/// The quest map's callbacks: the caller departs (stamina, battle, view change), cancels (its own
	/// confirm dialog) and takes the report itself; the details only report to the server first.
	/// </summary>
	public void SetCallback( Action<Table.QuestTable.Param , Table.BattleTable.Param> departCallback , Action<Table.QuestTable.Param> cancelCallback , Action<Table.QuestTable.Param> reportCallback )
	{
		// AutoResult has no buttons: the clear sequence starts at once.
		if( _mode == Mode.AutoResult ) {
			StartCoroutine( QuestClear( reportCallback ) );
			return;
		} else if( _mode == Mode.ReceiveAndResult ) {
			EventDelegate.Set( _btns._btn00.GetComponent<UIButtonEx>().onClick , delegate() {
				StartCoroutine( this.ReceiveQuest( _questData.Master , () => StartCoroutine( this.QuestClear( reportCallback ) ) ) );
			} );
			_btns._btn02.isEnabled = false;
		} else {
			// q and b pass through unchanged, so stamina and the view change are left to
			// departCallback.
			_btns._btn00.Init( _questData.Master , ( Table.QuestTable.Param q , Table.BattleTable.Param b ) => departCallback( q , b ) );
		}

		// リストに戻るボタン.
		EventDelegate.Set( _btns._btn01.onClick , () => Close() );
		// リタイアボタン.
		EventDelegate.Set( _btns._btn02.onClick , () => cancelCallback( _questData.Master ) );

		_btns._btn01.SoundSEID = Table.eSoundSETable.SE_084;
	}

	/// <summary>
	/// Stops with a dialog when the received count is at or above the limit, for example 10
	/// received against a limit of 10. Otherwise it runs the accept sequence and calls successed
	/// from its result callback, so the caller's next step follows the server's answer.
	/// </summary>
	private IEnumerator ReceiveQuest( Table.QuestTable.Param quest , Action successed )
	{
		if(gdOutGame.Instance.QuestList.ReceivedList.Count >= cmnConstProperty.Value(Table.eConstantPropertyTable.LIMIT_QUEST_ORDER_NUM)){
			UIDialogHolder.Open( Table.eDialogDataTable.QUEST_QUEST_ORDER_DISABLE );
			yield break;
		}

		yield return StartCoroutine( new netSeqAcceptQuest( ( result ) => { successed(); return true; } , quest.selfId ) );
	}

	/// <summary>
	/// クエスト報告: the quest is reported, then the rank and deck level gauges run up to the exp
	/// set in Init, the rewards now earned are marked, and the details close.
	/// </summary>
	private IEnumerator QuestClear( Action<Table.QuestTable.Param> clearCallback )
	{
		Table.QuestTable.Param master = _questData.Master;
		// Shown value only, one above the stored count: 4 earlier clears show as 5.
		int clearCount = _questData.Progress._clearCount + 1;

		// Nothing is shown unless the server took the report.
		bool success = false;
		yield return StartCoroutine( new netSeqReportQuest( ( result ) => { success = true; return true; } , master.selfId ) );
		if( !success ) yield break;

		// The rank gauge finishes before the level gauge starts; both stop at the finish exp set
		// in Init.
		yield return StartCoroutine( _rankGauge.Coroutine( Table.eResourceTable.rankup_txt ) );
		yield return StartCoroutine( _levelGauge.Coroutine( Table.eResourceTable.levelup_txt ) );

		// The clear rewards are marked obtained, and the clear count goes up.
		_rewardIcons.Where( v => v.gameObject.activeSelf ).ToList().ForEach( v => v.GetEffect( true ) );
		_clearCount.text = string.Format( "クエストクリア回数　{0}回" , clearCount );

		// Close only starts the tween, so clearCallback runs while the window still exists.
		Close();
		if( clearCallback != null ) clearCallback( master );
	}

	public void Close()
	{
		// The destroy is registered on tween 1's completion before that tween is played.
		_tween.Queue.AddCompletion( 1 , new EventDelegate( () =>
		{
			GameObject.Destroy( this.gameObject );
		} ) );
		_tween.Play( 1 , UITweenManager.Dir.Default , 0 );
	}

	public IEnumerator ChangeQuestRewardTap()
	{
		// Turns on every UIToggle on the loop tab's own object, not on its children, which selects
		// the loop tab; once Init's tab handlers are set, this shows the loop panel.
		Array.ForEach( _tabLoop.GetComponents<UIToggle>() , ( UIToggle v ) =>
		{
			v.Set( true );
		});

		yield break;
	}
}
