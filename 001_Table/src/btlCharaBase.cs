/*
 * Holds the shared state and presentation logic for one battle character, either a summoned unit
 * or an enemy; subclasses supply stats, buff rules and skill rules through the abstract members at
 * the end. The constructor binds the character to the battle singleton, its operator and a slot
 * index, and creates its four effect holders and its buff data. CreateGOChara reads attribute,
 * size and boss flag from the concrete subclass and passes them to InstantiateChara.
 * InstantiateChara builds the GameObject, attaches the matching UI component, caches the front,
 * back and pos children, and sets up materials and the opening animations. The rendering and
 * animation helpers then work on that cached hierarchy, and most of them log and return early when
 * it has not been built yet or DestroyGoChar has cleared it.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// バトルキャラクター 基底クラス
/// </summary> 
public abstract class btlCharaBase {

	/// <summary>
	/// キャラクタータイプ
	/// </summary>
	public enum TYPE {
		SUMMON,	//召喚獣
		ENEMY,	//敵
	};

	/// <summary>
	/// Battle singleton captured in the constructor; it is used here for the resource manager, the
	/// card control and GameObject destruction.
	/// </summary>
	private battleMain m_btl;
	
	// キャラクターデータ
	protected battleCommon.cCHARA m_cChara;

	// キャラクター位置
	protected Vector3 m_vOrgPos;

	// Tween?
	protected bool m_bTween;

	/// <summary>
	/// カードの修正値
	/// </summary>
	protected int m_iCardCorrect;

	// ステータス
	protected battleCommon.eCHARA_STATE m_eState;

	// GameObject
	protected GameObject m_goCharPar;      // Character Parent 親（スキルで動かすのでAnimationがあるGameObjectを子にする）
	/// <summary>
	/// m_goChar is created by InstantiateChara and nulled by DestroyGoChar, and nearly every helper
	/// below checks it for null first; m_goCharPar is positioned and used as its parent, but this
	/// class does not create it.
	/// </summary>
	protected GameObject m_goChar;         // Character
	/// <summary>
	/// Front and back are the two renderers that GetCharaRendererList collects for alpha, colour,
	/// shader and emission changes.
	/// </summary>
	protected GameObject m_goCharFront;    // Front
	protected GameObject m_goCharBack;     // Back
	/// <summary>
	/// Receives the enemy Y offset and scale in InstantiateChara and the X shift in SetPosGoX; both
	/// skip their work when the prefab has no "pos" child.
	/// </summary>
	protected GameObject m_goCharPos;      // キャラ位置のGameObject（倍率や左右の位置をいじる）

	/// <summary>
	/// 弾リスト
	/// </summary>
	public List<btlBullet>			m_listBullet = new List<btlBullet>();

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public btlCharaBase( sbyte index, btlOpeBase opeBase ){
		// The singleton is taken first because InstantiateChara and DestroyGoChar reach resources
		// and destruction through it; each effect holder and the buff data receive this instance
		// so they can act on this character.
		m_btl = battleMain.GetInstance();
		CharaIndex = index;
		OpeBase = opeBase;

		// Starts as an empty list rather than null, so callers can iterate it before any card
		// skill has been invoked.
		ListCardSkillInvoke = new List<battleCommon.cCardSkill>();

		EffOnce = new btlEffChara( this );
		EffAtk = new btlEffChara( this );
		EffDamage = new btlEffChara( this );
		EffCritical = new btlEffChara( this );
		BuffData = new btlBuffData( this );
	}

	/// <summary>
	/// バフ
	/// </summary>
	public virtual btlBuffData BuffData { get; protected set; }

	/// <summary>
	/// btlOpeBase.
	/// </summary>
	/// <value>The btl ope base.</value>
	public btlOpeBase OpeBase {
		// Provides FieldPos for placement in CreateGOChara and CardCtrlOwner for damage matching
		// and save data.
		get;
		private set;
	}

	/// <summary>
	/// Slot index set by the constructor and again by RestoreSaveData; it selects the parent
	/// position through battleCommon.GetCharaPos and is matched against damage entries in
	/// GetAtkDamageTotal.
	/// </summary>
	public sbyte CharaIndex {
		get;
		private set;
	}

	/// <summary>
	/// カードスキル発動中リスト
	/// </summary>
	public List<battleCommon.cCardSkill> ListCardSkillInvoke {
		get;
		private set;
	}
	// キャラクターのスキル関係のプロパティ
	/// <summary>
	/// 攻撃したときにリストアップされたデータ
	/// </summary>
	public btlDamage.AttackCharaData AtkCharaData {
		// Null means no attack has been listed yet; the *AtkData getters below then fall back to
		// master values. GetSaveDataBase and RestoreSaveData pass this object by reference.
		get;
		set;
	}

	/// <summary>
	/// 単発エフェクト
	/// </summary>
	public btlEffChara EffOnce {
		get;
		private set;
	}

	/// <summary>
	/// 攻撃エフェクト
	/// </summary>
	public btlEffChara EffAtk {
		get;
		private set;
	}

	/// <summary>
	/// ダメージエフェクト
	/// </summary>
	public btlEffChara EffDamage {
		get;
		private set;
	}

	/// <summary>
	/// クリティカルエフェクト
	/// </summary>
	public btlEffChara EffCritical {
		get;
		private set;
	}

	//-------------------------------------
	// Get キャラクター情報
	//-------------------------------------
	/// <summary>
	/// 攻撃データが有効な場合trueを返す
	/// </summary>
	public bool IsAtkDataEnable(){
		// Any missing link in the chain, or an empty damage list, counts as no data, so
		// GetAtkDamageTotal can return 0 without touching the list.
		if( AtkCharaData == null || AtkCharaData.listDamageTakenData == null || AtkCharaData.listDamageTakenData.Count <= 0 ){
			// どれかが無効
			return false;
		}
		return true;
	}

	// Get Masterデータ
	public int GetCharaMasterID(){
		return m_cChara.iMasterID;
	}
	public int GetCharaLevel(){
		return m_cChara.iCharaLv;
	}
	public int GetAttrib(){
		return m_cChara.iAttrib;
	}
	/// <summary>
	/// 攻撃モーションを返す
	/// </summary>
	/// <returns>The atk motion.</returns>
	public int GetAtkMotion(){
		return m_cChara.iAtkMotion;
	}
	/// <summary>
	/// 攻撃種類を返す
	/// </summary>
	/// <returns>The atk type.</returns>
	public int GetAtkType(){
		return m_cChara.iAtkType;
	}
	public int GetRarity(){
		return m_cChara.iRarity;
	}
	public sbyte GetCharaSize() {
		return m_cChara.nSize;
	}
	public int GetSkillLevelBase(){
		return m_cChara.iSkillLevel;
	}

	/* 復活 */
	/// <summary>
	/// 復活属性
	/// </summary>
	/// <returns>The attrib atk data.</returns>
	public int GetAttribAtkData(){
		// With no attack data the master attribute is used; otherwise the attack data's attribute
		// replaces it. The next two getters follow the same rule for motion and type.
		if (AtkCharaData == null) {
			return m_cChara.iAttrib;
		}
		return AtkCharaData.attribute;
	}
	/// <summary>
	/// 復活攻撃モーション
	/// </summary>
	public int GetAtkMotionAtkData(){
		if (AtkCharaData == null) {
			return m_cChara.iAtkMotion;
		}
		return AtkCharaData.atkMotion;
	}
	/// <summary>
	/// 復活攻撃種類
	/// </summary>
	/// <returns>The atk type atk data.</returns>
	public int GetAtkTypeAtkData(){
		if (AtkCharaData == null) {
			return m_cChara.iAtkType;
		}
		return AtkCharaData.atkType;
	}

	/// <summary>
	/// カードの補正値を返す
	/// </summary>
	public int GetCardCorrect() {
		return m_iCardCorrect;
	}

	/// <summary>
	/// カードの補正値をセットする
	/// </summary>
	public void SetCardCorrect( int iVal ) {
		// Only stored here; it is written to and read back from the save data.
		m_iCardCorrect = iVal;
	}

	/// <summary>
	/// キャラクターの位置情報をセットする
	/// </summary>
	public void SetOrgPos( Vector3 vPos ) {
		m_vOrgPos = vPos;
	}
	
	/// <summary>
	/// キャラクターの位置情報を取得する
	/// </summary>
	public Vector3 GetOrgPos() {
		return m_vOrgPos;
	}

	/// <summary>
	/// Tweenフラグを取得する
	/// </summary>
	public bool GetTween() {
		return m_bTween;
	}

	/// <summary>
	/// Tweenフラグを設定する
	/// </summary>
	public void SetTween(bool bTF) {
		m_bTween = bTF;
	}

	/// <summary>
	/// キャラクター状態の取得
	/// </summary>
	public battleCommon.eCHARA_STATE GetState() {
		return m_eState;
	}
	
	/// <summary>
	/// キャラクター状態の設定
	/// </summary>	
	public void SetState( battleCommon.eCHARA_STATE eVal ) {
		m_eState = eVal;
	}

	/// <summary>
	/// キャラクターのParent GameObjectを取得する
	/// (スキルによって動かすのでエフェクトのGameObject(親)はもう一つ下に作る。この親を取得する)
	/// </summary>
	public GameObject GoCharPar {
		get {
			return m_goCharPar;
		}
	}

	/// <summary>
	/// キャラクターのGameObjectを取得する
	/// </summary>
	public GameObject GoChar {
		get {
			return m_goChar;
		}
	}
	
	/// <summary>
	/// キャラクターFrontのGameObjectを取得する
	/// </summary>
	public GameObject GoCharFront {
		get {
			return m_goCharFront;
		}
	}
	
	/// <summary>
	/// キャラクターBackのGameObjectを取得する
	/// </summary>
	public GameObject GoCharBack {
		get {
			return m_goCharBack;
		}
	}

	/// <summary>
	/// GO削除
	/// </summary>
	public void DestroyGoChar(){
		// キャラクター（子孫のGOも削除される）
		m_btl.DestroyGO(m_goChar, 0f);
		// The root is destroyed together with its descendants, so all four cached child references
		// are nulled and later null checks see the character as having no GameObject; m_goCharPar
		// is left as it is.
		m_goChar = null;
		m_goCharFront = null;
		m_goCharBack = null;
		m_goCharPos = null;
	}

	/// <summary>
	/// BattleUICharacterコンポーネントがある場合、trueを返す
	/// </summary>
	public bool IsExistBattleUIChara(){
		// Unlike GetBattleUICharacter, this check logs nothing, so it can be used as a quiet test.
		if( m_goChar == null ){
			return false;
		}
		BattleUICharacter btlUIChara = m_goChar.GetComponent<BattleUICharacter>();
		if( btlUIChara == null ){
			return false;
		}
		return true;
	}

	/// <summary>
	/// BattleUICharacter取得
	/// </summary>
	public BattleUICharacter GetBattleUICharacter(){
		// Before InstantiateChara it warns and returns null; a missing component is logged as an
		// error but null is still returned, and InstantiateChara and ApplySkillDamage call into
		// the result directly.
		if( m_goChar == null ){
			NativeLog.nPrintW( "GO取得前にGetBattleUICharacterが呼ばれた" );
			return null;
		}
		BattleUICharacter btlUIChara = m_goChar.GetComponent<BattleUICharacter>();
		if( btlUIChara == null ){
			Debug.LogError( "BattleUICharacterがここで取れないのはおかしい。召喚獣か敵かで処理分岐されてないとか" );
		}
		return btlUIChara;
	}
	
	//-------------------------------------
	// スキルレベル
	//-------------------------------------
	/// <summary>
	/// Gets the skill level.
	/// </summary>
	/// <returns>The skill level.</returns>
	public int GetSkillLevel(){
		// Level = base + subclass buff modifier, plus, for summons only, the SKILL_EFFECT_UP boost
		// integer-divided by 100, then floored at 0. Example: base 3, buff -1, boost 250 gives 3 -
		// 1 + 2 = 4; base 1, buff -3 gives -2, clamped to 0.
		int ret = m_cChara.iSkillLevel;
		ret += GetBuffSkillLevelUpDown();
		if( GetCharaType() == TYPE.SUMMON ){
			int boostRatio = gdUserData.Battle.GetBoostValue( Table.eBoostEffectTypeTable.SKILL_EFFECT_UP );
			ret += boostRatio / 100;
		}
		ret = Mathf.Max( ret, 0 );
		return ret;
	}
	/// <summary>
	/// Gets the skill ratio.
	/// </summary>
	/// <returns>The skill ratio.</returns>
	/// <param name="paramA">Param a.</param>
	/// <param name="paramB">Param b.</param>
	public int GetSkillRatio( int paramA, int paramB ){
		int skillLevel = GetSkillLevel();
		// Level 0 is replaced by 0.5 so paramB still contributes half a step instead of nothing.
		float SL = ((skillLevel > 0)? skillLevel : 0.5f);
		float skillCombiRatio = 1f;
		float lsSkillRatio = 1f;
		// Only summons bring combination and LS multipliers; enemies keep both at 1.
		btlCharaSummon chara_summon = this as btlCharaSummon;
		if( chara_summon != null ){
			skillCombiRatio = chara_summon.SkillCombiRatio;
			lsSkillRatio = chara_summon.LSSkillRatio;
		}
		// Example: paramA 100, paramB 20, level 3, combi 1.5, LS 1.2 gives (100 + 20*3*1.5) * 1.2
		// = 228; an enemy at level 0 gives 100 + 20*0.5 = 110. RoundToInt sends exact halves to
		// the even integer, so 10.5 becomes 10.
		int ret = Mathf.RoundToInt(( paramA + paramB * SL * skillCombiRatio ) * lsSkillRatio );
		return ret;
	}

	/// <summary>
	/// Gets the skill ratio0 1.
	/// </summary>
	/// <returns>The skill ratio0 1.</returns>
	/// <param name="cardSkill_">Card skill.</param>
	public int GetSkillRatio01( battleCommon.cCardSkill cardSkill_ ){
		// A null card skill yields 0 without calling GetSkillRatio; each of these four helpers
		// pairs adjacent parameters (0-1, 2-3, 4-5, 6-7) as base value and per-level growth.
		if( cardSkill_ == null ){
			return 0;
		}
		return GetSkillRatio( cardSkill_.Param0, cardSkill_.Param1 );
	}
	/// <summary>
	/// Gets the skill ratio2 3.
	/// </summary>
	/// <returns>The skill ratio2 3.</returns>
	/// <param name="cardSkill_">Card skill.</param>
	public int GetSkillRatio23( battleCommon.cCardSkill cardSkill_ ){
		if( cardSkill_ == null ){
			return 0;
		}
		return GetSkillRatio( cardSkill_.Param2, cardSkill_.Param3 );
	}
	/// <summary>
	/// Gets the skill ratio4 5.
	/// </summary>
	/// <returns>The skill ratio4 5.</returns>
	/// <param name="cardSkill_">Card skill.</param>
	public int GetSkillRatio45( battleCommon.cCardSkill cardSkill_ ){
		if( cardSkill_ == null ){
			return 0;
		}
		return GetSkillRatio( cardSkill_.Param4, cardSkill_.Param5 );
	}

	/// <summary>
	/// Gets the skill ratio6 7.
	/// </summary>
	/// <returns>The skill ratio6 7.</returns>
	/// <param name="cardSkill_">Card skill.</param>
	public int GetSkillRatio67( battleCommon.cCardSkill cardSkill_ ){
		if( cardSkill_ == null ){
			return 0;
		}
		return GetSkillRatio( cardSkill_.Param6, cardSkill_.Param7 );
	}

	/// <summary>
	/// Gets the skill ratio for atk23.
	/// </summary>
	/// <returns>The skill ratio for atk23.</returns>
	/// <param name="cardSkill_">Card skill.</param>
	public int GetSkillRatioForAtk23( battleCommon.cCardSkill cardSkill_ ){
		// Named forwarders: the attack ratio uses the 2-3 pair and the enhance/weaken ratio uses
		// the 4-5 pair.
		return GetSkillRatio23( cardSkill_ );
	}
	/// <summary>
	/// Gets the skill ratio for enhance weaken45.
	/// </summary>
	/// <returns>The skill ratio for enhance weaken45.</returns>
	/// <param name="cardSkill_">Card skill.</param>
	public int GetSkillRatioForEnhanceWeaken45( battleCommon.cCardSkill cardSkill_ ){
		return GetSkillRatio45( cardSkill_ );
	}

//-----------------------------------------
// メソッド(public)
//-----------------------------------------
	/// <summary>
	/// キャラクターオブジェクトを複製する
	/// </summary>
	public void CreateGOChara( bool bSE ) {
		// Summons always get boss flag 0, while enemies use GetEnemyType; InstantiateChara
		// compares that flag with 1 for the UI component and also uses it as a column index into
		// the animation-name table.
		int			iAttrib = 0;				// 属性
		sbyte		nSize = 0;					// サイズ
		sbyte		nBoss = 0;					// ボスかどうか
		
		//--------------------------------
		// キャラクター
		//--------------------------------
		if (GetCharaType () == TYPE.SUMMON) {
			btlCharaSummon cSummon = this as btlCharaSummon;
			// A failed cast logs and returns before anything is instantiated, leaving m_goChar
			// unchanged.
			if( cSummon == null ){
				Debug.LogError( "CreateGOCharaのキャストエラー" );
				return;
			}
			iAttrib = cSummon.GetAttrib ();
			nSize = cSummon.GetCharaSize ();
			nBoss = 0;
		
		} else {
			btlCharaEnemy cEnemy = this as btlCharaEnemy;
			if( cEnemy == null ){
				Debug.LogError( "CreateGOCharaのキャストエラー" );
				return;
			}
			iAttrib = cEnemy.GetAttrib ();
			nSize = cEnemy.GetCharaSize ();
			nBoss = cEnemy.GetEnemyType ();
		}

		InstantiateChara( OpeBase.FieldPos, iAttrib, bSE, nSize, nBoss );
	}
	
	/// <summary>
	/// キャラの生成
	/// </summary>
	/// <param name="eFieldPos"></param>
	/// <param name="iAttrib"></param>
	/// <param name="bSE"></param>
	/// <param name="nSize"></param>
	/// <param name="nBoss"></param>
	public void InstantiateChara( battleCommon.eFIELD_POS eFieldPos, int iAttrib, bool bSE, sbyte nSize, sbyte nBoss) {
		Vector3 stPos = Vector3.zero;				// キャラクター位置
		Vector3 stRotate = Vector3.zero;			// キャラクター回転角

		// An existing GameObject is logged as an error and destroyed, so a second call replaces
		// the old hierarchy rather than leaving two.
		if( m_goChar != null ){
			NativeLog.nPrintE( "InstantiateChara charaType=" + GetCharaType() + ", CharaIndex=" + CharaIndex );
			DestroyGoChar();
		}

		// お辞儀させる
		float		fRotY = (GetCharaType () == TYPE.ENEMY) ? 180.0f : 0.0f;	// 回転Y角

		//--------------------
		// 生成
		//--------------------
		m_goChar = (GameObject)UnityEngine.Object.Instantiate( m_btl.ResManager.GetCharaPrefab( nSize ), stPos, Quaternion.identity );

		// One UI component is added per type: an enemy gets the boss component only when nBoss is
		// exactly 1 and the plain enemy component for any other value. GetBattleUICharacter below
		// depends on one of them being present.
		switch( GetCharaType() ){
		case TYPE.SUMMON:
			m_goChar.AddComponent<BattleUICharacterSummon>();
			break;
		case TYPE.ENEMY:
			if( nBoss == 1 ){
				m_goChar.AddComponent<BattleUICharacterBoss>();
			} else {
				m_goChar.AddComponent<BattleUICharacterEnemy>();
			}
			break;
		default:
			NativeLog.nPrintE( "未実装のUIキャラタイプ[" + GetCharaType() + "]" );
			break;
		}

		// Children are found by name, so the prefab must contain "front", "back" and "pos" for the
		// renderer and position helpers to do anything.
		if( m_goChar != null ) {
			m_goCharFront = m_goChar.FindInChildren( "front" );
			m_goCharBack = m_goChar.FindInChildren( "back" );

			m_goCharPos = m_goChar.FindInChildren( "pos" );
		}

		// Init runs only after the component exists and the children are cached.
		BattleUICharacter btlUIChara = GetBattleUICharacter();
		btlUIChara.Init( this );

		// 親のオブジェクトの位置、回転角をセットする
		m_goCharPar.transform.localPosition = battleCommon.GetCharaPos(eFieldPos, CharaIndex);
		m_goCharPar.transform.localScale = new Vector3( 1, 1, 1 );
		// fRotY is 180 for enemies and 0 for summons, and it is applied to the parent, not the
		// child.
		stRotate.Set( 0f, fRotY, 0.0f );						// お辞儀させる
		Quaternion qtPar = Quaternion.Euler ( stRotate );
		m_goCharPar.transform.localRotation = qtPar;
		
		// 親と子衣装を紐付ける
		m_goChar.transform.parent = m_goCharPar.transform;
		
		// 子のオブジェクトの位置調整
		m_goChar.transform.localRotation = Quaternion.identity;
		// The child's rotation is reset before this so only the parent carries the 180-degree
		// turn.
		m_goChar.transform.localPosition = new Vector3( 0, 100, 0 );	// 初期ポジションは上に

		//---------------------------
		// マテリアル貼り付け
		//---------------------------
		// キャラテクスチャを貼り付ける
		int masterCharaId = GetCharaMasterID();
		// Front and back share one texture chosen from the master ID; this call also resets each
		// colour to opaque white.
		this.SetCharaMaterialByMasterCharaId( "front", masterCharaId );
		this.SetCharaMaterialByMasterCharaId( "back", masterCharaId );
		
		// 透明にしておく
		float fVal = 0.0f;
		// Non-bosses start at alpha 0 so CharaAlphaInAnimStart can fade them in; bosses start
		// fully opaque. This must come after the texture calls above, because they reset alpha to
		// 1.
		if( nBoss != 0 ){
			fVal = 1.0f;
		}
		SetCharaMaterialAlpha( fVal );
		
		// 属性テクスチャを貼り付ける
		int iTypeIn = 0;
		if (GetCharaType () == TYPE.ENEMY) {
			iTypeIn = 1;
		}

		Texture2D cTex = m_btl.ResManager.GetTexMaker();
		SetMakerMaterial( "in", iAttrib, ref cTex );
		SetMakerMaterial( "out", iTypeIn, ref cTex );
	
		// 加算エフェクトは消す
		SetCharaMaterial( "add" );
		
		//--------------------
		// アニメーション開始
		//--------------------
		// アイドルアニメ(凍結)
		PlayAnimation( "Unit_freeze", 1.0f, false );
		// マーカー再生
		PlayCharacterAnimation( "release", nSize, nBoss );
		// The character animation name is built from the size and boss flag; the marker plays
		// "release" on both the inner and outer quads.
		PlayMakerAnimation( "release" );
		
		//-------------------
		// 登場エフェクト
		//--------------------
		int				iEffID = Table.eBattleEffectTable.ACT01_002S;						// エフェクトID
		if (GetCharaType () == TYPE.SUMMON) {
			iEffID = Table.eBattleEffectTable.ACT01_001S;					// エフェクトID
		}

		EffOnce.Create( iEffID, nSize, bSE );

		// SE演出
		if (GetCharaType () == TYPE.SUMMON) {
			// Summons get one extra effect for the plural and stairs put types and none for any
			// other type.
			if( m_btl.GetCardCtrl().GetRoundPutType() == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_PLURAL ) {
				EffOnce.Create( Table.eBattleEffectTable.ACT05S, nSize, bSE );
			} else if( m_btl.GetCardCtrl().GetRoundPutType() == cCARD_CTRL.ePUT_TYPE.PUT_TYPE_STAIRS ) {
				EffOnce.Create( Table.eBattleEffectTable.ACT06S, nSize, bSE );
			}
		} else if (GetCharaType () == TYPE.ENEMY) {
			btlCharaEnemy cEnemy = this as btlCharaEnemy;
			if( cEnemy != null ){
				// The enemy's pos child gets its Y offset and a uniform X/Y scale with Z kept at
				// 1; without that child this step is skipped.
				if( m_goCharPos != null ){
					m_goCharPos.transform.localPosition = new Vector3( 0, cEnemy.PosYOffset, 0 );
					m_goCharPos.transform.localScale = new Vector3( cEnemy.CharaScale, cEnemy.CharaScale, 1 );
				}
			}
		}
	}
	
	/// <summary>
	/// キャラマテリアルの設定
	/// </summary>
	public void SetCharaMaterial( string strChild ) {
		// Only resets the colour to opaque white; the child lookup is not null-checked, so
		// strChild must exist under m_goChar.
		if (m_goChar == null) {
 			NativeLog.nPrintE ("SetCharaMaterial m_goChar null. type=" + GetCharaType () + ", index=" + CharaIndex);
			return;
		}
		
		GameObject		goChild = m_goChar.FindInChildren( strChild );
		Renderer cRender = goChild.GetComponent<Renderer>();
		cRender.material.color = Color.white;
	}

	/// <summary>
	/// キャラマテリアルの設定
	/// </summary>
	public void SetCharaMaterialByMasterCharaId( string strChild, int masterCharaId ) {
		if (m_goChar == null) {
 			NativeLog.nPrintE ("SetCharaMaterialByMasterCharaId m_goChar null. type=" + GetCharaType () + ", index=" + CharaIndex);
			return;
		}
		
		SetCharaMaterial(strChild);

		// When the table has no row for this ID, the texture stays as it is but the colour has
		// still been reset.
		Table.CharaTable.Param chara = gdTable.Instance.Chara.Item( masterCharaId );
		if( chara != null ){
			GameObject goChild = m_goChar.FindInChildren( strChild );
			Renderer cRender = goChild.GetComponent<Renderer>();
			cRender.material.mainTexture = m_btl.ResManager.GetTexChara (chara.chara_resouce_set_id);
		}
	}

	/// <summary>
	/// 属性、タイプマテリアルの設定
	/// </summary>
	const float ATTR_UV_OFFSET = 0.001f;

	/// <summary>
	/// Puts the shared marker texture on the child and rewrites its four UVs so the quad shows one
	/// quarter-by-quarter cell of that texture.
	/// </summary>
	public void SetMakerMaterial( string strChild, int iIdx, ref Texture2D cTex ) {
		if (m_goChar == null) {
 			NativeLog.nPrintE ("SetMakerMaterial m_goChar null. type=" + GetCharaType () + ", index=" + CharaIndex);
			return;
		}
		
		SetCharaMaterial(strChild);								// マテリアルの表示をON

		
		GameObject		goChild = m_goChar.FindInChildren( strChild );
		goChild.GetComponent<Renderer>().material.mainTexture = cTex;	// マテリアルにOBJのテクスチャを貼る
		
		MeshFilter		cMesh = goChild.GetComponent<MeshFilter>();
		Vector2[]		acUV = new Vector2[4];
		if( strChild == "in" ) {
			Table.AttributeTable.Param p = gdTable.Instance.Attribute.Item( iIdx );
			// A missing attribute row is logged as an error and the method returns after the
			// texture is set but before the UVs change.
			if( p == null ){
				Debug.LogError( "属性テーブルがない idx=" + iIdx );
				return;
			}

			float uv_x = p.uv_x * ATTR_UV_OFFSET;
			float uv_y = p.uv_y * ATTR_UV_OFFSET;
			// Example: uv_x 250 and uv_y 500 give offsets (0.25, 0.5), so the cell spans U 0.25 to
			// 0.5 and V 0.5 to 0.75. Each pair of corners lists the larger U first.
			acUV[0] = new Vector2(0.25f + uv_x, 0f + uv_y);
			acUV[1] = new Vector2(0f    + uv_x, 0f + uv_y);
			acUV[2] = new Vector2(0.25f + uv_x, 0.25f + uv_y);
			acUV[3] = new Vector2(0f    + uv_x, 0.25f + uv_y);
		} else {
			float[]		faTBL = new float[] {
				0f, 0.25f, 0.5f, 0.75f, // seat
				0f, 0.25f, 0.5f, 0.75f	// spin ※システム的にここまでは使わないが、テクスチャにはいくつか描かれている
			};
			float[]		fbTBL = new float[] {
				0.25f, 0.25f, 0.25f, 0.25f,
				0f,    0f,    0f,    0f
			};
			// iIdx indexes both tables, so values outside 0 to 7 throw. Example: idx 1 spans U
			// 0.25 to 0.5 and V 0.75 to 1.0; idx 4 spans U 0 to 0.25 and V 0.5 to 0.75.
			float fTemp0 = faTBL[(int)iIdx];
			float fTemp1 = fbTBL[(int)iIdx];
			acUV[0] = new Vector2(0.25f + fTemp0, 0.50f + fTemp1);
			acUV[1] = new Vector2(0f	+ fTemp0, 0.50f + fTemp1);
			acUV[2] = new Vector2(0.25f + fTemp0, 0.75f + fTemp1);
			acUV[3] = new Vector2(0f	+ fTemp0, 0.75f + fTemp1);
		}
		// Writing through mesh rather than sharedMesh gives this object its own mesh instance in
		// Unity, so other characters built from the same prefab keep their UVs.
		cMesh.mesh.uv = acUV;
	}

	/// <summary>
	/// マテリアルの透明度を変える
	/// </summary>
	public void SetMaterialAlpha( string strChild, float fVal ) {
		// Changes only alpha and keeps RGB; a missing child or renderer returns silently, while a
		// missing root is logged.
		if( m_goChar == null ) {
 			NativeLog.nPrintE ("SetMaterialAlpha m_goChar null. type=" + GetCharaType () + ", index=" + CharaIndex);
			return;
		}
		
		GameObject goChild = m_goChar.FindInChildren( strChild );
		if( goChild == null ) {
			return;
		}

		// AssetBundleがAndroidで128*128の2048*2048で固められて正しく表示されないのが直らないのでここでやっておく
		Renderer cRender = goChild.GetComponent<Renderer>();
		if( cRender == null ){
			return;
		}

		Color stCol = cRender.material.color;
		stCol.a = fVal;

		goChild.GetComponent<Renderer>().material.color = stCol;
	}
	
	/// <summary>
	/// マテリアルの透明度取得
	/// </summary>
	public float GetMaterialAlpha( string strChild ) {
		// Any missing part yields 0, which CharaAlphaInOutAnimStart treats as fully transparent.
		if( m_goChar == null ) {
 			NativeLog.nPrintE ("GetMaterialAlpha m_goChar null. type=" + GetCharaType () + ", index=" + CharaIndex);
			return 0.0f;
		}
		
		GameObject goChild = m_goChar.FindInChildren( strChild );
		if( goChild == null ) {
			return 0.0f;
		}
		
		// AssetBundleがAndroidで128*128の2048*2048で固められて正しく表示されないのが直らないのでここでやっておく
		Renderer cRender = goChild.GetComponent<Renderer>();
		if( cRender == null ){
			return 0.0f;
		}
		return cRender.material.color.a;
	}

	//-------------------------------------
	// 透明度設定
	//-------------------------------------
	/// <summary>
	/// キャラクターマテリアルの透明度を変える
	/// </summary>
	/// <param name="fVal">透明度</param>
	public void SetCharaMaterialAlpha( float fVal ) {
		// renderer.material gives each renderer its own material instance in Unity, so this alpha
		// change does not spread to other characters that share the source material.
		List<Renderer> listRenderer = GetCharaRendererList();
		foreach( Renderer renderer in listRenderer ){
			if( renderer == null ){
				continue;
			}
			Color stCol = renderer.material.color;
			stCol.a = fVal;
			renderer.material.color = stCol;
		}
	}
	
	/// <summary>
	/// キャラクターマテリアルの透明度取得
	/// </summary>
	public float GetCharaMaterialAlpha() {
		// Only front is read, because every alpha setter updates front and back together.
		return GetMaterialAlpha( "front" );
	}

	/// <summary>
	/// マーカーマテリアルの透明度を変える
	/// </summary>
	/// <param name="fVal">透明度</param>
	public void SetMakerMaterialAlpha( float fVal ) {
		// Marker alpha covers the inner, outer and additive quads.
		SetMaterialAlpha( "in", fVal );
		SetMaterialAlpha( "out", fVal );
		SetMaterialAlpha( "add", fVal );
	}

	//-------------------------------------
	// 限界突破エフェクト
	//-------------------------------------
	public void ChangeCharaShaderEmmision(){
		// Returns silently when the emission material or its shader is missing and logs when the
		// device cannot run that shader, so renderers keep their current shader in both cases.
		battleMain btl = battleMain.Instance;
		Material matCharaEmission = btl.ResManager.GetCharaEmissionMat();
		if( matCharaEmission == null || matCharaEmission.shader == null ){
			return;
		}
		if( !matCharaEmission.shader.isSupported ){
			NativeLog.nPrintE( "ChangeCharaShaderEmmision shader unsupported." );
			return;
		}

		// レンダーキューを保ったままシェーダーを変更する
		List<Renderer> listRenderer = GetCharaRendererList();
		foreach( Renderer renderer in listRenderer ){
			if( renderer == null ){
				continue;
			}
			// Assigning a shader can replace the material's queue with the shader's own, so the
			// current queue is saved first and written back after the swap.
			int renderQueue = renderer.material.renderQueue;
			renderer.material.shader = matCharaEmission.shader;
			renderer.material.renderQueue = renderQueue;
		}
	}

	//-------------------------------------
	// 限界突破エフェクト
	//-------------------------------------
	public void SetCharaEmmision( Color color ){
		List<Renderer> listRenderer = GetCharaRendererList();
		foreach( Renderer renderer in listRenderer ){
			if( renderer == null ){
				continue;
			}
			// This colour only shows where the material's shader uses _EmissionColor, such as
			// after ChangeCharaShaderEmmision has swapped it in.
			renderer.material.SetColor( "_EmissionColor", color );
		}
	}

	/// <summary>
	/// Holds zero to two entries, and an entry can be null when a child has no Renderer, which is
	/// why every caller skips nulls.
	/// </summary>
	private List<Renderer> GetCharaRendererList(){
		List<Renderer> listRenderer = new List<Renderer>();
		if( m_goCharFront != null ){
			listRenderer.Add( m_goCharFront.GetComponent<Renderer>() );
		}
		if( m_goCharBack != null ){
			listRenderer.Add( m_goCharBack.GetComponent<Renderer>() );
		}
		return listRenderer;
	}

	//-------------------------------------
	// UI表示非表示
	//-------------------------------------
	/// <summary>
	/// UI表示非表示
	/// </summary>
	public void SetUIVisible( bool isVisible ){
		// Before InstantiateChara, GetBattleUICharacter logs a warning and this returns without
		// changing anything.
		BattleUICharacter btlUIChara = this.GetBattleUICharacter();
		if( btlUIChara == null ){
			return;
		}
		btlUIChara.IsHpGaugeVisible = isVisible;
	}
	//-------------------------------------
	// 色設定
	//-------------------------------------
	/// <summary>
	/// キャラクターマテリアルの色を変える
	/// </summary>
	/// <param name="stCol">色</param>
	public void SetCharaMaterialColor( Color stCol ) {
		List<Renderer> listRenderer = GetCharaRendererList();
		foreach( Renderer renderer in listRenderer ){
			if( renderer == null ){
				continue;
			}
			// Replaces the whole colour including alpha, so a translucent character becomes
			// whatever alpha stCol carries.
			renderer.material.color = stCol;
		}
	}

	//-------------------------------------
	// GameObjectのスケールを変える
	//-------------------------------------
	/// <summary>
	/// 子GameObjectのスケールを変える
	/// </summary>
	/// <param name="strChild">子の名前</param>
	/// <param name="vScale">スケール</param>
	public void SetCharaScale( string strChild, Vector3 vScale ) {
		if (m_goChar == null) {
 			NativeLog.nPrintE ("SetCharaScale m_goChar null. type=" + GetCharaType () + ", index=" + CharaIndex);
			return;
		}
		
		GameObject goChild = m_goChar.FindInChildren( strChild );
		if( goChild == null ) {
			return;
		}
		// A missing child is ignored silently; only a missing root is logged.
		goChild.transform.localScale = vScale;
	}

	/// <summary>
	/// キャラクター演出：αON/OFF開始
	/// </summary>
	/// <param name="fTime">α変化速度</param>
	/// <param name="nMode">0...OFF,1...ON</param>
	public bool CharaAlphaInOutAnimStart( float fTime, sbyte nMode, bool isMakerAlpha ) {
		// Advances one frame: alpha moves by deltaTime * fTime toward 1 when nMode is 1, or toward
		// 0 for any other value, and the return is true once it passes the limit and is clamped,
		// or when there is no GameObject. Example: fTime 6 at 60 fps moves about 0.1 per call,
		// about a sixth of a second from 0 to 1. Landing exactly on 1 or 0 does not end it until
		// the next call.
		bool bEnd = false;
		if( m_goChar != null ) {
			// キャラクター演出：α処理
			float fAlpha = GetCharaMaterialAlpha();
			if( nMode == 1 ) {
				fAlpha += Time.deltaTime * fTime;
				if( fAlpha > 1.0f ) {
					fAlpha = 1.0f;
					bEnd = true;
				}
			} else {
				fAlpha -= Time.deltaTime * fTime;
				if( fAlpha < 0.0f ) {
					fAlpha = 0.0f;
					bEnd = true;
				}
			}
			SetCharaMaterialAlpha( fAlpha );
			if( isMakerAlpha ){
				SetMakerMaterialAlpha( fAlpha );
			}
		} else {
			bEnd = true;
		}
		return bEnd;
	}

	/// <summary>
	/// キャラクター演出α更新
	/// </summary>
	public IEnumerator CharaAlphaInAnimStart() {
		// 1フレーム遅らせる
		yield return new WaitForSeconds(0.0f);

		while(true){
			// Rate 6 fade-in that leaves the markers untouched, yielding once per frame until the
			// step reports the end; it must be driven by a MonoBehaviour's StartCoroutine.
			bool bEnd = CharaAlphaInOutAnimStart( 6.0f, 1, false );
			if( bEnd ){
				break;
			}
			yield return null;
		}
	}

	/// <summary>
	/// ダメージマテリアル制御コルーチン
	/// </summary>
	public IEnumerator StartDmgMaterialCoroutine() {
		// Flashes three times in 0.05-second steps after a 0.05-second delay, about 0.35 seconds
		// in all, and always ends on opaque white, whatever colour or alpha the character had
		// before.
		yield return new WaitForSeconds(0.05f);

		// コルーチンでマテリアルの点滅処理
		for( sbyte i = 0; i < 3; i++ ){
			Color stCol = battleCommon.DMG_MAT_COLOR;
			SetCharaMaterialColor( stCol );
			yield return new WaitForSeconds(0.05f);
			stCol = new Color(1,1,1,1);
			SetCharaMaterialColor( stCol );
			yield return new WaitForSeconds(0.05f);
		}
	}

	/// <summary>
	/// 任意のアニメーションを再生する
	/// キャラクター以外
	/// </summary>
	public void PlayAnimation( string strAnim, float fSpd = 1, bool bContinue = false ) {
		if( m_goChar == null ) {
 			NativeLog.nPrintE ("PlayAnimation m_goChar null. type=" + GetCharaType () + ", index=" + CharaIndex);
			return;
		}

		// すでに再生している場合はうまく動かないのを回避するためにIsPlaying()を使う
		Animation cAnim = m_goChar.GetComponent<Animation>();
		// A running clip is left alone only when bContinue is true; otherwise it restarts with
		// StopAll. strAnim must name a clip on the root Animation, because its state is indexed
		// directly.
		if( cAnim.IsPlaying( strAnim ) && (bContinue != false) ) {
			return;
		}
		cAnim[ strAnim ].speed = fSpd;
		cAnim.Play( strAnim, PlayMode.StopAll );
	}
	
	/// <summary>
	/// キャラクターアニメーションを再生する
	/// </summary>
	public void PlayCharacterAnimation( string strAnim, sbyte nSize, sbyte nBoss = 0 ) {
		// Every row holds the same two prefixes, so only nBoss changes the name. For example, size
		// 2, boss 1 and "release" give "Boss_release". nSize must be 0 to 3 and nBoss 0 or 1, or
		// the indexing throws.
		string[,] saTBL = new string[,] {
			//             0     1
			       /* 0 */{ "Character_", "Boss_" },
			       /* 1 */{ "Character_", "Boss_" },
			       /* 2 */{ "Character_", "Boss_" },
			       /* 3 */{ "Character_", "Boss_" },
		};

		if( m_goChar == null ) {
 			NativeLog.nPrintE ( "PlayCharacterAnimation m_goChar null. type=" + GetCharaType () + ", index=" + CharaIndex);
			return;
		}
		GameObject	goChild = m_goChar.FindInChildren( "Character" );
		Animation	cAnim = goChild.GetComponent<Animation>();
		cAnim.Play( saTBL[(int)nSize, (int)nBoss] + strAnim, PlayMode.StopAll );
	}
	
	/// <summary>
	/// マーカーアニメーションを再生する
	/// </summary>
	public void PlayMakerAnimation( string strAnim ) {

		if( m_goChar == null ) {
 			NativeLog.nPrintE ( "PlayMakerAnimation m_goChar null. type=" + GetCharaType () + ", index=" + CharaIndex);
			return;
		}
		// Both marker quads play the same suffix; IsPlayMakerAnimation checks only the inner one.
		GameObject	goChild = m_goChar.FindInChildren( "in" );
		Animation	cAnim = goChild.GetComponent<Animation>();
		cAnim.Play( "Marker_in_" + strAnim, PlayMode.StopAll );
		
		goChild = m_goChar.FindInChildren( "out" );
		cAnim = goChild.GetComponent<Animation>();
		cAnim.Play( "Marker_out_" + strAnim, PlayMode.StopAll );
	}

	/// <summary>
	/// 任意のアニメーションを再生中か
	/// キャラクター以外
	/// </summary>
	public bool IsPlayAnimation( string strAnim ) {
		if( m_goChar == null ) {
 			NativeLog.nPrintE ( "IsPlayAnimation m_goChar null. type=" + GetCharaType () + ", index=" + CharaIndex);
			return false;
		}

		// Checks the root Animation only, not the "Character" child used by the character
		// animations.
		Animation cAnim = m_goChar.GetComponent<Animation>();
		return cAnim.IsPlaying( strAnim );
	}
	
	/// <summary>
	/// キャラクターアニメーションを再生中か
	/// </summary>
	public bool IsPlayCharacterAnimation( string strAnim, sbyte nSize, sbyte nBoss = 0 ) {
		string[,] saTBL = new string[,] {
			         /* 0 */{ "Character_", "Boss_" },
			         /* 1 */{ "Character_", "Boss_" },
			         /* 2 */{ "Character_", "Boss_" },
			         /* 3 */{ "Character_", "Boss_" },
		};
		
		if( m_goChar == null ) {
 			NativeLog.nPrintE ( "IsPlayCharacterAnimation m_goChar null. type=" + GetCharaType () + ", index=" + CharaIndex);
			return false;
		}
		GameObject	goChild = m_goChar.FindInChildren( "Character" );
		Animation	cAnim = goChild.GetComponent<Animation>();
		return cAnim.IsPlaying( saTBL[(int)nSize, (int)nBoss] + strAnim );
	}
	
	/// <summary>
	/// マーカーアニメーションを再生中か
	/// </summary>
	public bool IsPlayMakerAnimation( string strAnim ) {
		
		if( m_goChar == null	) {
 			NativeLog.nPrintE ( "IsPlayMakerAnimation m_goChar null. type=" + GetCharaType () + ", index=" + CharaIndex);
			return false;
		}
		GameObject	goChild = m_goChar.FindInChildren( "in" );
		Animation	cAnim = goChild.GetComponent<Animation>();
		return cAnim.IsPlaying( "Marker_in_" + strAnim );
	}

	/// <summary>
	/// キャラクターの攻撃・ヒット・弾丸の発射種類(物理、魔法など)に応じたエフェクトIDを取得する
	/// </summary>
	/// <param name="atkEffId">Atk eff identifier.</param>
	/// <param name="hitEffId">Hit eff identifier.</param>
	/// <param name="bltEffId">Bullet eff identifier.</param>
	public void GetAtkDmgBltEffId( out int atkEffId, out int hitEffId, out int bltEffId ){
		// Reads through the *AtkData getters so listed attack data overrides the master values.
		int attribute = GetAttribAtkData();
		int atkType = GetAtkTypeAtkData();
		int atkMotion = GetAtkMotionAtkData();

		int atkEffectType = Table.eBattleEffectTable_EffectType.NULL;
		int hitEffectType = Table.eBattleEffectTable_EffectType.NULL;
		// An unknown motion leaves both types at NULL, and they are passed to GetEffectId
		// unchanged; the bullet ID always uses BLT_SHOT whatever the motion.
		if( atkMotion == Table.eCharaTable_AttackMotion.MELEE ){
			atkEffectType = Table.eBattleEffectTable_EffectType.ATK_MELEE;
			hitEffectType = Table.eBattleEffectTable_EffectType.HIT_MELEE;
		} else if( atkMotion == Table.eCharaTable_AttackMotion.SHOOT ){
			atkEffectType = Table.eBattleEffectTable_EffectType.ATK_SHOT;
			hitEffectType = Table.eBattleEffectTable_EffectType.HIT_SHOT;
		} else if( atkMotion == Table.eCharaTable_AttackMotion.REMOTE ){
			atkEffectType = Table.eBattleEffectTable_EffectType.ATK_RANGED;
			hitEffectType = Table.eBattleEffectTable_EffectType.HIT_RANGED;
		}
		atkEffId = btlEffUtil.GetEffectId( atkEffectType, atkType, attribute );
		hitEffId = btlEffUtil.GetEffectId( hitEffectType, atkType, attribute );
		bltEffId = btlEffUtil.GetEffectId( Table.eBattleEffectTable_EffectType.BLT_SHOT, atkType, attribute );
	}

	/// <summary>
	/// キャラクターの遠距離攻撃で遠距離予告攻撃を受ける際の攻撃種類(物理、魔法など)に応じたエフェクトID
	/// </summary>
	/// <returns>The atk ranged pre damage btl eff identifier.</returns>
	public int GetAtkRangedPreDamageBtlEffId(){
		int attribute = GetAttribAtkData();
		int atkType = GetAtkTypeAtkData();
		int effId = btlEffUtil.GetEffectId( Table.eBattleEffectTable_EffectType.ATK_RANGED_PRE_DAMAGE, atkType, attribute );
		return effId;
	}

	/// <summary>
	/// このキャラの指定オーナーへの攻撃ダメージ合計を取得する
	/// </summary>
	/// <returns>The atk damage total.</returns>
	/// <param name="eOwner">オーナー</param>
	/// <param name="charaIndex">キャラクターindex</param>
	public int GetAtkDamageTotal( cCARD_CTRL.eOWNER eOwner, int charaIndex ){
		// Sums every damage entry matching both owner and slot index, so repeated entries all
		// count; no match returns 0.
		int atkDamageTotal;
		if( !IsAtkDataEnable() ){
			return 0;
		}
		// 指定オーナー、指定キャラへの合計ダメージを取得する
		atkDamageTotal = 0;
		foreach( var damageTaken in AtkCharaData.listDamageTakenData.Where(p => p.owner == (int)eOwner && p.charaIndex == charaIndex) ){
			atkDamageTotal += damageTaken.GetDamageTotal();
		}
		return atkDamageTotal;
	}
	/// <summary>
	/// このキャラの指定オーナーへの攻撃ダメージ合計を取得する
	/// </summary>
	/// <returns>The atk damage total.</returns>
	/// <param name="charaBaseDmageTakend">ダメージをうけたキャラ</param>
	public int GetAtkDamageTotal( btlCharaBase charaBaseDmageTakend ){
		// Reads the target's owner from its operator and its slot from CharaIndex.
		return GetAtkDamageTotal( charaBaseDmageTakend.OpeBase.CardCtrlOwner, charaBaseDmageTakend.CharaIndex );
	}

	/// <summary>
	/// Applies the non-damage parts of a skill hit. Each part acts only when this instance is a
	/// btlCharaEnemy, so a summon gets no change and no effect. The parts are independent: any
	/// success sets the effect ID, and any failed buff set or removal sets isSkillFailure even if
	/// another part succeeded.
	/// </summary>
	public void ApplySkillDamage( btlDamage.SkillData skillData, bool isDamageZero ){

		// かかった/削除したスキル技エフェクト更新
		int effIdForSkillEffectUpdate = Table.eBattleEffectTable.NULL;
		// バフ付与/削除に失敗した
		bool isSkillFailure = false;

		// 攻撃ダウン
		if( skillData.atkLvDown > 0 ){
			btlCharaEnemy chara_enemy = this as btlCharaEnemy;
			if( chara_enemy != null ){
				// Lowers the enemy's attack level by the skill amount; the defence step below does
				// the same for defence, and both pick the passive debuff effect.
				chara_enemy.AtkLevel.Sub( skillData.atkLvDown );
				effIdForSkillEffectUpdate = btlEffUtil.GetEffectId(
					Table.eBattleEffectTable_EffectType.SKILL_PASSIVE_DEBUFF,
					Table.eAttackAttributeTable.NULL,
					Table.eAttributeTable.NONE
				);
			}
		}

		// 防御ダウン
		if( skillData.defLvDown > 0 ){
			btlCharaEnemy chara_enemy = this as btlCharaEnemy;
			if( chara_enemy != null ){
				chara_enemy.DefLevel.Sub( skillData.defLvDown );
				effIdForSkillEffectUpdate = btlEffUtil.GetEffectId(
					Table.eBattleEffectTable_EffectType.SKILL_PASSIVE_DEBUFF,
					Table.eAttackAttributeTable.NULL,
					Table.eAttributeTable.NONE
				);
			}
		}

		// バフ系
		if( skillData.debuffId != Table.eBuffTable.NULL ){
			btlCharaEnemy chara_enemy = this as btlCharaEnemy;
			if( chara_enemy != null ){
				if( chara_enemy.BuffData.SetBuff( skillData.debuffId, skillData.skillRatio0, skillData.skillRatio1 ) ){
					effIdForSkillEffectUpdate = btlEffUtil.GetEffectId(
						Table.eBattleEffectTable_EffectType.SKILL_PASSIVE_DEBUFF,
						Table.eAttackAttributeTable.NULL,
						Table.eAttributeTable.NONE
					);

					if( GetCharaType() == btlCharaBase.TYPE.ENEMY ){
						// バフ付与されて技が変わるなら予約キャンセル
						chara_enemy.TrySendDeckSKillReserveCancel();
					}
				} else {
					isSkillFailure = true;
				}
			}
		}

		// デバフ削除
		if( skillData.isRemoveBuff ){
			btlCharaEnemy chara_enemy = this as btlCharaEnemy;
			if( chara_enemy != null ){
				// A NULL process ID removes every BUFF-type entry; any other ID removes only the
				// buff with that process ID.
				if( skillData.removeBuffProcId == Table.eBuffProcessTable.NULL ){
					// 全部削除
					if( chara_enemy.BuffData.RemoveBuffAll( Table.eBuffProcessTable_Type.BUFF ) ){
						Debug.Log( "RemoveBuffAll success" );
						effIdForSkillEffectUpdate = btlEffUtil.GetEffectId(
							Table.eBattleEffectTable_EffectType.SKILL_PASSIVE_DISPEL_BUFF,
							Table.eAttackAttributeTable.NULL,
							Table.eAttributeTable.NONE
						);
					} else {
						isSkillFailure = true;
					}
				} else {
					// 単品削除
					if( chara_enemy.BuffData.RemoveBuffByBuffProcId( skillData.removeBuffProcId ) ){
						Debug.Log( "RemoveBuff success" );
						effIdForSkillEffectUpdate = btlEffUtil.GetEffectId(
							Table.eBattleEffectTable_EffectType.SKILL_PASSIVE_DISPEL_BUFF,
							Table.eAttackAttributeTable.NULL,
							Table.eAttributeTable.NONE
						);
					} else {
						isSkillFailure = true;
					}
				}
			}
		}

		// スキル技ゲージに演出してほしいエフェクトがあった場合、生成する
		if( effIdForSkillEffectUpdate != Table.eBattleEffectTable.NULL ){
			// 生成
			// スキル元IDから演出キーを取得しゲージに演出してもらう
			EffOnce.Create( effIdForSkillEffectUpdate, GetCharaSize(), true );
			// The effect has already been created; the gauge animation keyed by skill_process0 is
			// skipped when the card skill row is missing.
			Table.CardSkillTable.Param cardSkill = gdTable.Instance.CardSkill.Item( skillData.cardSkillId );
			if( cardSkill != null ){
				GetBattleUICharacter().PlayBuffEffectAnim( cardSkill.skill_process0, false );
			}
		}

		// ダメージ0の場合はMissEffect
		if( isDamageZero ){
			// 失敗をプレイ
			if( isSkillFailure ){
				// The miss animation plays only when the hit did zero damage and some buff step
				// failed.
				GetBattleUICharacter().PlayMissEffectAnim();
			}
		}
	}

	/// <summary>
	/// The null checks let this run at any time; it clears only the effect holders, not the
	/// character GameObject.
	/// </summary>
	public void DestroyEffAll(){
		if(EffOnce != null) { EffOnce.Destroy(); }
		if(EffAtk != null) { EffAtk.Destroy(); }
		if(EffDamage != null) { EffDamage.Destroy(); }
		if(EffCritical != null) { EffCritical.Destroy(); }
	}
	public void PlayIdleAnim(){
		// Idle is the frozen root pose plus the character idle clip; GetEnemyType is abstract, so
		// each subclass supplies the boss column.
		PlayAnimation( "Unit_freeze", 1, false );
		PlayCharacterAnimation( "idle", GetCharaSize(), GetEnemyType() );
	}
	public void SetPosGoX( float x ){
		// Changes only X and keeps the pos child's Y offset from InstantiateChara; without that
		// child nothing happens.
		if( m_goCharPos == null ){
			return;
		}
		Vector3 localPos = m_goCharPos.transform.localPosition;
		localPos.x = x;
		m_goCharPos.transform.localPosition = localPos;
	}
	public btlSaveData.CharaBase GetSaveDataBase(){
		btlSaveData.CharaBase savaDataBase = new btlSaveData.CharaBase();
		// Owner, master ID and level are written too, but RestoreSaveData reads back only the
		// slot, position, card correction, state and attack data.
		savaDataBase.owner = (int)OpeBase.CardCtrlOwner ;
		savaDataBase.chara_index = CharaIndex;
		savaDataBase.master_id = m_cChara.iMasterID;
		savaDataBase.level = m_cChara.iCharaLv;
		savaDataBase.org_pos_x = m_vOrgPos.x;
		savaDataBase.org_pos_y = m_vOrgPos.y;
		savaDataBase.org_pos_z = m_vOrgPos.z;
		savaDataBase.card_correct = m_iCardCorrect;
		savaDataBase.state = (int)m_eState;
		// Attack data goes in as the same object reference.
		savaDataBase.atk_chara_data = AtkCharaData;
		return savaDataBase;
	}
	public void RestoreSaveData( btlSaveData.CharaBase saveBase ){
		// GameObjects, effects and the tween flag are not part of the save data, so visuals must
		// be rebuilt separately after restoring.
		CharaIndex = (sbyte)saveBase.chara_index;
		m_vOrgPos = new Vector3( saveBase.org_pos_x, saveBase.org_pos_y, saveBase.org_pos_z );
		m_iCardCorrect = saveBase.card_correct;
		m_eState = (battleCommon.eCHARA_STATE)saveBase.state;
		AtkCharaData = saveBase.atk_chara_data;
	}

	// 抽象メソッド
	public abstract TYPE GetCharaType();
	public abstract sbyte GetEnemyType();
	public abstract bool IsExist();
	public abstract void ClearAtkData();
	public abstract int GetAtkLv();
	public abstract int GetDefLv();
	public abstract int GetBuffAtkLvOffset();
	public abstract int GetBuffDefLvOffset();
	public abstract int GetAtkLvCorrect();
	public abstract int GetDefLvCorrect();
	public abstract float GetBuffAtkDamageRate( btlBuffData.DAMAGE_TYPE eDmgType );
	public abstract float GetBuffDefDamageRate( btlBuffData.DAMAGE_TYPE eDmgType, int dmgCount, int reflectionCount, btlDamage.SkillData skillDataRemoveBuff );
	public abstract int GetAttack();
	public abstract int GetDefence();
	public abstract int GetAttackNow();
	public abstract int GetDefenceNow();
	protected abstract int GetBuffSkillLevelUpDown();
	public abstract bool IsAttackEnable();
	public abstract bool IsAttackRandomEnable( btlRand rand );
	public abstract bool IsCardSkillInvokeEnable();
	public abstract int  GetCardSkillIdForDisp();
	public abstract bool SetCardSkillInvoke( btlCharaBase charaBaseCombi );
	public abstract bool IsExistSkillInvoke();
}
