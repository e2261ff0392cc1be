/*
 * Builds battle lookups as static helpers: every enemy id that can appear in the current battle,
 * the largest character count among players for the camera, and two comparisons for ascending
 * sorts. The methods read shared state from gdUserData.Battle, the gdTable singleton and
 * battleMain.Instance.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.EventSystems;

using Ie = System.Collections.IEnumerator;
using Object = UnityEngine.Object;

/// <summary>
/// バトルに関するユーティリティー
/// </summary>
public class btlUtil {

	public btlUtil(){}

	//========================================
	//　静的関数
	//========================================

	/// <summary>
	/// 現在のWAVE情報から全部の敵IDのリストを取得する
	/// </summary>
	public static List<int> GetEnemyIdList()
	{
		List<int> listEnemyId = new System.Collections.Generic.List<int>();

		// Wave enemy ids are added as they come, so an enemy placed in several waves appears
		// several times.
		foreach( gdBtlWave waveData in gdUserData.Battle.WaveList )
		{
			if(waveData._listEnemy == null)continue;

			foreach( gdBtlEnemy enemyData in waveData._listEnemy )
			{
				listEnemyId.Add(enemyData._enemyId);
			}
		}

		{//合体加算で出現する敵のID

			// Three table lookups run in a chain: deck skills owned by listed enemies, then
			// enemy-add rows sharing their deck_skill_id, then add-unit rows sharing an
			// enemy_add_id. Matching runs once, against the wave enemies, so deck skills of the
			// added enemies are not followed.
			List<Table.EnemyDeckSkillTable.Param> listEnemyDeckSkill = bsSingleton<gdTable>.Instance.EnemyDeckSkill.GetList();

			List<Table.EnemyDeckSkillTable.Param> listEnemyDeckSkillTemp = listEnemyDeckSkill.FindAll(
				delegate(Table.EnemyDeckSkillTable.Param p)
				{
					return listEnemyId.Contains(p.enemy_id);	
				} 
			);

			if(listEnemyDeckSkillTemp != null && listEnemyDeckSkillTemp.Count > 0)
			{
				List<Table.DeckSkillEnemyAddTable.Param> listDSEA = bsSingleton<gdTable>.Instance.DeckSkillEnemyAdd.GetList();

				List<Table.DeckSkillEnemyAddTable.Param> listDeckSkillEnemyAddTemp = listDSEA.FindAll(
					delegate(Table.DeckSkillEnemyAddTable.Param p)
					{
						return listEnemyDeckSkillTemp.Exists(
							delegate(Table.EnemyDeckSkillTable.Param enemyDS)
							{
								return enemyDS.deck_skill_id == p.deck_skill_id;
							}
						);
					} 
				);

				if(listDeckSkillEnemyAddTemp != null && listDeckSkillEnemyAddTemp.Count > 0)
				{
					List<Table.EnemyAddUnitTable.Param> listEAU = bsSingleton<gdTable>.Instance.EnemyAddUnit.GetList();

					List<Table.EnemyAddUnitTable.Param> listEnemyAddUnitTemp 
						= listEAU.FindAll(
							delegate(Table.EnemyAddUnitTable.Param p)
							{
								return listDeckSkillEnemyAddTemp.Exists(
									delegate(Table.DeckSkillEnemyAddTable.Param dsEnemyAdd)
									{
										return dsEnemyAdd.enemy_add_id == p.enemy_add_id;
									}
								);
							} 
						);

					foreach(Table.EnemyAddUnitTable.Param item in listEnemyAddUnitTemp)
					{
						// Only this step skips ids already in the list.
						if(listEnemyId.Contains(item.enemy_id))continue;

						listEnemyId.Add(item.enemy_id);

					}
				}
			}
		}
		return listEnemyId;
	}


	//カメラ用に各プレイヤーの存在するキャラ数の最大値を求める
	public static int GetPlayerCharaNumForCamera()
	{
		int i = 0;

		battleMain main = battleMain.Instance;

		foreach( btlOpePlayer player in main.OpeHolder.ListOpePlayer )
		{
			// The highest existing index plus one gives a count, so a highest index of 2 counts as
			// 3; with no players the result stays 0.
			int index = player.GetCharaIndexExistMax()+1;
			i = Mathf.Max(i,index);
		}

		return i;
	}

	/// <summary>
	/// プレイヤーのデッキスキル発動情報の発動ターンでのソート用
	/// </summary>
	public static int SortPlayerDeckSkillRoundInvoke(btlOpePlayer a,btlOpePlayer b)
	{
		// Subtracting turns orders players by the turn of their deck skill use, earliest first.
		return a.UseDeckSkillRound.bdrt.turn - b.UseDeckSkillRound.bdrt.turn;
	}

	//召喚キャラのソート用
	public static int SortSummonCharaSummonTurn(btlCharaSummon a,btlCharaSummon b)
	{
		return a.SummonTurn - b.SummonTurn;
	}

}//class btlUtil
