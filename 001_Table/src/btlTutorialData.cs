using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// チュートリアルデータ (the script of a tutorial battle: fixed seed and deck order, the cards the
/// player is led to put, forced deck skill, gauge and damage corrections and the messages shown
/// at each timing). Every lookup is keyed by the battle, deal, round and turn it applies to;
/// whatever the script leaves out plays as a normal battle.
/// </summary>
public class btlTutorialData
{
	/// <summary>
	/// 会話・補正のタイミング
	/// </summary>
	public enum TIMING
	{
		TURN_START,						// ターン開始
		TURN_SELECT_DECK_SKILL,			// デッキスキル選択
		TURN_WIN_TYPE_DECISION,			// 上がり決定
		ROUND_PLAYER_ATTACK,			// プレイヤー攻撃
		ROUND_PLAYER_CARD_SKILL,		// プレイヤーカードスキル
		ROUND_PLAYER_DECK_SKILL,		// プレイヤーデッキスキル
		ROUND_ATK_DEF_END,				// 攻防終了
		ROUND_AFTER_PLAYER_CARD_SKILL,	// プレイヤーカードスキル後
	}

	/// <summary>
	/// 判定材料 (a timing at a battle/deal/round/turn)
	/// </summary>
	public class TriggerData
	{
		public TIMING timing;
		public battleCommon.BattleDealRoundTurn bdrt;

		public TriggerData(TIMING eTiming, battleCommon.BattleDealRoundTurn bdrt_)
		{
			timing = eTiming;
			bdrt = bdrt_;
		}

		public bool IsEqual(TriggerData data)
		{
			return timing == data.timing && bdrt.IsEqualBDRT(data.bdrt);
		}
	}

	private class Message
	{
		public TriggerData trigger;
		public List<int> listDescriptionId;
	}

	private class DamageRatio
	{
		public TriggerData trigger;
		public int ratio;
	}

	private class TurnCard
	{
		public battleCommon.BattleDealRoundTurn bdrt;
		public List<int> listTrumpIdx;
	}

	private class DealCard
	{
		public battleCommon.BattleDeal bd;
		public List<int> listTrumpIdx;
	}

	private class TurnGauge
	{
		public battleCommon.BattleDealRoundTurn bdrt;
		public int gaugeAdd;
	}

	private int m_seed;
	private List<Message> m_listMessage = new List<Message>();
	private List<DamageRatio> m_listDamageRatio = new List<DamageRatio>();
	private List<DealCard> m_listStackCard = new List<DealCard>();
	private List<TurnCard> m_listPutCard = new List<TurnCard>();
	private List<TurnGauge> m_listGaugeAdd = new List<TurnGauge>();
	private List<battleCommon.BattleDealRoundTurn> m_listDeckSkillForce = new List<battleCommon.BattleDealRoundTurn>();

	/// <summary>
	/// A row of the script file: the battle, deal, round and turn it applies to (a deal's stacked
	/// cards give the battle and deal only), its timing (TIMING's number; damage ratios), and its
	/// values (trump indexes, or the one ratio).
	/// </summary>
	private class ScriptRow
	{
		public int[] bdrt;
		public int timing;
		public List<int> values;
	}

	/// <summary>
	/// The script of one tutorial battle, Resources/Battle/Tutorial/&lt;battle id&gt;.json.
	/// </summary>
	private class Script
	{
		public List<ScriptRow> stack_card = new List<ScriptRow>();
		public List<ScriptRow> put_card = new List<ScriptRow>();
		public List<ScriptRow> damage_ratio = new List<ScriptRow>();
	}

	/// <summary>
	/// データ作成. The seed is fixed per tutorial battle so that its deals come out the same
	/// every time; the stacked deals, the cards each side is led to put and the damage corrections
	/// come from the battle's script file. Whatever it leaves out plays normally.
	/// </summary>
	public void CreateData()
	{
		m_seed = gdUserData.Battle.BattleId;
		m_listMessage.Clear();
		m_listDamageRatio.Clear();
		m_listStackCard.Clear();
		m_listPutCard.Clear();
		m_listGaugeAdd.Clear();
		m_listDeckSkillForce.Clear();

		TextAsset text = Resources.Load<TextAsset>("Battle/Tutorial/" + gdUserData.Battle.BattleId);
		if (text == null)
		{
			return;
		}
		Script script = bsJsonMapper.ToObject<Script>(text.text);
		foreach (ScriptRow row in script.stack_card)
		{
			battleCommon.BattleDeal bd = new battleCommon.BattleDeal();
			bd.battle = row.bdrt[0];
			bd.deal = row.bdrt[1];
			m_listStackCard.Add(new DealCard() { bd = bd, listTrumpIdx = row.values });
		}
		foreach (ScriptRow row in script.put_card)
		{
			m_listPutCard.Add(new TurnCard() { bdrt = Trigger(row).bdrt, listTrumpIdx = row.values });
		}
		foreach (ScriptRow row in script.damage_ratio)
		{
			m_listDamageRatio.Add(new DamageRatio() { trigger = Trigger(row), ratio = row.values[0] });
		}
	}

	private static TriggerData Trigger(ScriptRow row)
	{
		battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
		bdrt.battle = row.bdrt[0];
		bdrt.deal = row.bdrt[1];
		bdrt.round = row.bdrt[2];
		bdrt.turn = row.bdrt[3];
		return new TriggerData((TIMING)row.timing, bdrt);
	}

	public int GetSeed()
	{
		return m_seed;
	}

	/// <summary>
	/// 山札固定 (54 trump indexes) for this deal, or null.
	/// </summary>
	public List<int> GetStackCardTrumpIdx(battleCommon.BattleDeal bd)
	{
		DealCard find = m_listStackCard.Find(p => p.bd.IsEqualBD(bd));
		return (find == null) ? null : find.listTrumpIdx;
	}

	/// <summary>
	/// The cards the player is led to put this turn, or null for a free choice.
	/// </summary>
	public List<int> GetPutCardTrumpIdx(battleCommon.BattleDealRoundTurn bdrt)
	{
		TurnCard find = m_listPutCard.Find(p => p.bdrt.IsEqualBDRT(bdrt));
		return (find == null) ? null : find.listTrumpIdx;
	}

	/// <summary>
	/// デッキスキル強制発動 at the current turn.
	/// </summary>
	public bool IsDeckSkillInvokeForce()
	{
		battleCommon.BattleDealRoundTurn bdrt = new battleCommon.BattleDealRoundTurn();
		bdrt.Setup();
		return m_listDeckSkillForce.Exists(p => p.IsEqualBDRT(bdrt));
	}

	/// <summary>
	/// While the script sets the deck skill gauge, the gauge grows only by its amounts.
	/// </summary>
	public bool IsDeckSkillGaugeAddLimit()
	{
		return m_listGaugeAdd.Count > 0;
	}

	public int GetDeckSkillGaugeAdd(battleCommon.BattleDealRoundTurn bdrt)
	{
		TurnGauge find = m_listGaugeAdd.Find(p => p.bdrt.IsEqualBDRT(bdrt));
		return (find == null) ? 0 : find.gaugeAdd;
	}

	/// <summary>
	/// ダメージ補正 (percent); 0 leaves the damage as computed.
	/// </summary>
	public int GetDamageRatio(TriggerData trigger)
	{
		DamageRatio find = m_listDamageRatio.Find(p => p.trigger.IsEqual(trigger));
		return (find == null) ? 0 : find.ratio;
	}

	/// <summary>
	/// 会話 (DescriptionTable ids, shown in order), or null.
	/// </summary>
	public List<int> GetMessageDescriptionId(TriggerData trigger)
	{
		Message find = m_listMessage.Find(p => p.trigger.IsEqual(trigger));
		return (find == null) ? null : find.listDescriptionId;
	}
}
