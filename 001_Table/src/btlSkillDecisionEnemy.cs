/*
 * Collects the living enemy characters that have a skill ready this turn. Decide clears
 * ListSkillInvoke and first runs the enemy card AI and refreshes its valid-skill list, so the
 * IsExistSkillInvoke checks see current results.
 */
using System.Collections.Generic;

/// <summary>
/// 敵スキル発動判定
/// </summary>
public class btlSkillDecisionEnemy
{
	//global variable
	battleMain					m_btl;
	public List<btlCharaEnemy>	ListSkillInvoke	{ get; private set; }

	public btlSkillDecisionEnemy()
	{
		m_btl = battleMain.Instance;
		this.ListSkillInvoke = new List<btlCharaEnemy>();
	}

	public void Decide()
	{
		this.ListSkillInvoke.Clear();

		btlOpeEnemy playerEnemy = m_btl.GetOpeEnemy();

		playerEnemy.CardAI.Update();
		playerEnemy.UpdateCardSkillValidList();

		foreach (btlCharaEnemy charaEnemy in playerEnemy.m_charaEnemy)
		{
			if (charaEnemy.IsEnemyDead())
			{
				continue;
			}

			if (charaEnemy.IsExistSkillInvoke() == false)
			{
				continue;
			}
			ListSkillInvoke.Add(charaEnemy);
		}

	}
};
