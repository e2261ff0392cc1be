using System.Collections.Generic;
using System.Linq;
using Table;
using UnityEngine;
using Xunit;
using CC = cCARD_CTRL;

namespace Game.Tests
{
	/// <summary>The rules that need a battle running (its operators, rounds and seeds): suit lock, J-back and the
	/// round's put type over plays, the enemy AI's choice, damage with a buff, and no damage with no player.</summary>
	public class BattleRuleTests
	{
		/// <summary>A quest battle from the home view, stopped at the first turn's card select; battle 1's master row
		/// carries the special rules given as SPECIAL_RULES bits.</summary>
		static battleMain InBattle(int specialRules = 0)
		{
			Fresh.StartTitle(Fresh.NewDir());
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			bsSingleton<gdTable>.Instance.Battle.Item(1).data.special_rules = specialRules;
			BattleTests.StartQuestBattle(1);
			Assert.True(StandIn.RunUntil(() => battleMain.Instance != null && battleMain.Instance.ProgStage != null
				&& battleMain.Instance.ProgTurn.Proc == btlProgTurn.ePROC.PROC_SelectPutCard, 1500));
			return battleMain.Instance;
		}

		static sbyte Idx(CC c, sbyte no, CC.eSUIT suit)
		{
			for (sbyte i = 0; i < 54; i++) if (c.GetCard(i).m_nNo == no && c.GetCard(i).m_eSuit == suit) return i;
			return -1;
		}

		/// <summary>As btlProgTurn sets a play: SetCard, then the next turn's TurnStartInit.</summary>
		static void Put(CC c, sbyte round, sbyte turn, CC.eOWNER who, CC.eOWNER next, CC.ePUT_TYPE type, params (sbyte no, CC.eSUIT suit)[] cards)
		{
			sbyte[] idx = cards.Select(k => Idx(c, k.no, k.suit)).ToArray();
			sbyte stren = cards.Length == 0 ? (sbyte)-1 : c.GetCardStrength(cards[0].no);
			c.SetCard(round, turn, who, (sbyte)idx.Length, idx, type, stren);
			c.TurnStartInit((sbyte)(turn + 1), CC.eWIN_TYPE.WIN_TYPE_NONE, next);
		}

		/// <summary>CheckPutCard as a selection is checked: whether it may go, as which put type, at which strength.</summary>
		static string Check(CC c, params (sbyte no, CC.eSUIT suit)[] cards)
		{
			sbyte[] idx = cards.Select(k => Idx(c, k.no, k.suit)).ToArray();
			var type = CC.ePUT_TYPE.PUT_TYPE_NONE;
			sbyte stren = -1;
			return c.CheckPutCard(idx, (sbyte)idx.Length, ref type, ref stren) ? type + " " + stren : "no";
		}

		[Fact]
		public void SuitLockJBackAndPutTypeOverARound()
		{
			battleMain btl = InBattle();
			CC.eOWNER P = CC.eOWNER.OWNER_P1, E = btl.GetOpeEnemy().CardCtrlOwner;
			const CC.eSUIT H = CC.eSUIT.SUIT_HEART, S = CC.eSUIT.SUIT_SPADE;
			CC c = CardRuleTests.NewCtrl(3, 4);	// SUIT_LOCK, J_BACK
			CC off = CardRuleTests.NewCtrl();
			StandIn.Frame();	// their battle_ui parts start

			c.TurnStartInit(0, CC.eWIN_TYPE.WIN_TYPE_NONE, P);
			Assert.True(c.IsPutTypeEnable(CC.ePUT_TYPE.PUT_TYPE_STAIRS));	// an empty field takes any
			Put(c, 1, 0, P, E, CC.ePUT_TYPE.PUT_TYPE_ONE, (5, H));
			Assert.False(c.IsSuitLock);
			Assert.False(c.IsPutTypeEnable(CC.ePUT_TYPE.PUT_TYPE_PLURAL));
			Put(c, 1, 1, E, P, CC.ePUT_TYPE.PUT_TYPE_PASS);
			Put(c, 1, 2, P, E, CC.ePUT_TYPE.PUT_TYPE_ONE, (7, H));
			// two hearts in a row (the pass between does not count): only hearts
			Assert.True(c.IsSuitLock);
			Assert.Equal(new[] { H }, c.GetEnableSuitList());
			Assert.False(c.CheckLockSuitOne((sbyte)S));
			Assert.Equal(4, c.m_nRoundStren);
			Assert.False(c.IsJBack);
			Assert.Equal("PUT_TYPE_ONE 6", Check(c, (9, H)));
			Assert.Equal("no", Check(c, (9, S)));	// locked out
			Assert.Equal("no", Check(c, (6, H)));	// not above the 7
			Assert.Equal("no", Check(c, (9, H), (9, CC.eSUIT.SUIT_DIA)));	// a pair onto singles

			// a J turns the order round until the round ends
			Put(c, 1, 3, E, P, CC.ePUT_TYPE.PUT_TYPE_ONE, (11, H));
			Assert.True(c.IsJBack);
			Assert.Equal(12, c.GetCardStrength(3));
			Assert.Equal(4, c.m_nRoundStren);	// the J itself, reversed
			Assert.Equal("PUT_TYPE_ONE 5", Check(c, (10, H)));
			Assert.Equal("no", Check(c, (12, H)));
			c.TurnStartInit(0, CC.eWIN_TYPE.WIN_TYPE_ONE, P);
			Assert.False(c.IsJBack);
			Assert.False(c.IsSuitLock);

			// a joker between two spades: no lock
			Put(c, 2, 0, P, E, CC.ePUT_TYPE.PUT_TYPE_ONE, (9, S));
			Put(c, 2, 1, E, P, CC.ePUT_TYPE.PUT_TYPE_ONE, (0, CC.eSUIT.SUIT_JOKER));
			Put(c, 2, 2, P, E, CC.ePUT_TYPE.PUT_TYPE_ONE, (2, S));
			Assert.False(c.IsSuitLock);

			// without the J-back rule a J is an ordinary card
			off.TurnStartInit(0, CC.eWIN_TYPE.WIN_TYPE_NONE, P);
			Put(off, 1, 0, P, E, CC.ePUT_TYPE.PUT_TYPE_ONE, (11, S));
			Assert.False(off.IsJBack);
			Assert.Equal(8, off.m_nRoundStren);
		}

		[Fact]
		public void EnemyPutsWhatBeatsTheField()
		{
			battleMain btl = InBattle();
			CC c = btl.GetCardCtrl();
			btlOpeEnemy enemy = btl.GetOpeEnemy();
			CC.eOWNER E = enemy.CardCtrlOwner;
			// the enemy's hand: 3 of diamonds, 5 of clubs, 9 and A of hearts
			sbyte ace = Idx(c, 1, CC.eSUIT.SUIT_HEART);
			sbyte[] hand = { Idx(c, 3, CC.eSUIT.SUIT_DIA), Idx(c, 5, CC.eSUIT.SUIT_CLUB), Idx(c, 9, CC.eSUIT.SUIT_HEART), ace };
			for (sbyte i = 0; i < 54; i++) if (c.GetCard(i).m_eOwner == E && c.GetCard(i).m_ePlace == CC.ePLACE.PLACE_HAND) c.GetCard(i).m_ePlace = CC.ePLACE.PLACE_OUT;
			foreach (sbyte i in hand) { c.GetCard(i).m_eOwner = E; c.GetCard(i).m_ePlace = CC.ePLACE.PLACE_HAND; }

			// a new round: the player puts a K, the enemy's only card above it is its A
			sbyte round = (sbyte)(btl.ProgRound.RoundNow + 1);
			c.TurnStartInit(0, CC.eWIN_TYPE.WIN_TYPE_NONE, CC.eOWNER.OWNER_P1);
			Put(c, round, 0, CC.eOWNER.OWNER_P1, E, CC.ePUT_TYPE.PUT_TYPE_ONE, (13, CC.eSUIT.SUIT_SPADE));
			var put = new sbyte[9];
			var type = CC.ePUT_TYPE.PUT_TYPE_PASS;
			sbyte stren = -1;
			enemy.CardAI.Update();
			Assert.Equal(1, enemy.CardAI.PutAI(put, ref type, ref stren));
			Assert.Equal(ace, put[0]);
			Assert.Equal(CC.ePUT_TYPE.PUT_TYPE_ONE, type);
			Assert.Equal(11, stren);

			// over a 2 it has nothing: it passes
			Put(c, round, 1, CC.eOWNER.OWNER_P1, E, CC.ePUT_TYPE.PUT_TYPE_ONE, (2, CC.eSUIT.SUIT_SPADE));
			enemy.CardAI.Update();
			Assert.Equal(0, enemy.CardAI.PutAI(put, ref type, ref stren));
		}

		[Fact]
		public void EnemyRunGoesOnPastTheGapItsJokerFills()
		{
			battleMain btl = InBattle(1 << 0);	// PUT_TYPE_STAIRS
			CC c = btl.GetCardCtrl();
			btlOpeEnemy enemy = btl.GetOpeEnemy();
			CC.eOWNER E = enemy.CardCtrlOwner;
			const CC.eSUIT H = CC.eSUIT.SUIT_HEART;
			// the enemy's hand: 4, 5, 7 and 8 of hearts and a joker
			sbyte[] hand = { Idx(c, 4, H), Idx(c, 5, H), Idx(c, 7, H), Idx(c, 8, H), Idx(c, 0, CC.eSUIT.SUIT_JOKER) };
			for (sbyte i = 0; i < 54; i++) if (c.GetCard(i).m_eOwner == E && c.GetCard(i).m_ePlace == CC.ePLACE.PLACE_HAND) c.GetCard(i).m_ePlace = CC.ePLACE.PLACE_OUT;
			foreach (sbyte i in hand) { c.GetCard(i).m_eOwner = E; c.GetCard(i).m_ePlace = CC.ePLACE.PLACE_HAND; }

			// a new round the enemy leads: its run takes the joker for the 6 and goes on past it to the 8
			c.TurnStartInit(0, CC.eWIN_TYPE.WIN_TYPE_NONE, E);
			var put = new sbyte[9];
			var type = CC.ePUT_TYPE.PUT_TYPE_PASS;
			sbyte stren = -1;
			enemy.CardAI.Update();
			Assert.Equal(4, enemy.CardAI.PutAI(put, ref type, ref stren));
			Assert.Equal(CC.ePUT_TYPE.PUT_TYPE_STAIRS, type);
			Assert.Equal(new[] { hand[1], hand[2], hand[3], hand[4] }.OrderBy(i => i), put.Take(4).OrderBy(i => i));	// 5, joker, 7, 8
		}

		[Fact]
		public void EnemyDamageFollowsAnAttackBuff()
		{
			battleMain btl = InBattle();
			// a buff and a debuff on the enemy's attack level (+2 / -2), as master rows
			gdMasterData.Update(new List<BuffProcessTable.Data> {
				new BuffProcessTable.Data { selfId = 1, type = eBuffProcessTable_Type.BUFF, group = 1, target_flag = 1 },
				new BuffProcessTable.Data { selfId = 2, type = eBuffProcessTable_Type.DEBUFF, group = 2, target_flag = 1 },
			});
			gdMasterData.Update(new List<BuffTable.Data> {
				new BuffTable.Data { selfId = 1, buff_process_id = 1, atk_lv_offset = 2 },
				new BuffTable.Data { selfId = 2, buff_process_id = 2, atk_lv_offset = -2 },
			});
			btlCharaEnemy[] foes = btl.GetOpeEnemy().m_charaEnemy.Where(f => f != null && !f.IsEnemyDead()).ToArray();
			System.Func<int, int> dealt = (buffId) => {
				foreach (btlCharaEnemy f in foes) { f.BuffData.Clear(); if (buffId != 0) Assert.True(f.BuffData.SetBuff(buffId, 0, 0)); }
				var atk = new btlDamage.AttackData();
				btlDamage.CalcEnemyAttack(atk, new List<btlCharaEnemy>());
				return atk.listAtkData.Sum(a => a.listDamageTakenData.Sum(t => t.damageData.damage));
			};

			int none = dealt(0), up = dealt(1), down = dealt(2);
			Assert.True(up > none && none > down, $"up {up}, none {none}, down {down}");
			// the attack used: attack x (100 + level x ATTACK_DEFENCE_LEVEL_RATIO 10) / 100
			dealt(1);
			Assert.Equal(foes[0].GetAttack() * 120 / 100, foes[0].GetAttackNow());
		}

		[Fact]
		public void PlayerAttackWithNoPlayerIsEmpty()
		{
			InBattle();
			var atk = new btlDamage.AttackData();
			atk.listAtkData.Add(new btlDamage.AttackCharaData());
			btlDamage.CalcPlayerAttack(atk, null, new btlTargetEnemy(), new List<btlCharaSummon>());
			Assert.Empty(atk.listAtkData);
		}

		[Fact]
		public void ParalysisSetAgainKeepsTheLockedCards()
		{
			battleMain btl = InBattle();
			// paralysis on the player (an operator's debuff), its ratio 100 locking all but one play, as master rows
			gdMasterData.Update(new List<BuffProcessTable.Data> {
				new BuffProcessTable.Data { selfId = 1, type = eBuffProcessTable_Type.DEBUFF, kind = eBuffProcessTable_Kind.PARALYSIS, group = 1, target_flag = 2 },
			});
			gdMasterData.Update(new List<BuffTable.Data> { new BuffTable.Data { selfId = 1, buff_process_id = 1 } });
			btlOpePlayer player = (btlOpePlayer)btl.OpeHolder.GetOpeBase(CC.eOWNER.OWNER_P1);
			Assert.True(player.BuffData.SetBuff(1, 100, 0));
			player.BuffData.DrawLockCard();	// as the turn start draws them
			List<int> locked = player.BuffData.GetLockCardUniqueIdList();
			Assert.NotEmpty(locked);

			// the same paralysis set again over it: the cards stay locked
			Assert.True(player.BuffData.SetBuff(1, 100, 0));
			Assert.Equal(locked, player.BuffData.GetLockCardUniqueIdList());
		}
	}
}
