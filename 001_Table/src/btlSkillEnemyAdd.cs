/*
 * Picks enemies to add in the middle of a battle, then places them and plays their arrival.
 * CreateData clears earlier results and collects the free enemy slots, which are slots still in
 * the init state. It rolls how many enemies to add from the enemy-add table, capped by the number
 * of free slots, and fills ListEnemyData with forced rows first and then weighted draws without
 * repeats. Each created entry takes one slot out of m_listPosNoFree. StartEnemyAddAnim uses the
 * data from CreateData: it writes the data into the matching slots, plays an effect at each one
 * and waits, then runs the appearance animation.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Table;

/// <summary>
/// 敵追加処理
/// </summary>
public class btlSkillEnemyAdd
{
	/// <summary>
	/// One chosen addition: the unit-table row id, the enemy table id, the rolled level and the
	/// index of the enemy slot it will fill.
	/// </summary>
	public class EnemyData {
		public int enemyAddUnitId;
		public int enemyId;
		public int level;
		public int positionNo;
	}

	// ================================================================================
	// 外部参照プロパティ
	// ================================================================================
	public int EnemyAddID { get; private set; }
	/// <summary>
	/// Filled by CreateData and read by SetCharaData and StartAddEffect. It stays empty when the
	/// roll or the table lookups produce nothing.
	/// </summary>
	public List<EnemyData> ListEnemyData { get; private set; }
	public bool IsEnemyAddAnim { get; private set; }

	// ================================================================================
	// メンバー変数
	// ================================================================================
	battleMain	m_btl;							//!< btl情報
	/// <summary>
	/// Indexes of enemy slots still in the init state. CreateEnemyData removes each slot it uses,
	/// so no two additions share a slot.
	/// </summary>
	List<int> m_listPosNoFree = new List<int>();

	// ================================================================================
	// メソッド
	// ================================================================================
	/// <summary>
	/// コンストラクタ
	/// </summary>
	public btlSkillEnemyAdd()
	{
		m_btl = battleMain.Instance;
		EnemyAddID = eEnemyAddTable.NULL;
		ListEnemyData = new List<EnemyData>();
		IsEnemyAddAnim = false;
	}

	/// <summary>
	/// 敵追加データ作成
	/// </summary>
	public void CreateData(btlRand rand, int enemyAddId)
	{
		NativeLog.nPrintD("<color=cyan>btlSkillEnemyAdd start</color>");
		EnemyAddID = enemyAddId;
		// Clearing both lists lets one instance be reused. Without this, entries from an earlier
		// add would be placed again.
		ListEnemyData.Clear();
		m_listPosNoFree.Clear();

		btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;

		// 空き座標情報を作成
		CreatePosNoFree();

		// 追加数を算出
		int addCount = CalcAddCount(rand);
		// ListEnemyData stays empty here, for example when there is no table row or no free slot,
		// so the animation has nothing to place.
		if (addCount <= 0) {
			NativeLog.nPrintW("btlSkillEnemyAdd CreateData failed. addCount=" + addCount);
			return;
		}

		// 追加敵データを作成
		CreateEnemyDataList(rand, addCount);
	}

	void CreatePosNoFree()
	{
		btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
		foreach (btlCharaEnemy chara in opeEnemy.m_charaEnemy) {
			// Slots in any other state count as occupied.
			if (chara.GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_INIT)
				continue;
			m_listPosNoFree.Add((int)chara.CharaIndex);
		}
		NativeLog.nPrintD("btlSkillEnemyAdd m_listPosNoFree.Count=" + m_listPosNoFree.Count);
	}

	int CalcAddCount(btlRand rand)
	{
		int addCount = 0;

		// 敵追加テーブル
		EnemyAddTable.Param enemyAdd = bsSingleton<gdTable>.Instance.EnemyAdd.Item(EnemyAddID);
		if (enemyAdd == null)
			return 0;

		// 追加数を算出
		int max = Mathf.Max(enemyAdd.add_min, enemyAdd.add_max);
		// Mathf.Max guards against add_max being below add_min. With add_min 3 and add_max 1, the
		// call becomes Range(3, 4).
		int addCountTemp = rand.Range(enemyAdd.add_min, max + 1);

		// 空き敵位置データを超えていれば除外する
		addCount = Mathf.Min(addCountTemp, m_listPosNoFree.Count);
		NativeLog.nPrintD($"btlSkillEnemyAdd addCount={addCount}, addCountTemp={addCountTemp}");

		return addCount;
	}

	void CreateEnemyDataList(btlRand rand, int addCount)
	{
		// 敵追加ユニットテーブル
		List<EnemyAddUnitTable.Param> listEnemyAddUnitAll = bsSingleton<gdTable>.Instance.EnemyAddUnit.GetList();
		if (listEnemyAddUnitAll == null) {
			NativeLog.nPrintE("listEnemyAddUnitAll null");
			return;
		}
		List<EnemyAddUnitTable.Param> listEnemyAddUnitGroup = listEnemyAddUnitAll.FindAll(p => p.enemy_add_id == EnemyAddID);
		if (listEnemyAddUnitGroup == null || listEnemyAddUnitGroup.Count <= 0) {
			NativeLog.nPrintW("listEnemyAddUnitGroup null or empty. EnemyAddID=" + EnemyAddID);
			return;
		}

		// 確定抽選
		List<EnemyAddUnitTable.Param> listEnemyAddUnitForce = listEnemyAddUnitGroup.FindAll(p=> p.weight == -1);
		if (listEnemyAddUnitForce != null) {
			foreach (EnemyAddUnitTable.Param unit in listEnemyAddUnitForce) {
				// 敵にデータをセットしてコンテナに登録
				EnemyData enemyData = CreateEnemyData(rand, unit);
				if (enemyData == null)
					continue;
				ListEnemyData.Add(enemyData);
				--addCount;
			}
		}

		// 重み付き抽選
		List<EnemyAddUnitTable.Param> listEnemyAddUnitAdd = new List<EnemyAddUnitTable.Param>();
		for (int i = 0; i < addCount; ++i) {
			// Rows with weight 0 or below are excluded, and so are rows already drawn. The draw is
			// therefore without repeats, and the loop ends early when no rows are left.
			List<EnemyAddUnitTable.Param> listEnemyAddUnitSelectGroup = listEnemyAddUnitGroup.FindAll(p => p.weight > 0 && !listEnemyAddUnitAdd.Exists(unit => unit.selfId == p.selfId));
			if (listEnemyAddUnitSelectGroup == null || listEnemyAddUnitSelectGroup.Count <= 0) {
				break;
			}

			int maxWeight = 0;
			foreach (EnemyAddUnitTable.Param unit in listEnemyAddUnitSelectGroup) {
				maxWeight += unit.weight;
			}
			// Worked example: weights 3, 1 and 6 give maxWeight 10. Running totals are 3, 4 and
			// 10, so a rate of 1–3 picks the first row, 4 picks the second and 5–10 picks the
			// third.
			int rate = rand.Range(1, maxWeight + 1);
			int rateTotal = 0;
			foreach (EnemyAddUnitTable.Param unit in listEnemyAddUnitSelectGroup) {
				rateTotal += unit.weight;
				if (rateTotal < rate)
					continue;
				listEnemyAddUnitAdd.Add(unit);
				break;
			}
		}

		// All draws are made before any slot is taken. CreateEnemyData can still reject a row (no
		// free slot, missing enemy row or boss flag), so fewer enemies than addCount may be added,
		// and the leftover is logged.
		foreach (EnemyAddUnitTable.Param unit in listEnemyAddUnitAdd) {
			// 敵にデータをセットしてコンテナに登録
			EnemyData enemyData = CreateEnemyData(rand, unit);
			if (enemyData == null)
				continue;
			ListEnemyData.Add(enemyData);
			--addCount;
		}

		NativeLog.nPrintD("addCountRemain=" + addCount);
	}

	EnemyData CreateEnemyData(btlRand rand, EnemyAddUnitTable.Param enemyAddUnit)
	{
		// 空き位置が無ければ処理しない
		if (m_listPosNoFree.Count <= 0)
			return null;

		// 敵テーブル
		EnemyTable.Param enemy = bsSingleton<gdTable>.Instance.Enemy.Item(enemyAddUnit.enemy_id);
		if (enemy == null)
			return null;

		// ボス敵は不正として処理しない
		if (enemy.boss_flag != 0) {
			NativeLog.nPrintE("CreateEnemyData enemy.boss_flag=" + enemy.boss_flag + ", enemyAddUnit.enemy_id=" + enemyAddUnit.enemy_id + ", enemyAddUnitId=" + enemyAddUnit.selfId);
			return null;
		}

		// 登録先決定（最初に当たった位置 or ランダム）
		int positionNo = -1;
		// The enemy's own position_no is used when that slot is still free; otherwise a free slot
		// is chosen at random. Removing it keeps later entries off that slot.
		if (m_listPosNoFree.Contains(enemy.position_no))
			positionNo = enemy.position_no;
		else {
			int index = rand.Range(0, m_listPosNoFree.Count);
			positionNo = m_listPosNoFree[index];
		}
		m_listPosNoFree.Remove(positionNo);

		// レベル算出
		int max = Mathf.Max(enemy.min_level, enemy.max_level);
		// The same Max guard applies as for the add count: min_level 5 and max_level 5 give
		// Range(5, 6).
		int Level = rand.Range(enemy.min_level, max + 1);

		// 敵にデータをセットしてコンテナに登録
		EnemyData enemyData = new EnemyData();
		enemyData.enemyAddUnitId = enemyAddUnit.selfId;
		enemyData.enemyId = enemyAddUnit.enemy_id;
		enemyData.positionNo = positionNo;
		enemyData.level = Level;
		NativeLog.nPrintD("btlSkillEnemyAdd enemyData enemyAddUnitId=" + enemyData.enemyAddUnitId + ", enemyId=" + enemyData.enemyId + ", positionNo=" + enemyData.positionNo+ ", level=" + enemyData.level + ", weight=" + enemyAddUnit.weight + ", enemy.position_no=" + enemy.position_no);
		return enemyData;
	}

	/// <summary>
	/// 敵追加演出
	/// </summary>
	public IEnumerator StartEnemyAddAnim(int effId)
	{
		// This stays true while the coroutine is running and is reset only when the coroutine
		// reaches its end.
		IsEnemyAddAnim = true;

		// キャラクターにデータ情報をセット
		SetCharaData();
		// SetCharaData runs first so the slots hold their enemy data before the effect and the
		// appearance animation play over them.
		yield return m_btl.StartCoroutine(StartAddEffect(effId));

		// 敵が登場するアニメーション
		btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
		yield return m_btl.StartCoroutine(opeEnemy.Proc_EnemyAppearAnim());

		// 全ての敵の HPGauge を表示する
		opeEnemy.SetHpGaugeVisibleAll(true);

		IsEnemyAddAnim = false;
	}

	void SetCharaData()
	{
		btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
		foreach (EnemyData data in ListEnemyData) {
			// 位置が範囲外の場合
			if (data.positionNo < 0 || data.positionNo >= opeEnemy.m_charaEnemy.Length)
				continue;

			btlCharaEnemy chara = opeEnemy.m_charaEnemy[data.positionNo];
			if (chara == null)
				continue;
			// A slot that changed state after CreateData ran is logged and left unchanged.
			if (chara.GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_INIT) {
				NativeLog.nPrintE("SetCharaData charaState=" + chara.GetState() + ", CharaIndex" + chara.CharaIndex);
				continue;
			}
			// 敵テーブル
			EnemyTable.Param enemy = bsSingleton<gdTable>.Instance.Enemy.Item(data.enemyId);
			if (enemy == null) {
				NativeLog.nPrintE("SetCharaData enemy null. enemyId=" + data.enemyId);
				continue;
			}

			// 必要データを追加追加
			gdBtlEnemy gdEnemy = new gdBtlEnemy();
			gdEnemy._positionNo = data.positionNo;
			gdEnemy._enemyId = data.enemyId;
			gdEnemy._level = data.level;
			// The three drop fields mark added enemies as giving no coins or drops.
			gdEnemy._isEnemyDrop = false;	//	ドロップアイテムの取得対象ではない
			gdEnemy._coin = 0;	//	ドロップアイテムの取得対象ではない
			gdEnemy._drop = null;	//	ドロップアイテムの取得対象ではない

			// 敵にデータをセット
			// 道中にいる敵の状態でデータを開始する
			chara.SetData(enemy, gdEnemy, m_btl.ProgStage.BattleNow, false);
		}
	}

	/// <summary>
	/// 追加エフェクト再生
	/// </summary>
	IEnumerator StartAddEffect(int effId)
	{
		List<btlEffGo> listEffGo = new List<btlEffGo>();

		GameObject goWorld = m_btl.ProgStage.GoWorld;

		btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;

		bool isPlaySe = false;

		foreach (EnemyData enemydata in ListEnemyData) {
			Vector3 pos = Vector3.zero;
			// A slot whose wave position can't be found gets no effect and no parent object.
			if (!opeEnemy.GetWavePos(ref pos, enemydata.positionNo))
				continue;

			// 親パーティクル作成
			string goName = "EffEnemyAdd" + enemydata.positionNo;
			GameObject goPar = cmnUtilities.CreateGameObject(goName, goWorld.transform);
			goPar.transform.localPosition = pos;

			// 追加エフェクト
			GameObject goEff = null;
			// Each effect is created under its own parent object, which sits at the slot's world
			// position.
			btlEffUtil.InstantiateEFFECT(ref goPar, ref goEff, effId, 0, false);

			isPlaySe = true;

			// 再生中のインスタンスを list で保持する
			listEffGo.Add(new btlEffGo(goPar));
		}

		// エフェクトに割り振られた SE を再生
		if (isPlaySe) {
			// The sound plays once for the whole group, and only if at least one effect was
			// created.
			btlEffUtil.PlayEffectSE(effId);
		}

		// エフェクトの再生完了を待つ
		while (true) {
			bool isPlay = false;
			foreach (btlEffGo effGo in listEffGo) {
				if (effGo.IsPlay(true)) {
					isPlay = true;
					break;
				}
			}
			if (!isPlay)
				break;
			yield return null;
		}

		// 再生終了したインスタンスを切り離す
		foreach (btlEffGo effGo in listEffGo) {
			// Every effect object is destroyed once playback is over.
			effGo.Destroy();
		}
		listEffGo.Clear();
	}
}
