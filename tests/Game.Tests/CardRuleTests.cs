using System.Collections.Generic;
using Table;
using Xunit;
using CC = cCARD_CTRL;

namespace Game.Tests
{
	/// <summary>The card game's rules on cCARD_CTRL as btlProgStage makes it (new cCARD_CTRL() reading the battle's
	/// special rules from the BattleTable master rows): strength with revolution, and the win type of a play.</summary>
	public class CardRuleTests
	{
		/// <summary>Battle 1, set as the depart sets it (gdUserBattle.SetBtlStartData) unless a battle of it runs, with
		/// its master row carrying the special rules given as SPECIAL_RULES bit numbers.</summary>
		internal static CC NewCtrl(params int[] rules)
		{
			int bits = 0;
			foreach (int r in rules) bits |= 1 << r;
			gdMasterData.Update(new List<BattleTable.Data> { new BattleTable.Data { selfId = 1, special_rules = bits } });
			if (gdUserData.Battle.BattleId != 1) gdUserData.Battle.SetBtlStartData(gdUserBattle.MODE.PvE, 1, 0, null);	// in a battle already
			return new CC();
		}

		static sbyte[] Strengths(CC c, params sbyte[] nos)
		{
			var s = new sbyte[nos.Length];
			for (int i = 0; i < nos.Length; i++) s[i] = c.GetCardStrength(nos[i]);
			return s;
		}

		static CC.cPUT_CARD Play(CC.ePUT_TYPE type, sbyte num, sbyte jokers, sbyte no)
		{
			return new CC.cPUT_CARD { m_ePutType = type, m_nPutCardNum = num, m_nJokerNum = jokers, m_nPutStrenNo = no };
		}

		[Fact]
		public void StrengthReversesAfterARevolutionWin()
		{
			Fresh.StartTitle(Fresh.NewDir());
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			CC c = NewCtrl();

			// 3 lowest ... K, A, 2 highest, joker 13 (numbers 3, K, A, 2, joker)
			Assert.Equal(new sbyte[] { 0, 10, 11, 12, 13 }, Strengths(c, 3, 13, 1, 2, 0));
			Assert.Equal(3, c.GetCardNoStrength(0));
			Assert.Equal(2, c.GetCardNoStrength(12));
			Assert.Equal(-1, c.GetCardNoStrength(14));

			// the round after a revolution win: reversed, the joker stays on top
			c.TurnStartInit(0, CC.eWIN_TYPE.WIN_TYPE_REVOLUTION, CC.eOWNER.OWNER_P1);
			Assert.True(c.IsRevolution());
			Assert.Equal(new sbyte[] { 12, 2, 1, 0, 13 }, Strengths(c, 3, 13, 1, 2, 0));
			Assert.Equal(2, c.GetCardNoStrength(0));
			Assert.Equal(0, c.GetCardStrengthRev(3, 0));	// the order asked for, whatever the state

			// an ordinary win keeps it, a revolution cancel (also by 8-cut) ends it
			c.TurnStartInit(0, CC.eWIN_TYPE.WIN_TYPE_ONE, CC.eOWNER.OWNER_P1);
			Assert.True(c.IsRevolution());
			Assert.Equal(CC.eREVOLUTION.REVOLUTION_NOW, c.JudgeRevolution(CC.eWIN_TYPE.WIN_TYPE_8_REVOLUTION));
			c.TurnStartInit(0, CC.eWIN_TYPE.WIN_TYPE_8_REVO_CANCEL, CC.eOWNER.OWNER_P1);
			Assert.False(c.IsRevolution());
			Assert.Equal(0, c.GetCardStrength(3));
		}

		[Fact]
		public void WinTypeOfAPlay()
		{
			Fresh.StartTitle(Fresh.NewDir());
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			CC c = NewCtrl(2);	// WIN_TYPE_8: 8-cut

			Assert.Equal(CC.eWIN_TYPE.WIN_TYPE_NONE, c.JudgeWinType(null));
			Assert.Equal(CC.eWIN_TYPE.WIN_TYPE_JOKER, c.JudgeWinType(Play(CC.ePUT_TYPE.PUT_TYPE_ONE, 1, 1, 0)));
			Assert.Equal(CC.eWIN_TYPE.WIN_TYPE_PLURAL, c.JudgeWinType(Play(CC.ePUT_TYPE.PUT_TYPE_PLURAL, 2, 1, 5)));	// a joker among others
			Assert.Equal(CC.eWIN_TYPE.WIN_TYPE_ONE, c.JudgeWinType(Play(CC.ePUT_TYPE.PUT_TYPE_ONE, 1, 0, 5)));
			Assert.Equal(CC.eWIN_TYPE.WIN_TYPE_REVOLUTION, c.JudgeWinType(Play(CC.ePUT_TYPE.PUT_TYPE_REVOLUTION, 4, 0, 5)));
			Assert.Equal(CC.eWIN_TYPE.WIN_TYPE_REVO_CANCEL, c.JudgeWinType(Play(CC.ePUT_TYPE.PUT_TYPE_REVO_CANCEL, 4, 0, 5)));
			Assert.Equal(CC.eWIN_TYPE.WIN_TYPE_8, c.JudgeWinType(Play(CC.ePUT_TYPE.PUT_TYPE_ONE, 1, 0, 8)));
			Assert.Equal(CC.eWIN_TYPE.WIN_TYPE_STAIRS, c.JudgeWinType(Play(CC.ePUT_TYPE.PUT_TYPE_STAIRS, 3, 0, 8)));	// no 8-cut in stairs
			Assert.Equal(CC.eWIN_TYPE.WIN_TYPE_8_REVOLUTION, c.JudgeWinType(Play(CC.ePUT_TYPE.PUT_TYPE_REVOLUTION, 4, 0, 8)));
			c.TurnStartInit(0, CC.eWIN_TYPE.WIN_TYPE_REVOLUTION, CC.eOWNER.OWNER_P1);
			Assert.Equal(CC.eWIN_TYPE.WIN_TYPE_8_REVO_CANCEL, c.JudgeWinType(Play(CC.ePUT_TYPE.PUT_TYPE_REVO_CANCEL, 4, 0, 8)));

			// without the rule an 8 is an ordinary card
			Assert.Equal(CC.eWIN_TYPE.WIN_TYPE_ONE, NewCtrl().JudgeWinType(Play(CC.ePUT_TYPE.PUT_TYPE_ONE, 1, 0, 8)));
		}
	}
}
