/*
 * Holds quest master rows in two forms and hands them to readers as Param objects. The serialized
 * list of ParamSeri lives in the asset, while listParam is the runtime list that Count, Item,
 * GetList and EnumerateNum read. listParam stays empty until a loader fills it. CopyFromLocal
 * converts each ParamSeri through Copy, and CopyFromGDMaster builds one entry per index from
 * gdMasterData. Both loaders clear listParam first, so the last one called decides the contents.
 * Each Param wraps a Data object and reads it live.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	public sealed class QuestTable : ScriptableObject
	{
		/// <summary>
		/// Serialized row form kept in the asset, with each column as a plain public field.
		/// delete_flg is stored as a one-element byte array, which Copy passes through
		/// Util.ConvByteArrayToSbyte to get the sbyte that Data holds. Copy does not carry KeyLabel
		/// or KeyReference into Data.
		/// </summary>
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel; // オブジェクト管理のキー
			public string KeyReference; // データ参照のキー（Enum値）
			public int name_id;
			public int description_id;
			public int quest_type;
			public int area_id;
			public int battle_id;
			public string display_start_date;
			public string display_end_date;
			public int need_clear_quest_id1;
			public int need_clear_quest_id2;
			public int need_clear_quest_id3;
			public int need_clear_quest_id4;
			public int need_clear_quest_id5;
			public int difficulty;
			public int expire_time;
			public int reorder_time;
			public int day_of_the_week;
			public int daily;
			public int first_rank_exp;
			public int first_deck_exp;
			public int rank_exp;
			public int deck_exp;
			public int step_reward_group;
			public int random_reward0;
			public int reward_group_no0;
			public int random_reward1;
			public int reward_group_no1;
			public int random_reward2;
			public int reward_group_no2;
			public int random_reward3;
			public int reward_group_no3;
			public int tab_type;
			public int display_order;
			public int event_set_id;
			public string insert_date;
			public string update_date;
			public int selfId;

			public byte[] delete_flg = new byte[1];



		}
		/// <summary>
		/// Source rows for CopyFromLocal. Readers only see listParam, so editing this list changes
		/// nothing for them until CopyFromLocal runs again.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>(); // インスペクター監視用

		// アクセッサ用リスト (アセット内には保存されない)
		List<Param> listParam = new List<Param> ();

		/// <summary>
		/// Static, so every instance reports the same asset file name through the read-only
		/// AssetName.
		/// </summary>
		static string assetName = "QuestTable.asset";
		public static string AssetName {
			get { return assetName; }
		}
		
		// ParamSeriをParamに変換
		private Param Copy(ParamSeri i)
		{
			// Builds a new Param with its own fresh Data and copies each column field by field.
			// String columns go through Util.ConvProxyChar here, and the Param string getters pass
			// them through it again on every read. A new column has to be added to ParamSeri, this
			// method, both Data members and the Param getters.
			Param p = new Param ();
			p.data.name_id = i.name_id;
			p.data.description_id = i.description_id;
			p.data.quest_type = i.quest_type;
			p.data.area_id = i.area_id;
			p.data.battle_id = i.battle_id;
			p.data.display_start_date = Util.ConvProxyChar(i.display_start_date);
			p.data.display_end_date = Util.ConvProxyChar(i.display_end_date);
			p.data.need_clear_quest_id1 = i.need_clear_quest_id1;
			p.data.need_clear_quest_id2 = i.need_clear_quest_id2;
			p.data.need_clear_quest_id3 = i.need_clear_quest_id3;
			p.data.need_clear_quest_id4 = i.need_clear_quest_id4;
			p.data.need_clear_quest_id5 = i.need_clear_quest_id5;
			p.data.difficulty = i.difficulty;
			p.data.expire_time = i.expire_time;
			p.data.reorder_time = i.reorder_time;
			p.data.day_of_the_week = i.day_of_the_week;
			p.data.daily = i.daily;
			p.data.first_rank_exp = i.first_rank_exp;
			p.data.first_deck_exp = i.first_deck_exp;
			p.data.rank_exp = i.rank_exp;
			p.data.deck_exp = i.deck_exp;
			p.data.step_reward_group = i.step_reward_group;
			p.data.random_reward0 = i.random_reward0;
			p.data.reward_group_no0 = i.reward_group_no0;
			p.data.random_reward1 = i.random_reward1;
			p.data.reward_group_no1 = i.reward_group_no1;
			p.data.random_reward2 = i.random_reward2;
			p.data.reward_group_no2 = i.reward_group_no2;
			p.data.random_reward3 = i.random_reward3;
			p.data.reward_group_no3 = i.reward_group_no3;
			p.data.tab_type = i.tab_type;
			p.data.display_order = i.display_order;
			p.data.event_set_id = i.event_set_id;
			p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			p.data.insert_date = Util.ConvProxyChar(i.insert_date);
			p.data.update_date = Util.ConvProxyChar(i.update_date);
			p.data.selfId = i.selfId;
			return p;
		}
		
		
		
		// 配列の個数
		public int Count()
		{
			// Counts listParam, not the serialized list, so the result is 0 until CopyFromLocal or
			// CopyFromGDMaster has run.
			return listParam.Count;
		}
		
		// リストから値を取得
		public Param Item(int index)
		{
			// Valid indices are 0 to Count-1. With Count 5, Item(4) returns the last entry, while
			// Item(5) or Item(-1) logs an error and returns null instead of throwing.
			if (index < 0 || listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return listParam[index];
		}
		
		// リストの取得
		public List<Param> GetList()
		{
			// Returns listParam itself, not a copy. Adding or removing through it changes what
			// Count and Item see, and a later loader clears it in place under a caller that still
			// holds it.
			return listParam;
		}
		
		/// <summary>
		/// The iterator is lazy and walks listParam only when enumerated. If listParam changes
		/// mid-enumeration, for example because a loader runs, List's enumerator throws
		/// InvalidOperationException.
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			foreach(var data in listParam)
			{
				yield return data;
			}
		}

		public void CopyFromLocal() {
			// Only null returns early, and it leaves the previous listParam contents in place. An
			// empty list still clears listParam, leaving Count at 0.
			if (list == null) {
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}
			
			// リストを初期化
			listParam.Clear();
			
			foreach (var i in list) {
				listParam.Add(Copy(i));
			}
		}

		public void CopyFromGDMaster()
		{
			// This local list shadows the serialized field of the same name. If either master list
			// is null, the method returns before clearing, so listParam keeps its old rows.
			var list = gdMasterData.GetList<Data>();
			var paramList = gdMasterData.GetParamList<Data>();
			if(list == null || paramList == null)
			{
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}
			
			// リストを初期化
			listParam.Clear();
			
			// Adds one Param for each index from 0 to cnt-1, so a row's position in listParam
			// equals its master index. For example, cnt 3 with entry 1 missing gives three
			// entries, and the middle one is a placeholder.
			int cnt = paramList.VirtualCount();
			for(int i = 0; i < cnt; i++)
			{
				var q = (QuestTable.Data)(gdMasterData.MasterItem<Data>(i));
				// Missing master entries are replaced rather than skipped, which keeps the list
				// dense. Each placeholder has its selfId set to the index and delete_flg set to 1,
				// and all other columns keep their defaults.
				if (q == null)
				{
					q = new QuestTable.Data();
					q.selfId = i;
					q.delete_flg = 1;
				}
				listParam.Add(new Param((gdMasterParam<Data>)q));
			}
		}
		
		public static void CopyFromGDMasterStatic()
		{
			// Does nothing when the gdTable singleton has no Quest table. Otherwise it reloads
			// that instance from the master data.
			if( bsSingleton<gdTable>.Instance.Quest != null )
				bsSingleton<gdTable>.Instance.Quest.CopyFromGDMaster();
		}

		// パラメーター
		// gd_master_data.dbで生成できるものをクラス化したもの
		public class Data : ParamBase
		{
			/// <summary>
			/// Used by Param() and by the placeholder in CopyFromGDMaster. Its int columns start at
			/// 0 and its string columns start at null.
			/// </summary>
			public Data() : base()
			{
			}
			
			/// <summary>
			/// Reads through the Param getters, so string columns arrive already passed through
			/// Util.ConvProxyChar. Unlike Param(Param), this builds a separate Data object.
			/// </summary>
			public Data(Param p)
			{	
				name_id = p.name_id;
				description_id = p.description_id;
				quest_type = p.quest_type;
				area_id = p.area_id;
				battle_id = p.battle_id;
				display_start_date = p.display_start_date;
				display_end_date = p.display_end_date;
				need_clear_quest_id1 = p.need_clear_quest_id1;
				need_clear_quest_id2 = p.need_clear_quest_id2;
				need_clear_quest_id3 = p.need_clear_quest_id3;
				need_clear_quest_id4 = p.need_clear_quest_id4;
				need_clear_quest_id5 = p.need_clear_quest_id5;
				difficulty = p.difficulty;
				expire_time = p.expire_time;
				reorder_time = p.reorder_time;
				day_of_the_week = p.day_of_the_week;
				daily = p.daily;
				first_rank_exp = p.first_rank_exp;
				first_deck_exp = p.first_deck_exp;
				rank_exp = p.rank_exp;
				deck_exp = p.deck_exp;
				step_reward_group = p.step_reward_group;
				random_reward0 = p.random_reward0;
				reward_group_no0 = p.reward_group_no0;
				random_reward1 = p.random_reward1;
				reward_group_no1 = p.reward_group_no1;
				random_reward2 = p.random_reward2;
				reward_group_no2 = p.reward_group_no2;
				random_reward3 = p.random_reward3;
				reward_group_no3 = p.reward_group_no3;
				tab_type = p.tab_type;
				display_order = p.display_order;
				event_set_id = p.event_set_id;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}
			
			// クエスト名(ID)
			public virtual int name_id { get; set; }
			// クエスト概要(ID)
			public virtual int description_id { get; set; }
			// クエストタイプ
			public virtual int quest_type { get; set; }
			// エリアID
			public virtual int area_id { get; set; }
			// 戦闘パターンID
			public virtual int battle_id { get; set; }
			// 公開開始日時
			public virtual string display_start_date { get; set; }
			// 公開終了日時
			public virtual string display_end_date { get; set; }
			// クリア必須クエストID1
			public virtual int need_clear_quest_id1 { get; set; }
			// クリア必須クエストID2
			public virtual int need_clear_quest_id2 { get; set; }
			// クリア必須クエストID3
			public virtual int need_clear_quest_id3 { get; set; }
			// クリア必須クエストID4
			public virtual int need_clear_quest_id4 { get; set; }
			// クリア必須クエストID5
			public virtual int need_clear_quest_id5 { get; set; }
			// 難易度(1が最大)
			public virtual int difficulty { get; set; }
			// 消去する時間
			public virtual int expire_time { get; set; }
			// 再出現期間
			public virtual int reorder_time { get; set; }
			// 曜日（0:日曜日...6:土曜日）
			public virtual int day_of_the_week { get; set; }
			// 繰り返し間隔
			public virtual int daily { get; set; }
			// 初回ランクEXP
			public virtual int first_rank_exp { get; set; }
			// 初回隊長EXP
			public virtual int first_deck_exp { get; set; }
			// ランクEXP
			public virtual int rank_exp { get; set; }
			// 隊長EXP
			public virtual int deck_exp { get; set; }
			// クリアステップ到達人数有効ステップ数
			public virtual int step_reward_group { get; set; }
			// 抽選報酬格納先0-2 報酬要素数
			public virtual int random_reward0 { get; set; }
			// ランダム付与報酬グループ番号0-2 抽選回数
			public virtual int reward_group_no0 { get; set; }
			// 抽選報酬格納先３ 報酬要素数
			public virtual int random_reward1 { get; set; }
			// ランダム付与報酬グループ番号３ 抽選回数
			public virtual int reward_group_no1 { get; set; }
			// アイテム用抽選報酬格納先 報酬要素数
			public virtual int random_reward2 { get; set; }
			// アイテム用ランダム付与報酬グループ番号 抽選回数
			public virtual int reward_group_no2 { get; set; }
			// キャラクター用抽選報酬格納先 報酬要素数
			public virtual int random_reward3 { get; set; }
			// キャラクター用ランダム付与報酬グループ番号 抽選回数
			public virtual int reward_group_no3 { get; set; }
			// タブタイプ
			public virtual int tab_type { get; set; }
			// 表示順
			public virtual int display_order { get; set; }
			// イベントセットID
			public virtual int event_set_id { get; set; }
			// 削除フラグ
			public override sbyte delete_flg { get; set; }
			// 送信日時[yyyy-MM-dd HH:mm:ss]
			public virtual string insert_date { get; set; }
			// 更新日時[yyyy-MM-dd HH:mm:ss]
			public virtual string update_date { get; set; }
			/// <summary>
			/// selfId and delete_flg override ParamBase members. For placeholders, CopyFromGDMaster
			/// sets selfId to the list index and delete_flg to 1.
			/// </summary>
			public override int selfId { get; set; }
		}

		// 呼出用データ
		public class Param
		{
			/// <summary>
			/// Public and mutable. Every getter below reads it on each call, so changing data or
			/// its properties changes what this Param reports.
			/// </summary>
			public Data data;

			// マスターデータから値をコピーするコンストラクタ
			public Param(gdMasterParam<Data> src)
			{
				data = (QuestTable.Data)(src);
			}

			// 空のデータで初期化するコンストラクタ
			public Param()
			{
				data = new Data();
			}

			// パラメータからコピーするコンストラクタ
			public Param(Param p)
			{
				// Shares p.data instead of duplicating it, so a change made through either Param
				// shows in both. A null p throws NullReferenceException.
				data = p.data;
			}
			
			public virtual int name_id
			{
				get { return data.name_id; }
			}
						public virtual int description_id
			{
				get { return data.description_id; }
			}
						public virtual int quest_type
			{
				get { return data.quest_type; }
			}
						public virtual int area_id
			{
				get { return data.area_id; }
			}
						public virtual int battle_id
			{
				get { return data.battle_id; }
			}
						public virtual string display_start_date
			{
				// String getters convert through Util.ConvProxyChar on every read, while numeric
				// getters return the stored value unchanged.
				get { return Util.ConvProxyChar(data.display_start_date); }
			}
						public virtual string display_end_date
			{
				get { return Util.ConvProxyChar(data.display_end_date); }
			}
						public virtual int need_clear_quest_id1
			{
				get { return data.need_clear_quest_id1; }
			}
						public virtual int need_clear_quest_id2
			{
				get { return data.need_clear_quest_id2; }
			}
						public virtual int need_clear_quest_id3
			{
				get { return data.need_clear_quest_id3; }
			}
						public virtual int need_clear_quest_id4
			{
				get { return data.need_clear_quest_id4; }
			}
						public virtual int need_clear_quest_id5
			{
				get { return data.need_clear_quest_id5; }
			}
						public virtual int difficulty
			{
				get { return data.difficulty; }
			}
						public virtual int expire_time
			{
				get { return data.expire_time; }
			}
						public virtual int reorder_time
			{
				get { return data.reorder_time; }
			}
						public virtual int day_of_the_week
			{
				get { return data.day_of_the_week; }
			}
						public virtual int daily
			{
				get { return data.daily; }
			}
						public virtual int first_rank_exp
			{
				get { return data.first_rank_exp; }
			}
						public virtual int first_deck_exp
			{
				get { return data.first_deck_exp; }
			}
						public virtual int rank_exp
			{
				get { return data.rank_exp; }
			}
						public virtual int deck_exp
			{
				get { return data.deck_exp; }
			}
						public virtual int step_reward_group
			{
				get { return data.step_reward_group; }
			}
						public virtual int random_reward0
			{
				get { return data.random_reward0; }
			}
						public virtual int reward_group_no0
			{
				get { return data.reward_group_no0; }
			}
						public virtual int random_reward1
			{
				get { return data.random_reward1; }
			}
						public virtual int reward_group_no1
			{
				get { return data.reward_group_no1; }
			}
						public virtual int random_reward2
			{
				get { return data.random_reward2; }
			}
						public virtual int reward_group_no2
			{
				get { return data.reward_group_no2; }
			}
						public virtual int random_reward3
			{
				get { return data.random_reward3; }
			}
						public virtual int reward_group_no3
			{
				get { return data.reward_group_no3; }
			}
						public virtual int tab_type
			{
				get { return data.tab_type; }
			}
						public virtual int display_order
			{
				get { return data.display_order; }
			}
						public virtual int event_set_id
			{
				get { return data.event_set_id; }
			}
						public virtual sbyte delete_flg
			{
				get { return data.delete_flg; }
			}
						public virtual string insert_date
			{
				get { return Util.ConvProxyChar(data.insert_date); }
			}
						public virtual string update_date
			{
				get { return Util.ConvProxyChar(data.update_date); }
			}
						public virtual int selfId
			{
				get { return data.selfId; }
			}
			
			/// <summary>
			/// True for any non-null Param, so a test like if (table.Item(i)) catches the null
			/// returned for an out-of-range index. It does not look at delete_flg, so placeholders
			/// also test true.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return (null != b);
			}
		}
	}
}
