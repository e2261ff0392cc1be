/*
 * Runs the enemy side's deck-skill step as a coroutine driven through battleMain's StartCoroutine.
 * Start clears IsEnd so a caller can poll it. Unless the enemy battle is already cleared, it
 * refreshes the skill reservation, broadcasts the skill due to fire, and plays that skill if the
 * current battle/deal/round/turn allows it. Playing a skill waits for the enemy skill to finish
 * and for every player's lost animation to end, then recomputes attack and defense.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// 敵デッキスキルシーケンス.
/// </summary>
public class btlSktSeqEnemyDeckSkill
{
	private battleMain m_btl;

	/// <summary>
	/// Reset to zero at each Start and passed to StartDeckSkill before being incremented, so it
	/// counts invocations within one run.
	/// </summary>
	private int m_invokeCount;
	
	public btlSktSeqEnemyDeckSkill()
	{
		m_btl = battleMain.Instance;
	}
	
	public bool IsEnd { get; private set; }

	public IEnumerator Start()
	{
		NativeLog.nPrintD("<color=maroon>btlSktSeqEnemyDeckSkill Start</color>");

		this.IsEnd = false;

		m_invokeCount = 0;

		btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;

		if(opeEnemy.IsBattleClear() == false)
		{
			opeEnemy.UpdateDeckSkillReserve();

			yield return m_btl.StartCoroutine(this.SendDeckSkillInfo());

			yield return m_btl.StartCoroutine(this.TryDeckSkillInvoke());
		}

		this.IsEnd = true;

		NativeLog.nPrintD("<color=maroon>btlSktSeqEnemyDeckSkill End</color>");

		yield break;
	}

	private IEnumerator SendDeckSkillInfo()
	{
		btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;

		btlSkillUtil.DeckSkillData deckSkillDataInvoke = opeEnemy.GetDeckSkillInvoke();

		if(deckSkillDataInvoke != null)
		{
			battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
			bdrt.Setup();

			// No target is chosen here, so -1 is passed as the target index.
			int targetCharaIndex = -1;

			// デッキスキル発動送信.
			btlSocketSendUtil.SendDeckSkillInvoke(
				bdrt,
				opeEnemy.CardCtrlOwner,
				deckSkillDataInvoke.charaIndex,
				deckSkillDataInvoke.deckSkillId,
				opeEnemy.GetDeckSkillGauge(),
				targetCharaIndex,
				true
			);
		}
		
		yield break;
	}

	private IEnumerator TryDeckSkillInvoke()
	{
		btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;

		battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
		bdrt.Setup();

		// The skill fires only when the enemy's deck skill is enabled for the position snapshot
		// that bdrt.Setup took just above.
		if(opeEnemy.UseDeckSkill.IsEnableBDRT(bdrt) == true)
		{
			yield return m_btl.StartCoroutine(this.StartDeckSkill());
		}

		yield break;
	}

	private IEnumerator StartDeckSkill()
	{
		Debug.Log("敵デッキスキル発動開始");

		btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;

		opeEnemy.StartDeckSkill(m_invokeCount);

		m_invokeCount++;

		// Yields one frame after starting, so IsDeckSkillEnd is first checked on the next frame.
		yield return null;

		while(opeEnemy.IsDeckSkillEnd() == false)
		{
			yield return null;
		}
		
		opeEnemy.EndDeckSKill();

		Debug.Log("敵デッキスキル発動終了");

		foreach(btlOpePlayer opePlayer in m_btl.OpeHolder.ListOpePlayer)
		{
			opePlayer.StartDeadCharaLostAnim();
		}

		// 更新直後の待機時間( 攻撃力を見る前に待つ ).
		yield return new WaitForSeconds(0.5f);

		// Waits until every player's lost animation has ended, so ComputeAtkDefAll sees the final
		// character state.
		while(m_btl.OpeHolder.ListOpePlayer.Exists(item => item.IsEndDeadCharaLostAnim == false))
		{
			yield return null;
		}

		m_btl.ProgRound.ComputeAtkDefAll();

		yield break;
	}

}
