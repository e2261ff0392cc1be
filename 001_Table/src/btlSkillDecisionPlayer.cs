/*
 * Chooses which player summons fire skills this turn and pairs each normal skill with at most one
 * combo skill. Decide seeds a btlRand from the battle and sorts the summons of living players into
 * four lists, normal or combo by absolute or regular priority. CreateSkillInvoke then builds
 * ListSkillInvoke with the PvE rules or, in any other mode, the CreateSkillInvokeGvE rules. Every
 * random pick comes from that one seeded generator, so the same seed and the same lists give the
 * same choices. GetSkillCharaList flattens the result for callers.
 */
using System.Collections.Generic;

/// <summary>
/// プレイヤースキル発動判定.
/// 属性毎に計算し、競合があったら競合相手を選択する
/// </summary>
public class btlSkillDecisionPlayer
{

	//global variable
	battleMain					m_btl;
	/// <summary>
	/// The same generator Decide passes on as rand; it is kept in a field for
	/// CreateSkillInvokeGvENormalAbsolute, which takes no rand parameter.
	/// </summary>
	btlRand						m_rand;
	/// <summary>
	/// Rebuilt on each Decide; every entry built here has charaNormalSkill set, while
	/// charaCombiSkill may stay null.
	/// </summary>
	public List<SkillData>		ListSkillInvoke				{ get; private set; }

	//! 同じ属性スロット同士の配列データ.
	public class SkillData
	{
		public btlCharaSummon	charaNormalSkill;
		public btlCharaSummon	charaCombiSkill;
	};


	//-------------------------------------------------------------------------------------

	public btlSkillDecisionPlayer()
	{
		m_btl = battleMain.Instance;
		this.ListSkillInvoke = new List<SkillData>();
	}

	public void Decide()
	{
		int nSeed = m_btl.GetSeedForPlayerSkillDecision();
		btlRand rand = new btlRand( nSeed );
		m_rand = rand;

		List<btlCharaSummon>	listNormalAbsolute = new List<btlCharaSummon>();   //通常スキル絶対優先
		List<btlCharaSummon>	listNormalNormal   = new List<btlCharaSummon>();    //通常スキル通常
		List<btlCharaSummon>	listCombiAbsolute  = new List<btlCharaSummon>();	//コンボスキル絶対優先
		List<btlCharaSummon>	listCombiNormal	   = new List<btlCharaSummon>();    //コンボスキル通常

		this.CreateListEveryType( ref listNormalAbsolute, ref listNormalNormal, ref listCombiAbsolute, ref listCombiNormal );

		this.CreateSkillInvoke( listNormalAbsolute, listNormalNormal, listCombiAbsolute, listCombiNormal, rand );
	}

	//! 発動するスキルのキャラ一覧取得.
	public List<btlCharaSummon> GetSkillCharaList()
	{
		// Order is entry by entry, with the normal summon before its combo partner.
		List<btlCharaSummon> list = new List<btlCharaSummon>();

		foreach ( SkillData skill in this.ListSkillInvoke )
		{
			if ( skill.charaNormalSkill != null )
			{
				list.Add( skill.charaNormalSkill );
			}

			if ( skill.charaCombiSkill != null )
			{
				list.Add( skill.charaCombiSkill );
			}
		}

		return list;
	}

	/// <summary>
	/// Skips dead players and summons that don't exist. A combo summon is dropped when its owner is
	/// petrified, while a normal summon needs a pending skill via IsExistSkillInvoke. The lists
	/// fill in player then summon order, which fixes the order that later random picks index into.
	/// </summary>
	private void CreateListEveryType(	ref List<btlCharaSummon> listNormalAbsolute, ref List<btlCharaSummon> listNormalNormal
										,ref List<btlCharaSummon> listCombiAbsolute, ref List<btlCharaSummon> listCombiNormal )
	{
		// 分別
		foreach (btlOpePlayer opePlayer in m_btl.OpeHolder.ListOpePlayer)
		{
			if (opePlayer.IsDead())
			{
				continue;
			}

			foreach (btlCharaSummon summon in opePlayer.m_charaSummon)
			{
				if (summon.IsExist() == false)
				{
					continue;
				}
				bool isCombi = summon.IsSkillCombi();
				if (isCombi)
				{
					//石化時は使えない
					if	( opePlayer.BuffData.IsExistBuffKind( Table.eBuffProcessTable_Kind.STONE )	)
					{
						continue;
					}
				}
				else if ( summon.IsExistSkillInvoke() == false )
				{
					continue;
				}
				

				// 分別.
				if ( isCombi )
				{
					if ( summon.IsAbsoluteInvoke )
					{
						listCombiAbsolute.Add( summon );
					}
					else
					{
						listCombiNormal.Add( summon );
					}
				}
				else
				{
					if ( summon.IsAbsoluteInvoke )
					{
						listNormalAbsolute.Add( summon );
					}
					else
					{
						listNormalNormal.Add( summon );
					}
				}
			}
		}
	}
	
	private void CreateSkillInvoke(	List<btlCharaSummon> listNormalAbsolute, List<btlCharaSummon> listNormalNormal
										,List<btlCharaSummon> listCombiAbsolute, List<btlCharaSummon> listCombiNormal, btlRand rand )
	{		
		this.ListSkillInvoke.Clear();
		
		// 絶対優先ソート.
		if ( listNormalAbsolute.Count > 1 )
		{
			// Index order after this sort decides which normal entry receives which absolute
			// combo.
			listNormalAbsolute.Sort( btlUtil.SortSummonCharaSummonTurn );
		}
		
		if ( listCombiAbsolute.Count > 1 )
		{
			listCombiAbsolute.Sort( btlUtil.SortSummonCharaSummonTurn );
		}
		
		if ( gdUserData.Battle.Mode == gdUserBattle.MODE.PvE )
		{
			//  PvE.
			this.CreateSkillInvokePvE( listNormalAbsolute, listNormalNormal, listCombiAbsolute, listCombiNormal, rand );
		}
		else
		{
			// 対人戦.
			this.CreateSkillInvokeGvE( listNormalAbsolute, listNormalNormal, listCombiAbsolute, listCombiNormal, rand );
		}
	}

	/// <summary>
	/// PvEスキル発動.
	/// </summary>
	private void CreateSkillInvokePvE(	List<btlCharaSummon> listNormalAbsolute, List<btlCharaSummon> listNormalNormal
											,List<btlCharaSummon> listCombiAbsolute, List<btlCharaSummon> listCombiNormal, btlRand rand )
	{
		// Every absolute normal skill fires; regular normal skills fire only when there are none,
		// and then just one picked at random.
		if ( listNormalAbsolute.Count > 0 )
		{
			foreach ( btlCharaSummon summon in listNormalAbsolute )
			{
				SkillData skillData = new SkillData();
				skillData.charaNormalSkill = summon;
				this.ListSkillInvoke.Add( skillData );
			}
		}
		else if ( listNormalNormal.Count > 0 )
		{
			// 通常スキルの絶対優先スキルが存在していないならば、通常スキル内でランダム発動.
			int index = rand.Range( 0, listNormalNormal.Count );
			SkillData skillData = new SkillData();
			skillData.charaNormalSkill = listNormalNormal[index];
			this.ListSkillInvoke.Add( skillData );
		}

		// なんのスキルも発動しないので戻す.
		if ( this.ListSkillInvoke.Count <= 0 )
		{
			// Combo skills never fire without a normal skill to attach to.
			return;
		}
		
		if ( listCombiAbsolute.Count > 0 )
		{
			// Absolute combos pair with entries by index: 3 normal entries and 2 absolute combos
			// fill entries 0 and 1, and combos beyond the entry count are dropped.
			int roop = UnityEngine.Mathf.Min( this.ListSkillInvoke.Count, listCombiAbsolute.Count );
			for ( var i = 0; i < roop; ++i )
			{
				this.ListSkillInvoke[i].charaCombiSkill = listCombiAbsolute[i];
			}
		}
		else if ( listCombiNormal.Count > 0 )
		{
			// コンボスキルの絶対優先スキルが存在していないならば、通常スキル発動内でランダム発動.
			int index = rand.Range( 0, listCombiNormal.Count );
			// Without absolute combos, one random regular combo joins the first entry.
			this.ListSkillInvoke[0].charaCombiSkill = listCombiNormal[index];
		}
	}


	/// <summary>
	/// ギルバトスキル発動.
	/// </summary>
	private void CreateSkillInvokeGvE(	List<btlCharaSummon> listNormalAbsolute, List<btlCharaSummon> listNormalNormal
											,List<btlCharaSummon> listCombiAbsolute, List<btlCharaSummon> listCombiNormal, btlRand rand )
	{
		// When both normal lists are empty nothing is added, so ListSkillInvoke stays empty.
		if ( listNormalAbsolute.Count > 0 )
		{
			// スキルが絶対優先スキルが発動している場合の基本的な配置.
			this.CreateSkillInvokeGvENormalAbsolute( listNormalAbsolute, listCombiAbsolute, listCombiNormal );
		}
		else if ( listNormalNormal.Count > 0 )
		{
			// 通常スキルのみ発動している場合の基本的な配置.
			this.CreateSkillInvokeGvENormalNormal( listNormalNormal, listCombiAbsolute, listCombiNormal, rand );
		}
	}

	/// <summary>
	/// Each absolute normal skill gets an entry. Each absolute combo then goes to the first entry
	/// still lacking a combo whose normal summon belongs to a btlOpePlayer that isn't petrified. A
	/// regular combo is tried only if no absolute combo was placed, and then only one, on the first
	/// eligible entry.
	/// </summary>
	private void CreateSkillInvokeGvENormalAbsolute(	List<btlCharaSummon> listNormalAbsolute, List<btlCharaSummon> listCombiAbsolute, List<btlCharaSummon> listCombiNormal )
	{
		foreach ( btlCharaSummon summon in listNormalAbsolute )
		{
			SkillData skillData = new SkillData();
			skillData.charaNormalSkill = summon;
			this.ListSkillInvoke.Add( skillData );
		}

		// なんのスキルも発動しないので戻す.
		if ( this.ListSkillInvoke.Count <= 0 )
		{
			return;
		}

		bool isSetting = false;

		if ( listCombiAbsolute.Count > 0 )
		{
			foreach ( btlCharaSummon chara in listCombiAbsolute )
			{
				foreach ( SkillData skill in this.ListSkillInvoke )
				{
					if ( skill.charaCombiSkill != null )
					{
						continue;
					}

					btlOpePlayer opePlayer = skill.charaNormalSkill.OpeBase as btlOpePlayer;
					if ( opePlayer == null )
					{
						continue;
					}

					//石化時は使えない
					if	(	opePlayer.BuffData.IsExistBuffKind( Table.eBuffProcessTable_Kind.STONE )	)
					{
						continue;
					}

					skill.charaCombiSkill = chara;
					isSetting = true;

					break;
				}
			}
		}

		if ( isSetting == false && listCombiNormal.Count > 0 )
		{
			foreach ( SkillData skill in this.ListSkillInvoke )
			{
				btlOpePlayer opePlayer = skill.charaNormalSkill.OpeBase as btlOpePlayer;
				if ( opePlayer == null )
				{
					continue;
				}

				//石化時は使えない
				if	(	opePlayer.BuffData.IsExistBuffKind( Table.eBuffProcessTable_Kind.STONE )	)
				{
					continue;
				}

				List<btlCharaSummon> listCombiNormalEnable	= listCombiNormal;
				if ( listCombiNormalEnable == null || listCombiNormalEnable.Count <= 0 )
				{
					continue;
				}

				// This draws from the seeded btlRand, so this pick follows the decision seed.
				int index = m_rand.Range( 0, listCombiNormalEnable.Count );
				skill.charaCombiSkill = listCombiNormalEnable[index];
				break;
			}
		}
	}

	private void CreateSkillInvokeGvENormalNormal(	List<btlCharaSummon> listNormalNormal, List<btlCharaSummon> listCombiAbsolute, List<btlCharaSummon> listCombiNormal, btlRand rand )
	{
		if ( listNormalNormal.Count <= 0 )
		{
			return;
		}

		// Only the first absolute combo is used here, paired with a random regular normal skill,
		// after which the method returns.
		if ( listCombiAbsolute.Count > 0 )
		{
			foreach ( btlCharaSummon chara in listCombiAbsolute )
			{
				List<btlCharaSummon> listNormalNormalEnable	= listNormalNormal;
				if ( listNormalNormalEnable == null || listNormalNormalEnable.Count <= 0 )
				{
					continue;
				}

				int index = rand.Range( 0, listNormalNormalEnable.Count );

				SkillData skillData = new SkillData();
				skillData.charaNormalSkill = listNormalNormalEnable[index];
				skillData.charaCombiSkill   = chara;
				this.ListSkillInvoke.Add( skillData );

				return;
			}
		}
		else if ( listCombiNormal.Count > 0 )
		{
			// Every normal-by-combo pair is an equally likely candidate: 2 normals and 3 combos
			// give 6 pairs, one of which is chosen.
			List<SkillData> list = new List<SkillData>();
			
			foreach ( btlCharaSummon summonN in listNormalNormal )
			{
				foreach ( btlCharaSummon summonCombi in listCombiNormal )
				{				
					SkillData skillData = new SkillData();
					skillData.charaNormalSkill = summonN;
					skillData.charaCombiSkill   = summonCombi;
					list.Add( skillData );
				}
			}

			if ( list.Count > 0 )
			{	
				// 配列ランダム化
				int index = rand.Range( 0, list.Count );
				this.ListSkillInvoke.Add( list[index] );
				
				return;
			}
		}


		// 同時に発動可能なスキルの組み合わせがいないため、ノーマルスキルのみ選択.
		{
			// Reached only when both combo lists are empty; one random normal skill then fires
			// alone.
			int index = rand.Range( 0, listNormalNormal.Count );
			
			SkillData skillData = new SkillData();
			skillData.charaNormalSkill = listNormalNormal[index];
			
			this.ListSkillInvoke.Add( skillData );
		}
	}
}
