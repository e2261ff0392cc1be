/*
 * Holds a snapshot of an in-progress battle, which btlSaveLoad stores in .json files and reads
 * back. The nested classes mirror the runtime objects, and btlSaveLoad.Collect fills each field
 * from one GetSaveData call, so the tree has no behaviour of its own. Restore checks version
 * against btlSaveLoad.SAVE_DATA_VERSION and battle_token against the separate start snapshot, and
 * type records the TYPE point at which the snapshot was taken. A BATTLE_MAIN_START snapshot
 * carries only version, type, battle_token and battle_main, and every other reference field stays
 * null.
 */
using System.Collections.Generic;
using UnityEngine;

public class btlSaveData
{
	public int version;
	/// <summary>
	/// Holds a btlSaveData.TYPE cast to int. Restore accepts only BATTLE_MAIN_START and TURN_START
	/// and clears the loaded data for any other value.
	/// </summary>
	public int type;
	/// <summary>
	/// Copied from gdUserData.Battle.BattleToken when collected. Restore rejects the snapshot
	/// unless it equals battle_token in the start file, which ties each snapshot to the battle it
	/// was taken in.
	/// </summary>
	public long battle_token;

	/// <summary>
	/// This field and everything below it down to list_achivement stay null in a BATTLE_MAIN_START
	/// snapshot, because Collect returns before filling them.
	/// </summary>
	public OpePlayer ope_player;
	public OpeEnemy ope_enemy;
	/// <summary>
	/// Both lists are rebuilt on each Collect, with one entry per summon of the local player and
	/// one per enemy, in their runtime list order.
	/// </summary>
	public List<CharaSummon> list_chara_summon;
	public List<CharaEnemy> list_chara_enemy;

	public ProgStage prog_stage;
	public ProgBattle prog_battle;
	public ProgGame prog_game;
	public ProgRound prog_round;
	public ProgTurn prog_turn;
	public CardCtrl card_ctrl;
	public Deck deck;
	public List<Achivement> list_achivement;
	public BattleMain battle_main;

	public class BuffData
	{
		public int buff_id;
		public int skill_ratio0;
		public int skill_ratio1;
		public int remain_erase_count;
		public int remain_continue_count;
		public int shield_remain_durability;
		public int remain_iron_def_count;
		public int remain_reflection_count;
		public List<int> list_lock_card_unique_id;
	};

	public class AICondition
	{
		public List<int> list_specific_act_cnt; // mission用の特定アクション回数リスト

		public List<KeyValuePair<int, int>> list_pair_skill_group_act_cnt; // 条件となるアクションの回数リスト
		public List<KeyValuePair<int, int>> list_deck_skill_act_cnt; // 条件となるアクションの回数リスト
	};

	public class BtlEndParam
	{
		public int param0;
		public int param1;
		public int param2;
	};

	/// <summary>
	/// Names the same four levels (battle, deal, round, turn) that the Prog* classes keep as their
	/// current counters.
	/// </summary>
	public class BattleDealRoundTurn
	{
		public int battle;
		public int deal;
		public int round;
		public int turn;
	};

	public class DeckSkillUse
	{
		public BattleDealRoundTurn bdrt;
		public int deck_skill_id;
		public int gauge_cur;
	};

	public class OpeBase
	{
		public int player_group;
		public int card_ctrl_owner;
		public int critical_ratio;
		public int play_mode;
		public int deck_skill_gauge;

		public AICondition ai_condition;
	};

	public class OpePlayer
	{
		public OpeBase ope_base;
		public long user_id;
		public int player_type;
		public int disp_hp; // スクロール数字用
		public int disp_hp_max; // スクロール数字用
		public int lock_enemy;
		public int enemy_info_open_count;
		public int atk_level; // 攻撃ランク
		public int def_level; // 防御ランク
		public List<BuffData> list_buff_data;

		public BtlEndParam btl_end_param;

		public DeckSkillUse use_deck_skill_round;
		public List<int> list_deck_skill_id_round;
	};

	public class OpeEnemy
	{
		public OpeBase ope_base;
		public int put_card_no_bit_round;
	};

	public class DropData
	{
		public int wave;
		public int position_no;
		public int enemy_id;
		public bool is_luck_drop;
		public int coin;
		public bool is_coin_rare;
		public int drop_id;
		public int item_id;
		public int item_rare;
		public int char_id;
		public int chara_count;
	};

	public class DeckSkillReserve
	{
		public int deck_skill_id;
		public int remain_turn;
	};

	public class CharaBase
	{
		public int owner;
		public int chara_index;
		public int master_id;
		public int level;
		public float org_pos_x;
		public float org_pos_y;
		public float org_pos_z;
		public int card_correct;
		public int state;

		public btlDamage.AttackCharaData atk_chara_data;
	};

	public class CharaSummon
	{
		public CharaBase chara_base;

		public int no;
		public int slot_idx;
		public int def_damage;
		public bool is_def_zero;
		public int summon_turn;

		public bool is_absolute_invoke; // 強制付与、メッセージ用の仮対応
	};

	public class CharaEnemy
	{
		public CharaBase chara_base;

		public int enemy_id;
		public int hp;
		public int atk_level; // 攻撃ランク
		public int def_level; // 防御ランク
		public List<BuffData> list_buff_data;

		public DropData drop;

		public DeckSkillReserve deck_skill_reserve;
	};

	/// <summary>
	/// NONE is what GetSaveDataType reports when no restore has been accepted. Only
	/// BATTLE_MAIN_START and TURN_START pass Restore.
	/// </summary>
	public enum TYPE
	{
		NONE,

		BATTLE_MAIN_START,
		TURN_START,

		MAX
	};

	/// <summary>
	/// There is one class per progress level: stage, battle, game, round and turn. Each keeps its
	/// proc value, and most also keep the current counter for that level, filled from the matching
	/// battleMain Prog* object.
	/// </summary>
	public class ProgStage
	{
		public int proc;

		public int battle_now;
		public List<DropData> list_drop;
	};

	public class ProgBattle
	{
		public int proc;
	};

	public class ProgGame
	{
		public int proc;
		public int deal_now;
	};

	public class ProgRound
	{
		public int proc;
		public int round_now;
		public int turn_rotation_gve;
	};

	public class ProgTurn
	{
		public int proc;
		public int turn_now;
		public int turn_owner;
	};

	public class Card
	{
		public int idx;
		public int no;
		public int suit;
		public int owner;
		public int place;
		public int place_next;
	};

	public class PutCard
	{
		public int round;
		public int turn;
		public int owner;
		public bool is_slock;
		public bool is_j_back;
		public int revo;
		public int put_type;
		public List<int> list_put_card_idx;
		public int put_stren;
		public int put_stren_no;
		public int joker_num;
	};

	public class CardCtrl
	{
		public List<Card> list_card;
		public List<PutCard> list_put_card;
		public int deal_stack_idx;
		public int revolution;
		public bool is_j_back;
		public int round_stren;
		public bool is_suit_lock;
		public List<int> list_suit_lock;
		public int round_put_type;
		public int round_put_card_num;

		public List<int> list_stren_look_ahead; // カード配置のロジックで127が使われてるので
	};

	public class Deck
	{
		public int dummy;
	};

	public class Achivement
	{
		public int achiev_id;
		public int count;
	};

	public class BattleMain
	{
		public int proc;
	};
}
