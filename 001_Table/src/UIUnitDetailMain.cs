/*
 * Fills a character detail screen from static state that one of the SetData methods must set
 * before the view is created, because OnAwake reads target, evolParam and dispQuestion once to
 * fill labels, sprites and the character image. The image loads in two asynchronous steps: the
 * front texture first, then the back texture, which is kept in _flipTex so the change button can
 * swap the two. The scale button toggles drag and pinch zoom by subscribing to the shared touch
 * singleton, and OnDestroy removes those subscriptions again. The lock button flips favorite_flg
 * on the character record and tracks the change in lockChanged.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

public class UIUnitDetailMain : UIBase
{
	// static member
	private static UnitDetailData target;
	private static EvolParam evolParam;
	private static bool dispQuestion;

	public static void SetData( gdCharacter chara )
	{
		// long.MaxValue is treated like -1, so that id is never looked up in the user's
		// characters.
		if ( chara.id == long.MaxValue ) {
			chara.id = -1;
		}
		if ( chara.id != -1 ) { // テンポラリーデータ以外は所持しているはずのデータにする
			chara = bsSingleton<gdUserData>.Instance.Character.GetCharacter( chara.id );
		}
		target = new UnitDetailData( chara );
		evolParam = null;
		dispQuestion = false;
	}
	/// <summary>
	/// Builds the view from a master table row alone, with no gdCharacter, and clears any evolution
	/// deltas and silhouette left by an earlier call.
	/// </summary>
	public static void SetData_Dic(Table.CharaTable.Param master)
	{
		target = new UnitDetailData(master);
		evolParam = null;
		dispQuestion = false;
	}
	/// <summary>
	/// Same lookup as SetData for ids other than -1, plus the deltas that OnAwake shows as signed
	/// values beside the base HP, AT and DF.
	/// </summary>
	public static void SetData_Evo( gdCharacter chara, int addAtk, int addDef, int addHp )
	{
		if(chara.id != -1)
		{
			chara = bsSingleton<gdUserData>.Instance.Character.GetCharacter( chara.id );
		}
		target = new UnitDetailData( chara );
		evolParam = new EvolParam( addAtk, addDef, addHp );
		dispQuestion = false;
	}
	
	/// <summary>
	/// Shows the evolution destination: it takes the first evolution row whose chara_id matches
	/// this character's master_id and builds the view from that destination's master row together
	/// with the current character. If either lookup fails, it logs an error and returns, so the
	/// static fields keep whatever the previous call set.
	/// </summary>
	public static void SetData_EvolPreview( gdCharacter chara )
	{
		Table.CharaEvolutionTable.Param evoInfo = bsSingleton<gdTable>.Instance.CharaEvolution.GetList().FirstOrDefault( (ev) => ev.chara_id == chara.master_id );
		if ( evoInfo == null ) {
			NativeLog.nPrintE( "Not found evolution destination info." );
			return;
		}
		Table.CharaTable.Param master_ = bsSingleton<gdTable>.Instance.Chara.Item(evoInfo.evolution_chara_id);
		if ( master_ == null ) {
			NativeLog.nPrintE( "Invalid evolution destination character." );
			return;
		}
		target = new UnitDetailData( master_, chara );
		evolParam = null;
		// Not yet collected in the book means the destination is drawn as a dark silhouette with
		// question marks.
		dispQuestion = !gdUserData.Collection.Book.IsCollected( master_.book_id );
	}

	/// <summary>
	/// Each entry pairs a child path under this view with the field that receives its component;
	/// the field names must match the declarations below.
	/// </summary>
	protected override List<UIComponentBase.Data> GetInitialData()
	{
		var list = new List<UIComponentBase.Data>();
		list.Add(new UIComponentBase.Data("status_set", "_statusTF", typeof(Transform), UIComponentBase.Data.Mode.Get));
		// キャラ画像
		list.Add(new UIComponentBase.Data("status_chr_tex/ui_chr_tex/chr_tex", "_chrTex", typeof(UITexture), UIComponentBase.Data.Mode.Get));
		list.Add(new UIComponentBase.Data("status_chr_tex/ui_chr_tex", "_chrTexTF", typeof(Transform), UIComponentBase.Data.Mode.Get));
		list.Add(new UIComponentBase.Data("status_chr_tex", "_dragObj", typeof(UIDragObject), UIComponentBase.Data.Mode.Get));
		
		// name
		list.Add(new UIComponentBase.Data("unit_name_win/unit_rarity_ic", "_rarity", typeof(UISprite), UIComponentBase.Data.Mode.Get));
		list.Add(new UIComponentBase.Data("unit_name_win/win_bar_color_t", "_nameColorT", typeof(UISprite), UIComponentBase.Data.Mode.Get));
		list.Add(new UIComponentBase.Data("unit_name_win/win_bar_color_b", "_nameColorB", typeof(UISprite), UIComponentBase.Data.Mode.Get));
		list.Add(new UIComponentBase.Data("unit_name_win/Label_chara_name", "_name", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		
		// status
		list.Add(new UIComponentBase.Data("status_set/status_win00/cost_win/Label_cost_num", "_cost", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		list.Add(new UIComponentBase.Data("status_set/status_win00/icon/type_ic", "_type_ic", typeof(UISprite), UIComponentBase.Data.Mode.Get));
		list.Add(new UIComponentBase.Data("status_set/status_win01", "_skill", typeof(SkillText), UIComponentBase.Data.Mode.Add));
		list.Add(new UIComponentBase.Data("status_set/status_win02", "_leaderSkill", typeof(SkillText), UIComponentBase.Data.Mode.Add));
		
		// Lv, 限界突破
		list.Add(new UIComponentBase.Data("status_set/status_win00/lv_win/Label_lv_num", "_lv", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		list.Add(new UIComponentBase.Data("status_set/status_win00/lv_win/exp_gauge_base/Label_next_exp", "_nextExp", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		list.Add(new UIComponentBase.Data("status_set/status_win00/lv_win/exp_gauge", "_nextExpGauge", typeof(UISlider), UIComponentBase.Data.Mode.Get));
		list.Add(new UIComponentBase.Data("status_set/status_win00/awake_win", "_awakeStars", typeof( AwakeStars ), UIComponentBase.Data.Mode.Add));
		// base HP AT DF
		list.Add(new UIComponentBase.Data("status_set/status_win00/HP_AT_DF_num/Label_HP_num00", "_baseHP", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		list.Add(new UIComponentBase.Data("status_set/status_win00/HP_AT_DF_num/Label_AT_num00", "_baseAT", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		list.Add(new UIComponentBase.Data("status_set/status_win00/HP_AT_DF_num/Label_DF_num00", "_baseDF", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		// eol HP AT DF
		list.Add(new UIComponentBase.Data("status_set/status_win00/HP_AT_DF_num/Label_HP_num01", "_addHP", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		list.Add(new UIComponentBase.Data("status_set/status_win00/HP_AT_DF_num/Label_AT_num01", "_addAT", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		list.Add(new UIComponentBase.Data("status_set/status_win00/HP_AT_DF_num/Label_DF_num01", "_addDF", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		// Luck
		list.Add(new UIComponentBase.Data("status_set/status_win00/luck_win/Label_luck_num", "_luck", typeof(UILabel), UIComponentBase.Data.Mode.Get));

        // ヒートナンバー
        list.Add(new UIComponentBase.Data("status_set/status_win03/settable_win/Label_settable_txt", "_settingText", typeof(UILabel), UIComponentBase.Data.Mode.Get));
        list.Add(new UIComponentBase.Data("status_set/status_win03/Label_settable_num", "_settingNumber", typeof(UILabel), UIComponentBase.Data.Mode.Get));

        // お気に入り
        list.Add(new UIComponentBase.Data("status_set/btn_lock", "_btnLock", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		// buttons
		list.Add(new UIComponentBase.Data("btn_set/btn_back", "_btnBack", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		list.Add(new UIComponentBase.Data("btn_set/btn_scale", "_btnScale", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		list.Add(new UIComponentBase.Data("btn_set/btn_change", "_btnChange", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		// 図鑑未登録だったらはてなマーク
		list.Add(new UIComponentBase.Data("detail_question", "_questionMarks", typeof(Transform), UIComponentBase.Data.Mode.Get));
		return list;
	}
	UITexture _chrTex;
	Transform _chrTexTF;
	UIDragObject _dragObj;

	UISprite _rarity;
	UISprite _nameColorT;
	UISprite _nameColorB;
	UILabel _name;

	UILabel _cost;
	UISprite _type_ic;
	SkillText _skill;
	SkillText _leaderSkill;
	UILabel _lv;
	UILabel _nextExp;
	UISlider _nextExpGauge;
	AwakeStars _awakeStars;
	UILabel _baseHP;
	UILabel _baseAT;
	UILabel _baseDF;
	UILabel _addHP;
	UILabel _addAT;
	UILabel _addDF;
	UILabel _luck;

    UILabel _settingText;
    UILabel _settingNumber;

    UIButtonEx _btnLock;
	UIButtonEx _btnBack;
	UIButtonEx _btnScale;
	UIButtonEx _btnChange;
	Transform _statusTF;
	Transform _questionMarks;
	/// <summary>
	/// Flips on every lock press, so it is true only after an odd number of presses, when the
	/// favorite flag differs from its value at opening.
	/// </summary>
	public bool lockChanged;

	/// <summary>
	/// Holds whichever of the front and back textures is not shown; it stays null until the back
	/// texture has loaded.
	/// </summary>
	UnityEngine.Texture _flipTex;
	/// <summary>
	/// Texture scale captured at pinch start, so each pinch multiplies from that value rather than
	/// compounding.
	/// </summary>
	float _beginTexScale = 1;

	public gdCharacter lockChangeTarget { get { return target.data; } }

	protected override void OnAwake()
	{
		base.OnAwake();

		Table.ImageOffsetTable.Param imageOffset = null;
		// Only the first row matching this character's resource set and the STATUS_DETAIL type is
		// used; with no match the position is not shifted.
		var imageOffsetList = bsSingleton<gdTable>.Instance.ImageOffset.EnumerateNum().Where(p => p.resource_set_id == target.master.chara_resouce_set_id && p.type == Table.eImageOffsetTable_OffsetType.STATUS_DETAIL).ToList();
		if (imageOffsetList.Count > 0)
		{
			imageOffset = imageOffsetList[0];
		}
		_chrTex.transform.localPosition += imageOffset == null ? new Vector3(0, 0, 0) : new Vector3(imageOffset.ofs_x, imageOffset.ofs_y, imageOffset.ofs_z);
		var scale = imageOffset == null ? new Vector3(1000f, 1000f, 1f) : new Vector3(imageOffset.ofs_w, imageOffset.ofs_h, 1f);
		// ofs_w and ofs_h are thousandths of the base size, so 1000 keeps the size. For example, a
		// width of 512 with ofs_w 1500 becomes 768. Without an offset row the scale is 1000, which
		// keeps the size.
		_chrTex.width = (int)(_chrTex.width * (scale.x / 1000f));
		_chrTex.height = (int)(_chrTex.height * (scale.y / 1000f));

        // 図鑑想起画面作成
        _questionMarks.gameObject.SetActive( dispQuestion );
		// Silhouette mode: the image is tinted to a near-black colour and zooming is blocked, so
		// only the outline can be seen.
		if ( dispQuestion ) {
			Color c;
			if ( ColorUtility.TryParseHtmlString( "#363636FF", out c ) ) {
				_chrTex.color = c;
			}
			_btnScale.isEnabled = false; // 図鑑想起の場合、拡大縮小無効
		}
		_btnChange.isEnabled = false; // 裏描画完了までは無効

		// キャラ画像表示
		_chrTex.mainTexture = null;
		// The back texture request starts only after the front one arrives, so the change button
		// turns on only once both textures exist.
		StartCoroutine( cmnUtilities.WaitResourceAsync<UnityEngine.Texture>( target.resourceId.tex2df_resource_id, ( UnityEngine.Texture frontTex ) => {
			_chrTex.mainTexture = frontTex;
			StartCoroutine( cmnUtilities.WaitResourceAsync<UnityEngine.Texture>( target.resourceId.tex2db_resource_id, ( UnityEngine.Texture backTex ) => {
				_flipTex = backTex;
				_btnChange.isEnabled = true;
			}) );
		}) );
		_dragObj.enabled = false; // 初期化        
		// name
		_name.text = cmnTableString.GetName( target.master.name_id );
		// attribute_id is 1-based while sprite names start at 00; for example attribute 3 gives
		// "status_name_win_bar02". The same offset is used for the element icon below.
		_nameColorB.spriteName = _nameColorT.spriteName = string.Format( "status_name_win_bar{0:D2}", target.master.attribute_id - 1 );
		_rarity.spriteName = target.GetRaritySpriteName();
		// status
		_cost.text = string.Format( "Cost {0, 2}", target.master.deck_cost );
		_type_ic.spriteName = string.Format( "element_type_ic{0:D2}", target.master.attribute_id - 1 );
		_baseHP.text = string.Format( "{0, 5}", target.hp );
		_baseAT.text = string.Format( "{0, 5}", target.atk );
		_baseDF.text = string.Format( "{0, 5}", target.def );
		// Only SetData_Evo sets evolParam, so in every other mode the delta labels are blank.
		if ( evolParam != null ) {
			_addHP.text = cmnUtilities.ToSignedString( evolParam.addHp, "±０" );
			_addAT.text = cmnUtilities.ToSignedString( evolParam.addAtk, "±０" );
			_addDF.text = cmnUtilities.ToSignedString( evolParam.addDef, "±０" );
		} else {
			_addHP.text = string.Format( "" );
			_addAT.text = string.Format( "" );
			_addDF.text = string.Format( "" );
		}
		// With no owned character record, the level shows as 1, luck shows "--" and the gauge is
		// empty.
		if (target.data != null)
		{
			_lv.text = string.Format("Lv.{0}/{1}", target.lv, target.maxLevel );
			_luck.text = string.Format( "{0}", target.data.luck );
			_nextExp.text = string.Format( "あと {0, 7}", target.restExp );
			_nextExpGauge.value = target.nextExpPer;
			_awakeStars.SetStars(target.data.extend_limit, target.data.extend);
		}
		else
		{
			_lv.text = string.Format("Lv.{0}", 1);
			_luck.text = string.Format("{0}", "--" );
			_nextExp.text = string.Format( "あと {0, 7}", target.restExp );
			_nextExpGauge.value = 0;
			var extend = 0;
			
			// Number of awakening steps from the master limits; for example, ex_level_limit 80,
			// level_limit 50 and ex_add_level 10 give 3 stars, none filled. A zero step size
			// leaves it at 0 instead of dividing by zero.
			if (target.master.ex_add_level != 0)
			{
				extend = (target.master.ex_level_limit - target.master.level_limit) / target.master.ex_add_level;
			}

			_awakeStars.SetStars(extend, 0);
		}

		_skill.InitCardSkill(target.master.selfId, target.skill_level );
		_leaderSkill.Init( target.leaderSkill );

        // ヒートナンバー
        _settingText.text = "ヒートナンバー";
        var heat = new gdHeatNum(target.master.heat_number_id);
        _settingNumber.text = heat.CreateSettingNumberText();

        // events
        EventDelegate.Set(_btnBack.onClick, () => {
			ViewHolder.BackView();
		});
		// Changes the favorite flag directly on the shown character record; this button is visible
		// only when that record exists.
		EventDelegate.Set(_btnLock.onClick, () => {
			target.data.favorite_flg = !target.data.favorite_flg;
			lockChanged = !lockChanged;
			SetLockButton();
		});
		// Turning drag on also enables multi-touch and subscribes the pinch handlers, and turning
		// it off undoes both. The button sprite switches between the 01a and 01b variants to show
		// the state.
		EventDelegate.Set(_btnScale.onClick, () => {
			_dragObj.enabled = !_dragObj.enabled;
			bsSingleton<bsInputTouch>.Instance.MultiTouchEnabled = _dragObj.enabled;
			if ( _dragObj.enabled ) {
				bsSingleton<bsInputTouch>.Instance.OnPinchBegin += Instance_OnPinchBegin;
				bsSingleton<bsInputTouch>.Instance.OnPinch += Instance_OnPinch;
				bsSingleton<bsInputTouch>.Instance.OnPinchEnd += Instance_OnPinchEnd;
				cmnUIUtility.SpriteNameReplace( _btnScale, "01a", "01b" );
			} else {
				bsSingleton<bsInputTouch>.Instance.OnPinchBegin -= Instance_OnPinchBegin;
				bsSingleton<bsInputTouch>.Instance.OnPinch -= Instance_OnPinch;
				bsSingleton<bsInputTouch>.Instance.OnPinchEnd -= Instance_OnPinchEnd;
				cmnUIUtility.SpriteNameReplace( _btnScale, "01b", "01a" );
			}
		});
		EventDelegate.Set(_btnChange.onClick, () => {
			var t = _chrTex.mainTexture;
			_chrTex.mainTexture = _flipTex;
			_flipTex = t;
		});
		// ロック処理
		if ( target.data == null || target.data.id == -1 || target.data.id == long.MaxValue ) {
			_btnLock.gameObject.SetActive( false );
		} else {
			SetLockButton();
		}
	}
	/// <summary>
	/// When the character is a favorite, ic00a is replaced by ic00b and the sound is SE_089;
	/// otherwise the names are swapped first, so ic00b goes back to ic00a and the sound is SE_088.
	/// </summary>
	void SetLockButton()
	{
        string onSprite = "ic00a";
        string offSprite = "ic00b";
		if ( !target.data.favorite_flg ) {
            string t = onSprite;
            onSprite = offSprite;
            offSprite = t;
		}
		cmnUIUtility.SpriteNameReplace( _btnLock, onSprite, offSprite );
		_btnLock.SoundSEID = target.data.favorite_flg ? Table.eSoundSETable.SE_089 : Table.eSoundSETable.SE_088;
	}
	
	/// <summary>
	/// Dragging is paused while pinching, and OnPinchEnd turns it back on only if multi-touch is
	/// still enabled.
	/// </summary>
	void Instance_OnPinchBegin( float scale )
	{
		_beginTexScale = _chrTexTF.localScale.x;
		_dragObj.enabled = false;
	}
	
	void Instance_OnPinch( float scale )
	{
		// The scale is kept between 0.7 and 2; for example, a start of 1.5 with a pinch factor of
		// 1.6 would give 2.4 and is clamped to 2.
		_chrTexTF.localScale = Vector3.one * Mathf.Clamp( _beginTexScale * scale, 0.7f, 2 );
	}
	
	void Instance_OnPinchEnd()
	{
		_dragObj.enabled = bsSingleton<bsInputTouch>.Instance.MultiTouchEnabled;
	}
	
	/// <summary>
	/// Runs even if zoom was never turned on; removing a handler that was never added is harmless
	/// for C# events, and multi-touch is always reset.
	/// </summary>
	void OnDestroy()
	{
		bsSingleton<bsInputTouch>.Instance.MultiTouchEnabled = false;
		bsSingleton<bsInputTouch>.Instance.OnPinchBegin -= Instance_OnPinchBegin;
		bsSingleton<bsInputTouch>.Instance.OnPinch -= Instance_OnPinch;
		bsSingleton<bsInputTouch>.Instance.OnPinchEnd -= Instance_OnPinchEnd;
	}

	// 進化時追加パラメーター
	class EvolParam
	{
		public readonly int addAtk;
		public readonly int addDef;
		public readonly int addHp;
		public EvolParam( int atk, int def, int hp )
		{
			addAtk = atk;
			addDef = def;
			addHp = hp;
		}
	}
}
