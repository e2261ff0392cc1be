/*
 * Runs the enemy side of a battle: six enemy slots, their spawn positions loaded from a table, and
 * the coroutines that make them appear, attack, die and show drops. Init must run first, because
 * it creates the six characters that almost every other method loops over. An attack runs through
 * StartAttack: SetAttackData hands out the attack data, CharAttackAnimStart starts the animations,
 * CharAttackAnimEnd is polled each frame, and the damage is then totalled per owner into player
 * stats. A defeat runs through StartEnemyLostAnim, which either plays a final boss sequence or
 * polls EnemyNormalLostAnim until done. m_nDropCoroutineNum counts the running EnemyDropCoroutine
 * instances so both paths can wait for drops, and the base-class character delay spaces out
 * successive deaths and appearances.
 */
using System.Collections.Generic;

/// <summary>
/// 敵の操作者.
/// </summary>
public class btlOpeEnemy : btlOpeBase
{
	/// <summary>
	/// キャラクター
	/// </summary>
	public btlCharaEnemy[] m_charaEnemy;

	/// <summary>
	/// Wave位置データID
	/// </summary>
	public int BattleWaveId
	{
		get;
		set;
	}


	/// <summary>
	/// Wave位置データ.
	/// </summary>
	UnityEngine.Vector3[] m_wavePos = new UnityEngine.Vector3[6];

	/// <summary>
	/// アクションカードをスキルで引かない時のフラグ.
	/// </summary>
	public int PutCardNoBitRound
	{
		get;
		set;
	}

	/// <summary>
	/// デッキスキルゲージ回復データ
	/// </summary>
	public int DeckSkillGaugeRecover
	{
		get;
		set;
	}

	/// <summary>
	/// CardAIテーブル参照ID
	/// </summary>
	public int CardAIID
	{
		get;
		set;
	}

	/// <summary>
	/// デッキスキル
	/// </summary>
	public btlDeckSkillSequenceEnemy DeckSkillSeqEnemy
	{
		// Assigned a fresh sequence by StartDeckSkill and set back to null by EndDeckSKill, so it
		// is non-null only between those two calls.
		get;
		private set;
	}

	/// <summary>
	/// 敵全滅アニメのドロップコルーチンカウンタ
	/// SetActive(false)でコルーチンが終了しないと帰ってこない.
	/// </summary>
	int m_nDropCoroutineNum = 0;

	/// <summary>
	/// Boss撃破演出中.
	/// </summary>
	btlEnemyFinalDestroyAnim m_bossDestroyEffect;


	/// <summary>
	/// コンストラクタ.
	/// </summary>
	public btlOpeEnemy(btlOpeBase.GROUP eGroup, cCARD_CTRL.eOWNER eOwner) : base(eGroup, eOwner)
	{
		// Loads the DEFAULT row so m_wavePos already holds table positions before any other id is
		// applied; if that row is missing, all six stay at Vector3.zero.
		CreateWavePosition(Table.eBattleWavePositionTable.DEFAULT);
	}

	/// <summary>
	/// ドロップコルーチンカウンタのリセット.
	/// </summary>
	public void ResetDropCoroutineNum()
	{
		// Zeroing the counter releases the waits in StartEnemyLostAnim and EnemyNormalLostAnim,
		// which only finish once it reads zero.
		m_nDropCoroutineNum = 0;
	}


	/// <summary>
	/// 操作者タイプを取得する.
	/// </summary>
	public override btlOpeBase.TYPE GetOpeType()
	{
		return btlOpeBase.TYPE.ENEMY;
	}

	/// <summary>
	/// プレイヤーかどうか.
	/// </summary>
	public override bool IsLocalPlayer()
	{
		return false;
	}


	/// <summary>
	/// キャラクターの最大数を取得する.
	/// </summary>
	public override int GetCharaNumMax()
	{
		// Matches the six slots built in Init and the six entries of m_wavePos.
		return 6;
	}

	/// <summary>
	/// キャラクターデータを取得する.
	/// </summary>
	public override btlCharaBase GetCharaBase( int index )
	{
		// An index outside 0..5 yields null instead of throwing; m_charaEnemy is only assigned in
		// Init, so Init must already have run.
		if (index < 0 || index >= m_charaEnemy.Length) {
			return null;
		}
		return m_charaEnemy[index];
	}

	/// <summary>
	/// キャラクターの状態を取得する.
	/// </summary>
	public override battleCommon.eCHARA_STATE GetCharaState(sbyte nIdx)
	{
		// There is no bounds check here, unlike GetCharaBase, so an index outside 0..5 throws
		// IndexOutOfRangeException.
		return m_charaEnemy[nIdx].GetState();
	}

	/// <summary>
	/// 初期化.
	/// </summary>
	public void Init(UnityEngine.GameObject go)
	{
		// The enemy side is always driven automatically and always occupies the ENEMY field
		// position.
		PlayMode = btlOpeBase.PLAYMODE.AUTO;
		FieldPos = battleCommon.eFIELD_POS.ENEMY;

		// Every slot is filled, each character getting its slot index and this operator, so the
		// loops below never need a null check on elements.
		m_charaEnemy = new btlCharaEnemy[6];
		for (sbyte i = 0; i < 6; i++) {
			m_charaEnemy[i] = new btlCharaEnemy(i, this, go);
		}
	}

	/// <summary>
	/// アバターキャラクター作成.
	/// </summary>
	public override void CreateAvatarChara(UnityEngine.GameObject goWorld)
	{
		//なし
	}


	/// <summary>
	/// Wave位置データのセットアップ.
	/// </summary>
	public void CreateWavePosition( int battleWavePositionId )
	{
		// A missing row returns early and keeps whatever positions were loaded before.
		Table.BattleWavePositionTable.Param t_Param = bsSingleton<gdTable>.Instance.BattleWavePosition.Item( battleWavePositionId );
		if( t_Param == null )
		{
			// 取得できなかったので何もしない
			return;
		}

		// 位置の配列データ取得
		float f_Unit = 1.0f/100.0f;
		// Table values are in hundredths of a unit, so a pos0_x of 250 becomes 2.5; element i
		// always comes from the pos{i} columns.
		m_wavePos[0] = new UnityEngine.Vector3( t_Param.pos0_x * f_Unit, t_Param.pos0_y * f_Unit, t_Param.pos0_z * f_Unit );
		m_wavePos[1] = new UnityEngine.Vector3( t_Param.pos1_x * f_Unit, t_Param.pos1_y * f_Unit, t_Param.pos1_z * f_Unit );
		m_wavePos[2] = new UnityEngine.Vector3( t_Param.pos2_x * f_Unit, t_Param.pos2_y * f_Unit, t_Param.pos2_z * f_Unit );
		m_wavePos[3] = new UnityEngine.Vector3( t_Param.pos3_x * f_Unit, t_Param.pos3_y * f_Unit, t_Param.pos3_z * f_Unit );
		m_wavePos[4] = new UnityEngine.Vector3( t_Param.pos4_x * f_Unit, t_Param.pos4_y * f_Unit, t_Param.pos4_z * f_Unit );
		m_wavePos[5] = new UnityEngine.Vector3( t_Param.pos5_x * f_Unit, t_Param.pos5_y * f_Unit, t_Param.pos5_z * f_Unit );

	}

	/// <summary>
	/// 指定キャラのWave位置を取得.
	/// charaIndex = キャラクターのインデックス
	/// </summary>
	public bool GetWavePos( ref UnityEngine.Vector3 pos, int charaIndex )
	{
		// On an out-of-range index, pos keeps the caller's value and false is returned, so callers
		// must check the result before using pos.
		if( charaIndex < 0 || charaIndex >= m_wavePos.Length )
		{
			return false;
		}
		
		pos = m_wavePos[charaIndex];

		return true;
	}



	/// <summary>
	/// 指定した状態のキャラクター数を取得する.
	/// </summary>
	public override sbyte GetCharaNumState(battleCommon.eCHARA_STATE eState)
	{
		// Counts every slot whose state equals eState, empty slots included when eState is the
		// empty state; sbyte suffices since the maximum is 6.
		sbyte nCnt = 0;
		foreach( btlCharaEnemy chara in m_charaEnemy ) {
			if( chara.GetState() == eState ) {
				nCnt++;
			}
		}

		return nCnt;
	}

	/// <summary>
	/// 存在しているキャラクター数を取得する.
	/// </summary>
	public override int GetCharaNumExist()
	{
		// Only slots reporting IsExist are counted, so IsBattleClear treats zero as every enemy
		// defeated.
		int nCnt = 0;
		foreach (btlCharaEnemy chara in m_charaEnemy) {
			if (chara.IsExist() == false) {
				continue;
			}

			nCnt++;
		}

		return nCnt;
	}


	/// <summary>
	/// 攻撃データをクリアする.
	/// </summary>
	public override void ClearAtkData()
	{
		foreach (btlCharaEnemy chara in m_charaEnemy) {
			chara.ClearAtkData();
		}
	}


	/// <summary>
	/// カードの攻撃・防御の取得.
	/// </summary>
	public override void GetCardAtkDef(btlCardAI.Card card, out int atk, out int def, out int attribute, out int charaCount)
	{
		//カードAIが呼ばれたターンに評価する

		atk = 0;
		def = 0;
		attribute = Table.eAttributeTable.NULL;
		// attribute is never changed after this and is always returned as NULL.
		charaCount = 0;
		// charaCount ends as the number of existing characters, letting the card AI divide the
		// sums itself.
		foreach (btlCharaEnemy chara in m_charaEnemy) {
			// 生きていないキャラクターはカードAI恩恵から外れる.
			if (chara.IsExist() == false) {
				continue;
			}

			// キャラの評価対象.
			long chara_atk = 0;
			long chara_def = 0;

			// Attack is added only for characters allowed to attack, but defence is added for
			// every existing character.
			if (chara.IsAttackEnable() == true) {
				// とりあえず敵には個別のレベル補正Tableが無いので流用する.
				chara_atk = ((long)chara.GetAttack()) * ((long)m_btl.ProgStage.GetLevelRatio(chara.GetAtkLvCorrect())) / 100l;
			}
			// The level ratio is a percentage applied in long arithmetic so the product cannot
			// overflow int before the division; e.g. defence 1200 with ratio 150 gives
			// 1200*150/100 = 1800.
			chara_def = ((long)chara.GetDefence()) * ((long)m_btl.ProgStage.GetLevelRatio(chara.GetDefLvCorrect())) / 100l;

			// 集計.
			atk += (int)chara_atk;
			def += (int)chara_def;

			charaCount++;

			// 生きているキャラクターの属性は見ない.
		}
	}


	/// <summary>
	/// デッキ平均攻撃・防御の算出.
	/// </summary>
	public override void CalcDeckAtkDefAverage(out int atkAve, out int defAve)
	{
		//カードAIが呼ばれたターンに評価する

		atkAve = 0;
		defAve = 0;

		int atkSum = 0;
		int defSum = 0;
		int charaNum = 0;

		// Unlike GetCardAtkDef, this filters only on the empty state, so characters that are dead
		// but not yet cleared still count, and raw stats are used with no level ratio.
		foreach (btlCharaEnemy chara in m_charaEnemy) {
			// 存在しないキャラクターはカードAI恩恵から外れる.
			if (chara.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
			{
				continue;
			}

			atkSum = atkSum + chara.GetAttack();
			defSum = defSum + chara.GetDefence();

			charaNum++;
		}

		// With no counted characters both averages stay 0; otherwise integer division truncates,
		// e.g. attacks 100 and 101 average to 100.
		if (charaNum > 0)
		{
			atkAve = atkSum / charaNum;
			defAve = defSum / charaNum;
		}
	}

	/// <summary>
	/// バトルに勝利したかどうか.
	/// </summary>
	public bool IsBattleClear()
	{
		//全滅したら倒したので、全滅チェック
		if (GetCharaNumExist() == 0) {
			return true;
		}
		return false;
	}


	/// <summary>
	/// HPゲージの表示設定.
	/// </summary>
	public void SetHpGaugeVisibleAll(bool isVisible)
	{
		// Empty slots are skipped; the enemy card info is toggled with the same flag whether or
		// not any character was updated.
		foreach (btlCharaEnemy enemy in m_charaEnemy) {
			if (enemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE) {
				continue;
			}

			enemy.SetHpGaugeVisible(isVisible);
		}

		m_btl.GetCardCtrl().SetEnemyCardInfoVisible(isVisible);
	}


	/// <summary>
	/// 敵が負けるアニメーションを初期化する.
	/// </summary>
	public System.Collections.IEnumerator StartEnemyLostAnim()
	{
		//Bossバトル最後のキャラかどうか
		bool isFinalLostAnim = false;
		// The final sequence is used only on the stage's final battle and only when every slot
		// reports IsEnemyDead.
		if (m_btl.ProgStage.IsBattleFinal == true) {
			isFinalLostAnim = true;
			foreach (btlCharaEnemy chara in m_charaEnemy) {
				if (chara.IsEnemyDead() == false) {
					isFinalLostAnim = false;
					break;
				}
			}
		}

		// Luck drops are attached only in the final sequence, and only when the stored list has
		// entries.
		if (isFinalLostAnim == true && (null != gdUserData.Battle.LuckDropList) && gdUserData.Battle.LuckDropList.Count > 0) {
			//Bossバトル最終の時はドロップ品属性データがあればドロップ
			btlCharaEnemy charaEnemyLuckDrop = null;

			// Each usable slot replaces the choice until a boss is picked, which then sticks; e.g.
			// normal in slot 1, boss in 3, normal in 4 picks slot 3, and with no boss among slots
			// 1 and 4 the last one, slot 4, is picked.
			foreach (btlCharaEnemy chara in m_charaEnemy) {
				//データなし
				if (chara.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE) {
					continue;
				}

				//削除済みなので飛ばす
				if (chara.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP) {
					continue;
				}

				if (null != charaEnemyLuckDrop) {
					//ボスが選ばれていれば以降は飛ばす
					if (charaEnemyLuckDrop.IsBoss == true) {
						continue;
					}
				}

				charaEnemyLuckDrop = chara;
			}

			if (null != charaEnemyLuckDrop) {
				charaEnemyLuckDrop.SetLuckDrop(gdUserData.Battle.LuckDropList);
			}
		}

		//Bossバトル最後のキャラならば最後の消滅アニメを別処理で行う
		if (isFinalLostAnim == true) {
			// Player avatars and characters are hidden for the boss destroy sequence and shown
			// again after the drop wait below.
			foreach (var opePlayer in m_btl.OpeHolder.ListOpePlayer) {
				//足場もすべてけす
				opePlayer.CharaAvatar.SetVisible(false);
				opePlayer.SetCharaVisible(false);
			}

			//カード非表示
			m_btl.GetCardCtrl().HideFieldCard();

			btlEnemyFinalDestroyAnim bossDestroyEffet = new btlEnemyFinalDestroyAnim();
			// The destroy effect runs to completion before the drop wait starts.
			yield return m_btl.StartCoroutine(bossDestroyEffet.Start(false));

			//ドロップのコルーチンが終了の待ち受け
			float f_elapsed = 0.0f;
			// Waits for running drop coroutines, but gives up after 20 seconds of accumulated
			// frame time, logs the count and continues, so the battle does not stall.
			while (m_nDropCoroutineNum != 0) {
				f_elapsed += UnityEngine.Time.deltaTime;
				if (f_elapsed > 20.0f) {
					NativeLog.nPrintE("StartEnemyLostAnim m_nDropCoroutineNum=" + m_nDropCoroutineNum + ", elapsed=" + f_elapsed);
					break;
				}

				yield return null;
			}

			foreach (var opePlayer in m_btl.OpeHolder.ListOpePlayer) {
				opePlayer.CharaAvatar.SetVisible(true);
				opePlayer.SetCharaVisible(true);
			}
		} else {
			//生存判定.
			while (!EnemyNormalLostAnim()) {
				yield return null;
			}
		}
	}


	/// <summary>
	/// 敵が負けるアニメーション.
	/// </summary>
	private bool EnemyNormalLostAnim()
	{
		// iCnt counts work still in progress this call; any non-zero value makes the method return
		// false so the caller polls again next frame.
		int iCnt = 0;

		//この関数内でドロップが抽選される
		//なので、自分のターンが来るまでに終了する必要がある.
		foreach (btlCharaEnemy charaEnemy in m_charaEnemy) {
			if (charaEnemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
			{
				continue;
			}

			// まだ死んだ状態じゃない.
			if (charaEnemy.IsEnemyDead() == false)
			{
				continue;
			}

			// Only dead enemies that have not yet entered a delete state can start dying, and at
			// most one is handled per call.
			if (charaEnemy.GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM &&
			     charaEnemy.GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM_WAIT &&
			     charaEnemy.GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP) {

				// 次の死亡開始まで時間差を入れる.
				if( GetCharaDelay() > 0.0f )
				{
					// While the delay is armed, it grows by the frame time and is cleared once
					// past 0.1 s; e.g. at 60 fps it goes 0.01 to 0.11 in six frames, and the next
					// death starts on the following call.
					AddCharaDelay(UnityEngine.Time.deltaTime);
					if (GetCharaDelay() > 0.1f)
					{
						SetCharaDelay(0.0f);
					}
					iCnt++;

					//1個だけ処理したら抜ける
					break;
				}
				else
				{
					// 死亡した.
					SetCharaDelay(0.01f);	// 次回まで時間差を入れるためのフラグを立てておく.

					//死亡演出.
					m_btl.StartCoroutine(charaEnemy.EnemyCharaDeadAnimAlphaStart(false));

					//ドロップ付与演出.
					m_btl.StartCoroutine(EnemyDropCoroutine(charaEnemy));

					iCnt++;

					//1個だけ処理したら抜ける
					break;
				}
			}
		}

		//死亡アニメーションの終了判定
		foreach (btlCharaEnemy charaEnemy in m_charaEnemy) {
			// A deleting enemy is finished once its dead and lost animations have stopped and the
			// UI dead animation reports true; the UI check runs only after both animation checks
			// pass, because of short-circuit evaluation.
			if ( charaEnemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM ||
			     charaEnemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP ) {

				// まだアニメをプレイしているか
				if (charaEnemy.IsPlayCharacterAnimation("dead", charaEnemy.GetCharaSize(), charaEnemy.GetEnemyType()) == false
				&& charaEnemy.IsPlayMakerAnimation("lost") == false &&
				    charaEnemy.GetBattleUICharacter().PlayDeadAnim() == true) {
					//終了してたので終了

					//エフェクトの消去
					charaEnemy.EffOnce.Destroy();
					// Effects and the game object are destroyed and the slot is reset to the empty
					// state so later frames and loops ignore it.
					charaEnemy.EffAtk.Destroy();

					//フィールズ初期化.
					charaEnemy.DestroyGoChar();

					//戻り.
					charaEnemy.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_NONE);
				} else {
					//まだアニメ中ならば. 
					iCnt++;
				}

			}
		}

		//抽選中確認
		bool isLottery = false;
		// Reports done only when nothing started or was still animating this call and no drop
		// coroutine is running.
		if (iCnt == 0 && m_nDropCoroutineNum == 0) {
			isLottery = true;
		}

		return isLottery;
	}


	/// <summary>
	/// ドロップゲット演出.
	/// 倒した時のドロップコルーチン.
	/// </summary>
	public System.Collections.IEnumerator EnemyDropCoroutine(btlCharaEnemy charaEnemy)
	{
		// The increment here and the decrement at the end bracket the whole coroutine, so the
		// waits in StartEnemyLostAnim and EnemyNormalLostAnim hold until every drop has been
		// shown.
		m_nDropCoroutineNum++;

		//通常ドロップコイン付き
		{
			// A cloned drop is shown only if it has coins, an item or a character, and it is added
			// to the stage drop list only after its effects finish.
			battleCommon.cDROP drop = charaEnemy.CloneDrop();
			if (drop != null) {
				if (drop.coin > 0 || drop.itemId != Table.eItemTable.NULL || drop.charaId != Table.eCharaTable.NULL) {
					yield return m_btl.StartCoroutine(EnemyDropCoroutineOne(charaEnemy, drop));

					//リストにも追加しておく
					m_btl.ProgStage.ListDrop.Add(drop);
				}
			}
		}

		//ラックドロップも出す
		if (null != charaEnemy.ListLuckDrop) {
			// A luck drop with a character is added charaCount times as the same object, e.g.
			// charaCount 3 adds three entries, while other luck drops are added once.
			if (charaEnemy.ListLuckDrop.Count > 0) {
				foreach (var drop in charaEnemy.ListLuckDrop) {
					yield return m_btl.StartCoroutine(EnemyDropCoroutineOne(charaEnemy, drop));

					//リストにも追加しておく
					if (drop.charaId != Table.eCharaTable.NULL) {
						//charaIdに入ってる時はcharaCount個追加する
						int charaCount = drop.charaCount;
						for (int i = 0; i < charaCount; i++) {
							m_btl.ProgStage.ListDrop.Add(drop);
						}
					} else {
						m_btl.ProgStage.ListDrop.Add(drop);
					}
				}
			}
		}

		m_nDropCoroutineNum--;
	}

	/// <summary>
	/// ドロップゲット演出.
	/// 倒した時のドロップコルーチン.
	/// </summary>
	System.Collections.IEnumerator EnemyDropCoroutineOne(btlCharaEnemy charaEnemy, battleCommon.cDROP drop)
	{
		//コイン
		if (drop.coin > 0) {
			// Shows up to three phases in order (coin, item, character), each waiting for EffOnce
			// to stop and then destroying it; the yields between phases give at least one frame
			// between them.
			int dropCoinEffId = Table.eBattleEffectTable.DRP01_1;
			if (drop.isCoinRare == true) {
				dropCoinEffId = Table.eBattleEffectTable.DRP01_2;	//レアコインの時
			}

			charaEnemy.EffOnce.Create(dropCoinEffId, charaEnemy.GetCharaSize(), true);

			//LUCK DROP演出
			if (drop.isLuckDrop == true) {
				// The luck overlay is created on the same EffOnce, so the wait below also covers
				// it.
				charaEnemy.EffOnce.Create(Table.eBattleEffectTable.DRP00_1, charaEnemy.GetCharaSize(), true);
			}

			//終了待ち
			while (charaEnemy.EffOnce.IsPlay() == true) {
				yield return null;
			}

			charaEnemy.EffOnce.Destroy();
		}

		yield return null;

		//アイテム
		if (drop.itemId != Table.eItemTable.NULL) {
			var par = charaEnemy.GoCharPar;
			var item = bsSingleton<gdTable>.Instance.Item.Item(drop.itemId);
			// A missing item row is treated as NORMAL; the tiers are tested from highest down, so
			// SSR picks DRP02_4, SUPER_RARE DRP02_3, RARE DRP02_2, and anything lower DRP02_1.
			var itemRarity = (null == item) ? Table.eRarityTable.NORMAL : item.rarity;
			int dropItemEffId = Table.eBattleEffectTable.DRP02_1;
			if (itemRarity >= Table.eRarityTable.SSR) {
				dropItemEffId = Table.eBattleEffectTable.DRP02_4;
			} else if (itemRarity >= Table.eRarityTable.SUPER_RARE) {
				dropItemEffId = Table.eBattleEffectTable.DRP02_3;
			} else if (itemRarity >= Table.eRarityTable.RARE) {
				dropItemEffId = Table.eBattleEffectTable.DRP02_2;
			}

			charaEnemy.EffOnce.Create(dropItemEffId, charaEnemy.GetCharaSize(), true);

			//LUCK DROP演出
			if (drop.isLuckDrop == true) {
				charaEnemy.EffOnce.Create(Table.eBattleEffectTable.DRP00_1, charaEnemy.GetCharaSize(), true);
			}

			//終了待ち
			while (charaEnemy.EffOnce.IsPlay() == true) {
				yield return null;
			}

			charaEnemy.EffOnce.Destroy();
		}

		yield return null;

		//キャラクター
		if (drop.charaId != Table.eCharaTable.NULL && drop.charaCount > 0) {
			var par = charaEnemy.GoCharPar;
			var chara = bsSingleton<gdTable>.Instance.Chara.Item(drop.charaId);
			// Same tier choice as for items, read from the chara table's rarity_id; the phase also
			// needs a charaCount above 0.
			var charaRarity = (null == chara) ? Table.eRarityTable.NORMAL : chara.rarity_id;
			int dropCharaEffID = Table.eBattleEffectTable.DRP03_1;
			if (charaRarity >= Table.eRarityTable.SSR) {
				dropCharaEffID = Table.eBattleEffectTable.DRP03_4;
			} else if (charaRarity >= Table.eRarityTable.SUPER_RARE) {
				dropCharaEffID = Table.eBattleEffectTable.DRP03_3;
			} else if (charaRarity >= Table.eRarityTable.RARE) {
				dropCharaEffID = Table.eBattleEffectTable.DRP03_2;
			}
			charaEnemy.EffOnce.Create(dropCharaEffID, charaEnemy.GetCharaSize(), true);

			//LUCK DROP演出
			if (drop.isLuckDrop == true) {
				charaEnemy.EffOnce.Create(Table.eBattleEffectTable.DRP00_1, charaEnemy.GetCharaSize(), true);
			}

			//終了待ち
			while (charaEnemy.EffOnce.IsPlay() == true) {
				yield return null;
			}

			charaEnemy.EffOnce.Destroy();
		}
	}



	/// <summary>
	/// 通常敵の登場アニメ
	/// </summary>
	public System.Collections.IEnumerator Proc_EnemyAppearAnim()
	{
		// Each loop pass is one frame: at most one non-boss enemy in INIT is revealed per pass,
		// with a 0.25 s gap kept through the shared character delay, and finished appear
		// animations move to IDLE.
		while (true) {
			int iCnt = 0;

			//まず、エフェクトでフィールド生成
			foreach (btlCharaEnemy charaEnemy in m_charaEnemy) {
				//存在しなければ飛ばす
				if (charaEnemy.IsExist() == false) {
					continue;
				}

				//ボスなら飛ばす
				if (charaEnemy.IsBoss == true) {
					continue;
				}

				// 次のフィールド出現まで時間差を入れる.
				if (GetCharaDelay() > 0.0f) {
					AddCharaDelay(UnityEngine.Time.deltaTime);
					if (GetCharaDelay() > 0.25f) {
						SetCharaDelay(0.0f);
					}

					//1個だけやったら処理抜ける
					iCnt++;
					break;
				} else {
					if (charaEnemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_INIT) {
						// フィールドを表示.
						charaEnemy.CreateGOChara(true);
						SetCharaDelay(0.01f);	// 次回まで時間差を入れるためのフラグを立てておく.

						//登場アニメステートへ
						charaEnemy.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_APPEAR_ANIM);
						m_btl.StartCoroutine(charaEnemy.CharaAlphaInAnimStart());	//アルファアニメ開始

						//1個だけやったら処理抜ける
						iCnt++;
						break;
					}
				}

			}

			//登場アニメ完了判定
			foreach (btlCharaEnemy charaEnemy in m_charaEnemy) {
				//存在しなければ飛ばす
				if (charaEnemy.IsExist() == false) {
					continue;
				}

				//ボスなら飛ばす
				if (charaEnemy.IsBoss == true) {
					continue;
				}

				if (charaEnemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_APPEAR_ANIM) {
					if (charaEnemy.IsEndAppearAnim() == true) {
						charaEnemy.EndAppearAnim();
						charaEnemy.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_IDLE);
					} else {
						//まだアニメ中ならば. 
						iCnt++;
					}
				}
			}

			if (iCnt == 0) {
				// The delay is cleared on exit so the next user of the shared delay, such as
				// EnemyNormalLostAnim, starts without a pending gap.
				SetCharaDelay(0.0f);
				break;
			} else {
				yield return null;
			}
		}
	}



	/// <summary>
	/// 登場もふもふアニメ
	/// </summary>
	public System.Collections.IEnumerator Proc_EnemyBossAppearAnim()
	{
		// Unlike normal enemies, every boss in INIT is started in the same pass without a delay,
		// and the loop repeats each frame until no boss is still in its appear animation.
		while (true) {
			int iCnt = 0;

			//ボスの時
			foreach (btlCharaEnemy charaEnemy in m_charaEnemy) {
				//ボス以外なら飛ばす
				if (charaEnemy.IsBoss == false) {
					continue;
				}

				//もふもふ演出開始
				if (charaEnemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_INIT) {
					charaEnemy.CreateGOChara(false);

					//もふもふアニメステートへ
					charaEnemy.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_APPEAR_ANIM);

					iCnt++;
				}
			}

			//もふもふ完了判定
			foreach (btlCharaEnemy charaEnemy in m_charaEnemy) {
				//ボス以外なら飛ばす
				if (charaEnemy.IsBoss == false) {
					continue;
				}
				if (charaEnemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_APPEAR_ANIM) {
					if (charaEnemy.IsEndAppearAnim() == true) {
						//終了してたので終了
						charaEnemy.EndAppearAnim();

						//もふもふ完了
						charaEnemy.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_IDLE);
					} else {
						//まだアニメ中ならば. 
						iCnt++;
					}
				}
			}

			if (iCnt == 0) {
				break;
			} else {
				yield return null;
			}
		}
	}



	/// <summary>
	/// スキルカードの有効リストを更新する.
	/// </summary>
	public void UpdateCardSkillValidList()
	{
		foreach (btlCharaEnemy chara in m_charaEnemy) {
			chara.UpdateCardSkillValidList();
		}
	}


	/// <summary>
	/// デッキスキルシーケンスを取得する.
	/// </summary>
	public override btlDeckSkillSequenceBase GetDeckSkillSeqBase()
	{
		return DeckSkillSeqEnemy;
	}

	/// <summary>
	/// デッキSKILL発動開始.
	/// </summary>
	public override void StartDeckSkill(int invokeCount)
	{
		// Each call creates a new sequence and runs it as a coroutine on the battle object; the
		// property keeps it for GetDeckSkillSeqBase until EndDeckSKill.
		DeckSkillSeqEnemy = new btlDeckSkillSequenceEnemy();
		m_btl.StartCoroutine(DeckSkillSeqEnemy.Execute(this, invokeCount));
	}
	/// <summary>
	/// デッキSKILL終了.
	/// </summary>
	public override void EndDeckSKill()
	{
		DeckSkillSeqEnemy = null;
	}


	/// <summary>
	/// 攻撃を開始する.
	/// </summary>
	public System.Collections.IEnumerator StartAttack(btlDamage.AttackData attackData)
	{
		// Order matters: attack data must be on the characters before CharAttackAnimStart checks
		// IsAtkDataEnable, and the single-frame yields separate the steps.
		SetAttackData(attackData);
		yield return null;

		CharAttackAnimStart();
		yield return null;

		//攻撃完了を待つ.
		while(true)
		{
			if( CharAttackAnimEnd() == true )
			{
				break;
			}
			yield return null;
		}
		yield return null;

		//攻撃データから、与えたダメージを相手プレイヤーに記録させる
		//Bcol9570取得用データ集計.
		int[] damagePlayer = new int[7];
		int[] damageChara = new int[7];
		foreach (var atkChara in attackData.listAtkData) {
			// Only entries attacked by this operator's own owner are totalled.
			if ((cCARD_CTRL.eOWNER)atkChara.owner != CardCtrlOwner) {//攻撃してきたのが自分以外
				continue;
			}

			foreach (var dmgTaken in atkChara.listDamageTakenData) {
				if (dmgTaken.owner < 0 || dmgTaken.owner >= damagePlayer.Length
					|| dmgTaken.owner >= damageChara.Length) {
					continue;
				}

				int dmgTotal = dmgTaken.GetDamageTotal();
				if (dmgTaken.charaIndex == -1) {
					damagePlayer[dmgTaken.owner] += dmgTotal;
				} else {
					damageChara[dmgTaken.owner] += dmgTotal;
				}
			}
		}

		//獲得用加算
		foreach (var opePlayer in m_btl.OpeHolder.ListOpePlayer) {
			// Players are indexed by CardCtrlOwner, which must be below 7 here, and only positive
			// totals are recorded.
			int dmgP = damagePlayer[(int)opePlayer.CardCtrlOwner];
			if (dmgP > 0) {
				//プレイヤーダメージ
				opePlayer.BtlEndParam.AddParam1(dmgP);
			}

			int dmgC = damageChara[(int)opePlayer.CardCtrlOwner];
			if (dmgC > 0) {
				//防御キャラダメージ
				opePlayer.EventEvaluate.AddTotalDefDamege(dmgC);
			}
		}



	}


	/// <summary>
	/// 攻撃データを設定.
	/// </summary>
	void SetAttackData(btlDamage.AttackData attackData)
	{
		// Clearing all slots first ensures that characters absent from this attack end with no
		// attack data.
		ClearAtkData();

		foreach (var atkChara in attackData.listAtkData) {
			//操作者取得
			btlOpeBase baseOpe = m_btl.OpeHolder.GetOpeBase((cCARD_CTRL.eOWNER)atkChara.owner);
			btlOpeEnemy enemyOpe = baseOpe as btlOpeEnemy;
			if (null == enemyOpe) {
				UnityEngine.Debug.LogError("");
				continue;
			}

			//キャラクター取得
			btlCharaBase baseChara = m_btl.GetCharaBase((cCARD_CTRL.eOWNER)atkChara.owner,atkChara.charaIndex );
			btlCharaEnemy enemyChara = baseChara as btlCharaEnemy;
			if( enemyChara == null || enemyChara.IsExist() == false )
			{
				UnityEngine.Debug.LogError("");
				continue;
			}

			//データコピー
			enemyChara.AtkCharaData = atkChara;
		}
	}

	/// <summary>
	/// 攻撃アニメーション開始.
	/// </summary>
	void CharAttackAnimStart()
	{
		int iCnt = 0;
		foreach (btlCharaEnemy enemy in m_charaEnemy) {
			// 死んでるキャラは攻撃しない.
			if (enemy.IsEnemyDead() == true) {
				continue;
			}

			if (enemy.IsAtkDataEnable() == false) {
				continue;
			}

			// The coroutine gets the attacker's order among attackers rather than its slot, e.g.
			// attackers in slots 0 and 3 get 0 and 1.
			enemy.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_ANIM);
			m_btl.StartCoroutine(enemy.EnemyAttackAnim((sbyte)iCnt));
			iCnt++;
		}

		//フィールド位置取得
		sbyte defTargetPos = (sbyte)btlUtil.GetPlayerCharaNumForCamera();

		//カメラ補間開始
		battleCommon.eFIELD_POS charaPos = CalcDefMotionCamFieldPos();

		// The camera starts after every attack animation has been started, aimed at the field
		// position chosen by CalcDefMotionCamFieldPos.
		m_btl.BattleCamera.EnemyAttackStartProc(defTargetPos, charaPos);

		//プレイヤーキャラ防御モーション開始.
		//GetAttackChara()の情報をもとに攻撃時モーション開始させる(遅延表現あり)
		foreach (var opePlayer in m_btl.OpeHolder.ListOpePlayer) {
			if (opePlayer.IsDead() == true) {
				continue;
			}

			// Defence motions are started only for players that are not dead.
			m_btl.StartCoroutine(m_btl.ProgRound.EnemyAttackPlayerDefMovAnim(opePlayer));
		}
	}

	battleCommon.eFIELD_POS CalcDefMotionCamFieldPos()
	{
		// In PvE the camera always faces PLAYER1; otherwise the choice depends on which owners
		// take damage.
		if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE) {
			//PvEなら左
			return battleCommon.eFIELD_POS.PLAYER1;
		}

		int ownerBit = 0;//被ダメを受けたowenr
		foreach (var chara in m_charaEnemy) {
			if (chara.IsEnemyDead()) {
				continue;
			}

			if (null == chara.AtkCharaData || null == chara.AtkCharaData.listDamageTakenData) {
				continue;
			}

			foreach (var dmg in chara.AtkCharaData.listDamageTakenData) {
				// Builds a bitmask of damaged owners; e.g. damage to owners 1 and 2 gives binary
				// 110, which is 6.
				ownerBit |= 1 << dmg.owner;
			}
		}

		if (ownerBit == 0) {
			// No damaged owner is logged and falls back to PLAYER1.
			NativeLog.nPrintE("CalcDefMotionCamFieldPos ownerBit==0");
			return battleCommon.eFIELD_POS.PLAYER1;
		} else {
			//自分が被ダメしていれば、カメラを自分に向ける.
			var opeLocal = m_btl.OpeHolder.OpeLocalPlayer;
			if (null != opeLocal) {
				int localBit = 1 << (int)opeLocal.CardCtrlOwner;
				// The local player is preferred whenever it is among the damaged owners.
				if ((ownerBit & localBit) != 0) {
					return opeLocal.FieldPos;
				}
			}

			//一人が被ダメしていれば、カメラをそいつに向ける
			foreach (var other in m_btl.OpeHolder.ListOpePlayer) {
				int otherBit = 1 << (int)other.CardCtrlOwner;
				// This matches only when exactly one player was damaged, because the whole mask
				// must equal that single bit.
				if (ownerBit == otherBit) {
					return other.FieldPos;
				}
			}

			//みんなが被ダメであれば、ランダムに決める
			return UnityEngine.Random.Range(0, 2) == 0 ? battleCommon.eFIELD_POS.PLAYER1 : battleCommon.eFIELD_POS.PLAYER2;
		}
	}

	/// <summary>
	/// 攻撃アニメーション終了.
	/// </summary>
	bool CharAttackAnimEnd()
	{
		//攻撃アニメーション終了チェック
		bool isEnd = true;

		// Any enemy still in its attack or return animation keeps the result false.
		foreach (btlCharaEnemy enemy in m_charaEnemy) {
			if (enemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE) {
				continue;
			}

			//攻撃中ならば完了していない
			if (enemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_ATK_ANIM || enemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_ATK_RET_ANIM) {
				//攻撃中
				isEnd = false;
			}
		}
		//プレイヤーキャラクター召喚LostAnim
		//Summonの消失アニメは別だがプレイヤーの消失のタイミング担当は敵ターンなので.
		//終了は-全てのプレイヤーの行動終了を待つ-.
		foreach (var opePlayer in m_btl.OpeHolder.ListOpePlayer) {
			// Summon cleanup runs every poll, even while enemies are still attacking: a summon
			// whose dead and lost animations have stopped is destroyed and reset to the empty
			// state.
			foreach (var charaSum in opePlayer.m_charaSummon) {
				if (charaSum.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE) {
					continue;
				}

				if (charaSum.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM || charaSum.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP) {
					//アニメーションが終了しているかどうかを判定する
					if (charaSum.IsPlayCharacterAnimation("dead", charaSum.GetCharaSize()) == false
					    && charaSum.IsPlayMakerAnimation("lost") == false) {
						//終了してたので終了
						//フィールズ初期化.
						charaSum.DestroyGoChar();

						//エフェクトの削除
						charaSum.EffAtk.Destroy();
						charaSum.EffOnce.Destroy();

						//戻り.
						charaSum.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_NONE);
					}
				}
			}
		}

		if (isEnd == true) {
			foreach (var opePlayer in m_btl.OpeHolder.ListOpePlayer) {
				foreach (var charaSum in opePlayer.m_charaSummon) {
					if (charaSum.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE) {
						continue;
					}

					// Once enemies are done, the result stays false while any summon is deleting
					// or waiting to start deletion; summons showing idle get the freeze animation
					// and idle replayed, and their damage and critical effects are removed.
					if (charaSum.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM || charaSum.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP) {
						isEnd = false;
					} else if (charaSum.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM_WAIT) {
						//消去アニメーション開始待ちは処理待ち対象とする.
						isEnd = false;
					} else {
						if (charaSum.IsPlayCharacterAnimation("idle", charaSum.GetCharaSize()) == true) {
							//summonがdamageアニメ終了してたらIdleに戻す.
							charaSum.PlayAnimation("Unit_freeze",1f,false);
							charaSum.PlayCharacterAnimation("idle", charaSum.GetCharaSize());

							//エフェクトの消去
							charaSum.EffDamage.Destroy();
							charaSum.EffCritical.Destroy();
						}
					}
				}
			}
		}

		// Characters in ATK_COMPLETE return to IDLE only after both the enemy and summon checks
		// pass.
		if (isEnd == true) {
			//敵キャラのアクション終了判定
			// これに成功すると、救済処理と状攻撃終了処理に移行する.
			foreach (var opePlayer in m_btl.OpeHolder.ListOpePlayer) {
				foreach (btlCharaEnemy enemy in m_charaEnemy) {
					if (enemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE) {
						continue;
					}

					//攻撃完了ならアイドルに戻す.
					if (enemy.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_ATK_COMPLETE) {
						enemy.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_IDLE);
					}
				}
			}
		}

		//全キャラが完了ならば、以下の行動をする
		if (isEnd == true) {
			//以下クリアのために存在する.
			foreach (var opePlayer in m_btl.OpeHolder.ListOpePlayer) {
				//プレイヤー側ちょっと待機状態リセット.
				opePlayer.SetCharaDelay(0.0f);
			}
		}

		// When true, each player's character delay has also been reset to 0.
		return isEnd;
	}


	/// <summary>
	/// デッキスキル発動予約を進める.
	/// </summary>
	public void UpdateDeckSkillReserve()
	{
		// The remaining turn is decremented for every enabled character, without a check for
		// whether it is dead.
		foreach (btlCharaEnemy charaEnemy in m_charaEnemy) {
			//発動可能でなければ飛ばす
			if (charaEnemy.IsDeckSKillEnable() == false) {
				continue;
			}

			//残りターンを減らす
			charaEnemy.DeckSkillReserve.DecrementRemainTurn();
		}
	}

	/// <summary>
	/// デッキスキル予約情報を初期化する.
	/// </summary>
	public void ClearDeckSkillReserve(int charaIndex)
	{
		// An invalid index is logged and ignored rather than throwing.
		if (charaIndex < 0 || charaIndex >= m_charaEnemy.Length) {
			NativeLog.nPrintE("ClearDeckSkillReserve charaIndex invalid. charaIndex=" + charaIndex);
			return;
		}
		btlCharaEnemy chara = m_charaEnemy[charaIndex];
		if (null == chara) {
			return;
		}

		chara.DeckSkillReserve.Clear();
	}

	/// <summary>
	/// デッキスキルを発動する
	/// </summary>
	public btlSkillUtil.DeckSkillData GetDeckSkillInvoke()
	{
		//登録順に1ターンずつ減らしていく
		foreach (btlCharaEnemy charaEnemy in m_charaEnemy) {
			//死んでいたら飛ばす
			if (charaEnemy.IsEnemyDead() == true) {
				continue;
			}

			//発動出来なければ飛ばす
			if (charaEnemy.IsDeckSKillEnable() == false) {
				continue;
			}

			//予約が無ければ飛ばす
			if (charaEnemy.DeckSkillReserve.IsEnable == false) {
				continue;
			}

			//弱体化中は予約キャンセル演出.
			if (charaEnemy.IsWeakBuff()) {
				//ゲージ0にする要求.
				charaEnemy.TrySendDeckSKillReserveCancel();
			} else {
				//残りターンが0ではない
				if (charaEnemy.DeckSkillReserve.RemainTurn > 0) {
					continue;
				}

				// Returns the first slot in order that is alive, enabled, reserved, not weakened
				// and at zero or fewer remaining turns; weakened characters only request a cancel
				// and the search continues.
				var invoke = new btlSkillUtil.DeckSkillData();
				invoke.charaIndex = charaEnemy.CharaIndex;
				invoke.deckSkillId = charaEnemy.DeckSkillReserve.DeckSkillId;
				invoke.reserveTurn = charaEnemy.DeckSkillReserve.RemainTurn;
				return invoke;
			}
		}

		// Null means no reserved deck skill is due this turn.
		return null;
	}


	/// <summary>
	/// セーブデータ取得.
	/// </summary>
	public btlSaveData.OpeEnemy GetSaveData()
	{
		btlSaveData.OpeEnemy saveData = new btlSaveData.OpeEnemy();
		// Stores the base operator state plus the round flag; RestoreSaveData reads the same two
		// parts back.
		saveData.ope_base = base.GetSaveData();
		saveData.put_card_no_bit_round = PutCardNoBitRound;

		return saveData;
	}


	/// <summary>
	///  セーブデータを復帰させる.
	/// </summary>
	public void RestoreSaveData(btlSaveData.OpeEnemy saveEnemy, bool isSyncBattle)
	{
		// The base portion is restored first, then PutCardNoBitRound.
		RestoreSaveData(saveEnemy.ope_base, isSyncBattle);
		PutCardNoBitRound = saveEnemy.put_card_no_bit_round;
	}

	
	/// <summary>
	/// セーブデータから復帰させる.
	/// </summary>
	public void RestoreSaveDataChara(List<btlSaveData.CharaEnemy> listCharaEnemy, bool isBeforeAppear)
	{
		// A null or empty list changes nothing, and slots absent from the list keep their current
		// state.
		if (null == listCharaEnemy || listCharaEnemy.Count <= 0) {
			return;
		}

		foreach (var savedata in listCharaEnemy) {
			//SlotIndexを修正する
			if (savedata.chara_base.chara_index < 0 || savedata.chara_base.chara_index >= m_charaEnemy.Length) {
				NativeLog.nPrintE("enemy chara_index=" + savedata.chara_base.chara_index);
				continue;
			}

			// Each entry goes to the slot named by its saved index; out-of-range indexes are
			// logged and skipped, and a repeated index applies the later entry on top.
			btlCharaEnemy chara = m_charaEnemy[savedata.chara_base.chara_index];
			chara.RestoreSaveData(savedata, isBeforeAppear);
		}
	}


	/// <summary>
	/// セーブデータから復帰させる.
	/// </summary>
	public void RestoreHP(List<btlSaveData.CharaEnemy> listCharaEnemy)
	{
		// A null or empty list changes nothing.
		if (null == listCharaEnemy || listCharaEnemy.Count <= 0) {
			return;
		}

		foreach (var savedata in listCharaEnemy) {
			if (savedata.chara_base.chara_index < 0 || savedata.chara_base.chara_index >= m_charaEnemy.Length) {
				NativeLog.nPrintE("enemy chara_index=" + savedata.chara_base.chara_index);
				continue;
			}

			// Only the HP part of each entry is applied, routed by saved index with the same range
			// check as RestoreSaveDataChara.
			btlCharaEnemy chara = m_charaEnemy[savedata.chara_base.chara_index];
			chara.RestoreHP(savedata);
		}
	}
}
