/*
 * Synchronizes enemy damage-loss information between host and guests as a coroutine, then updates
 * the boss HP rate and plays the enemy loss animation. The host applies the optional boss-kill
 * rule and broadcasts a SYNC_BTL ENEMY_LOST message tagged with the given key. A guest polls for
 * the matching message, applies it, and sends it itself if it has become host in the meantime. The
 * gauge indicator is held during this exchange, and IsEnd turns true only after the animation, so
 * callers poll it.
 */
using System.Collections;

/// <summary>
/// 敵ダメージロスト情報受信シーケンス.
/// </summary>
public class btlSktSeqEnemyLost
{
	private battleMain m_btl;
	
	public btlSktSeqEnemyLost()
	{
		m_btl = battleMain.Instance;
	}

	public bool IsEnd { get; private set; }

	public IEnumerator Start(btlSktDataSyncBtl.ENEMY_LOST_KEY eEnemyLostKey)
	{
		NativeLog.nPrintD("<color=maroon>btlSktSeqEnemyLost Start</color>");

		this.IsEnd = false;

		// ゲージ描画止め.
		btlSocketIndicatorWait sktIndicatorWait = new btlSocketIndicatorWait();
		sktIndicatorWait.StartCommon();

		// ホストの場合は送信する.
		if(gdUserData.Battle.IsHost == true)
		{
			yield return m_btl.StartCoroutine(this.SendEnemyInfo(eEnemyLostKey));
		}
		else // ゲストは受信してから, ホストになっていたら送信.
		{
			yield return m_btl.StartCoroutine(this.RecvEnemyInfo(eEnemyLostKey));

			// The receive loop also exits when this client becomes host, so the new host takes
			// over broadcasting the info.
			if(gdUserData.Battle.IsHost == true)
			{
				yield return m_btl.StartCoroutine(this.SendEnemyInfo(eEnemyLostKey));
			}
		}

		// ゲージ描画止め解除.
		sktIndicatorWait.End();

		yield return m_btl.StartCoroutine(m_btl.SocketManager.Room.UpdateBossHpRate());

		// 残ったゲージ敵に反映.
		btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;

		// 敵ゲージ更新.
		yield return m_btl.StartCoroutine(opeEnemy.StartEnemyLostAnim());

		this.IsEnd = true;

		NativeLog.nPrintD("<color=maroon>btlSktSeqEnemyLost End</color>");

		yield break;
	}

	private IEnumerator SendEnemyInfo(btlSktDataSyncBtl.ENEMY_LOST_KEY eEnemyLostKey)
	{
		// ボス撃破時に残りの敵も倒す設定の場合.
		if(cmnConstProperty.Value(Table.eConstantPropertyTable.ENEMY_LOST_WHEN_BOSS_DESTROY_ENABLE) != 0
			&& m_btl.ProgStage.IsBattleFinal == true
			&& m_btl.ProgStage.IsBossMission == true)
		{
			btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;

			// 生存しているボスがいるか.
			bool isBossAlive = false;
			// First pass: finding any living boss stops the search, while dead enemies and
			// non-bosses are skipped.
			foreach(btlCharaEnemy charaEnemy in opeEnemy.m_charaEnemy)
			{
				if(charaEnemy.IsEnemyDead() == true)
				{
					continue;
				}
				if(charaEnemy.IsBoss == false)
				{
					continue;
				}
				isBossAlive = true;
				break;
			}

			// ボスが居なければ残りの敵のHPを0にする.
			if(isBossAlive == false)
			{
				// Second pass zeroes the HP of every living non-boss, so the broadcast below
				// already shows them as lost.
				foreach(btlCharaEnemy charaEnemy in opeEnemy.m_charaEnemy)
				{
					if(charaEnemy.IsEnemyDead() == true)
					{
						continue;
					}
					if(charaEnemy.IsBoss == true)
					{
						continue;
					}
					charaEnemy.SetHP(0);
					NativeLog.nPrintD("<color=magenta>SendEnemyInfo set enemy hp 0 when boss destroy. charaIndex=" + charaEnemy.CharaIndex + "</color>");
				}
			}
		}

		// 敵ダメージロスト情報送信.
		btlSocketSendUtil.SendSyncBtl(
			btlSktDataSyncBtl.TIMING.ENEMY_LOST,
			eEnemyLostKey
		);

		yield break;
	}

	private IEnumerator RecvEnemyInfo(btlSktDataSyncBtl.ENEMY_LOST_KEY eEnemyLostKey)
	{
		btlSocketRoom sktRoom = m_btl.SocketManager.Room;
		btlSocketBattle sktBattle = m_btl.SocketManager.Battle;

		// 受信タイムアウト時間用のテンポラリ変数を作っておく.
		string strDebug = "GvE 敵情報受信待ち";
		btlSocketTimeOutUtil sktTimeOutUtil = new btlSocketTimeOutUtil((float)battleCommon.MULTIPLAY_TIME_OUT_RECV, strDebug);

		// バトルディールラウンドターン構造体.
		battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
		bdrt.Setup();
		battleCommon.BattleDeal bd = new battleCommon.BattleDeal();
		bd.Setup();
		
		// 敵ダメージロスト情報.
		btlSktDataSyncBtl syncBtl = null;

		bool isSuccess = false;

		while(true)
		{
			// 敵情報取得.
			syncBtl = sktBattle.GetSyncBtlEnemyLost(bdrt, eEnemyLostKey);

			if(syncBtl != null)
			{
				isSuccess = true;
				break;
			}

			// ホストは来ない.
			if(gdUserData.Battle.IsHost == true)
			{
				break;
			}

			// レジュームしていたら出る.
			if(sktBattle.ResumeState == btlSocketBattle.RESUME_STATE.READY)
			{
				break;
			}
			
			// On timeout the deadline is extended by the extra time and the timeout sequence is
			// tried against the host, passing whether the hard limit is reached, and the loop
			// keeps waiting.
			if(sktTimeOutUtil.IsTimeOut() == true)
			{
				// プラス時間加算.
				sktTimeOutUtil.AddExtraTime(battleCommon.MULTIPLAY_TIME_OUT_EXTRA_TIME);

				m_btl.SocketManager.SeqTimeOut.TryStart(
					sktRoom.HostUserId,
					sktTimeOutUtil.IsForceTimeOut()
				);
			}

			yield return null;
		}

		// The host and resume exits also reach this point; nothing is applied for them, but the
		// counters below are still reset.
		if(isSuccess == true && syncBtl != null)
		{
			// 敵ダメージロスト体力情報更新（強制）.
			btlSocketUtil.ApplaySyncBattleEnemyLost(syncBtl);
		}

		// 離脱予約カウントを初期化する.
		m_btl.SocketManager.SeqTimeOut.ClearExitReserveCount();

		// レジューム応答待ち加算時間を初期化する.
		sktRoom.ClearResumeCompWaitAddTime();

		// タイムアウト時間クリア.
		sktTimeOutUtil.Clear();
	}
}
