/*
 * Keeps two tables of rows as Unity ScriptableObjects, each with a serialized list of ParamSeri
 * rows and a runtime list of Param wrappers that readers query. A table is filled either by
 * CopyFromLocal, which converts its own serialized rows through Copy, or by CopyFromGDMaster,
 * which reads rows by index from gdMasterData and pads any missing index with a placeholder
 * flagged deleted. Both fill methods clear listParam before refilling it, and both return early
 * without touching it when their source is null. Count, Item, GetList and EnumerateNum all read
 * that one listParam, so its contents reflect the most recent successful fill.
 * eBattleWavePositionTable supplies fixed integer names and a MAX that follows the row count of
 * the BattleWavePositionTable master.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace Table{

	/// <summary>
	/// Sealed ScriptableObject, so instances come from Unity asset or instance creation rather than
	/// a constructor; nothing is readable until one of the Copy methods has run.
	/// </summary>
	public sealed class BattleTable : ScriptableObject
	{
		/// <summary>
		/// Serialized source rows; only CopyFromLocal reads them, and edits here stay invisible to
		/// readers until CopyFromLocal runs again.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		/// <summary>
		/// Runtime rows seen by every accessor; starts empty, so Count is 0 and Item logs an error
		/// until a fill succeeds.
		/// </summary>
		List<Param> listParam = new List<Param>();
		/// <summary>
		/// Static, so every BattleTable instance reports the same asset file name.
		/// </summary>
		static string assetName = "BattleTable.asset";
		static public string AssetName
		{
			get{
				return assetName;
			}
		}
		/// <summary>
		/// Builds a fresh Param (whose parameterless constructor allocates a new Data) and copies
		/// each serialized field into it, so the result shares nothing with the ParamSeri except
		/// string references.
		/// </summary>
		Param Copy(ParamSeri i)
		{
			var d = new Param();
				d.data.name_id = i.name_id;																			//戦闘名
				d.data.description_id = i.description_id;															//説明文
				d.data.area_id = i.area_id;																			//エリアID(AreaTableのID)
				d.data.difficulty = i.difficulty;																	//難易度
				d.data.attribute = i.attribute;																		//属性(enum Attribute)
				d.data.battle_bg_id = i.battle_bg_id;																//使用する背景ID
				d.data.need_stamina = i.need_stamina;																//消費スタミナ
				d.data.wave_count = i.wave_count;																	//戦闘回数
				d.data.first_reward_group_no = i.first_reward_group_no;												//初回報酬グループID
				d.data.reward_group_no = i.reward_group_no;															//報酬グループID
				d.data.need_stage_ids = i.need_stage_ids;															//開放必要ステージ(複数の場合は配列すればいい)
				d.data.need_quest_ids = i.need_quest_ids;															//開放必要戦闘(複数の場合は配列すればいい)
				d.data.need_rank = i.need_rank;																		//必要プレイヤーランク
				d.data.prologue_story_id = i.prologue_story_id;														//[補助] プロローグで再生するストーリー
				d.data.epilogue_story_id = i.epilogue_story_id;														//[補助] エピローグで再生するストーリー
				d.data.rank_exp = i.rank_exp;																		//再生経験値
				d.data.deck_exp = i.deck_exp;																		//デッキ経験値
				d.data.need_inorder_quest_ids = i.need_inorder_quest_ids;											//踏破が必要となる関連戦闘(複数の場合は配列すればいい) [0:チェックしない][1~:順番にチェックする] -1固定でnullが入っているデータはチェックしない
				d.data.special_rules = i.special_rules;																//この戦闘に付与される特殊ルール
				d.data.luck_reward_group_no0 = i.luck_reward_group_no0;												//幸運報酬グループID0
				d.data.luck_reward_condition0 = i.luck_reward_condition0;											//幸運報酬条件ID0
				d.data.luck_reward_rate0 = i.luck_reward_rate0;														//幸運報酬レート0[0~100]%
				d.data.luck_reward_group_no1 = i.luck_reward_group_no1;												//幸運報酬グループID1
				d.data.luck_reward_condition1 = i.luck_reward_condition1;											//幸運報酬条件ID1
				d.data.luck_reward_rate1 = i.luck_reward_rate1;														//幸運報酬レート1[0~100]%
				d.data.luck_reward_group_no2 = i.luck_reward_group_no2;												//幸運報酬グループID2
				d.data.luck_reward_condition2 = i.luck_reward_condition2;											//幸運報酬条件ID2
				d.data.luck_reward_rate2 = i.luck_reward_rate2;														//幸運報酬レート2[0~100]%
				d.data.luck_reward_group_no3 = i.luck_reward_group_no3;												//幸運報酬グループID3
				d.data.luck_reward_condition3 = i.luck_reward_condition3;											//幸運報酬条件ID3
				d.data.luck_reward_rate3 = i.luck_reward_rate3;														//幸運報酬レート3[0~100]%
				// ParamSeri stores the flag as a byte array while Data stores an sbyte, so
				// Util.ConvByteArrayToSbyte bridges the two types.
				d.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);										//削除フラグ[0:有効][1:削除]
				// The stored string is already passed through Util.ConvProxyChar here, and Param's
				// getters apply it once more when read.
				d.data.insert_date = Util.ConvProxyChar(i.insert_date);												//登録日
				d.data.update_date = Util.ConvProxyChar(i.update_date);												//更新日
			// selfId is copied as stored; KeyLabel and KeyReference are never copied, so they
			// exist only on the serialized row.
			d.data.selfId = i.selfId;
			return d;
		}
		/// <summary>
		/// Reflects the last fill; 0 before any fill or after a fill from an empty list.
		/// </summary>
		public int Count(){
			return listParam.Count;
		}
		/// <summary>
		/// Returns null instead of throwing when the index is out of range; with the implicit bool
		/// on Param, callers can test the result directly.
		/// </summary>
		public Param Item(int index){
			// With 3 rows, indices 0 to 2 pass; -1 and 3 both log the index and return null.
			if(index < 0 || listParam.Count <= index){
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return listParam[index];
		}
		/// <summary>
		/// Returns the internal list itself, not a copy, so additions or removals by a caller
		/// change what Count, Item and EnumerateNum see.
		/// </summary>
		public List<Param> GetList(){
			return listParam;
		}
		/// <summary>
		/// Lazy iterator over listParam; running a fill method while an enumeration is in progress
		/// changes the list and makes List&lt;T&gt;'s enumerator throw on the next step.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Param> EnumerateNum(){
			foreach(var data in listParam){
				yield return data;
			}
		}
		/// <summary>
		/// Rebuilds listParam from the serialized list in the same order, so row i of list becomes
		/// Item(i).
		/// </summary>
		public void CopyFromLocal() {
			// Only null stops the copy; an empty list still clears listParam and leaves it empty.
			if(list == null){
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}
			// Clearing first keeps rows from an earlier fill from piling up with the new ones.
			listParam.Clear();
			foreach (var i in list)
			{
				listParam.Add(Copy(i));
			}
		}

		/// <summary>
		/// Rebuilds listParam from the gdMasterData rows of this Data type so that position i
		/// always holds master index i, including gaps.
		/// </summary>
		public void CopyFromGDMaster() {
			var paramList = gdMasterData.GetParamList<Data>();
			// masterList serves only as a precondition here; the rows themselves are fetched one
			// at a time through MasterItem.
			var masterList = gdMasterData.GetList<BattleTable.Data>();
			// On a null source, the early return leaves the previous listParam contents in place.
			if(masterList == null || paramList == null){
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}
			listParam.Clear();
			// The loop bound comes from VirtualCount, not from the number of rows that actually
			// exist, which is why missing indices need placeholders.
			var num = paramList.VirtualCount();
			for(int i = 0; i < num; ++i) {
				var gdd = (BattleTable.Data)gdMasterData.MasterItem<Data>(i);
				// With VirtualCount 5 and no row at index 2, entry 2 becomes a new Data with
				// selfId 2, delete_flg 1 and every other field left at 0 or null, so Item(2) still
				// returns a Param.
				if(gdd == null){
					gdd = new BattleTable.Data();
					gdd.selfId = i;
					//テーブルがないと絶対叩くので、削除フラグは1で抑制しておく
					gdd.delete_flg = 1;
				}
				// Each row, real or placeholder, is wrapped in a new Param through the
				// gdMasterParam<Data> constructor, which casts it back to Data.
				listParam.Add(new BattleTable.Param((gdMasterParam<BattleTable.Data>)gdd));
			}
		}
		/// <summary>
		/// Refills the table held by the gdTable singleton; when its Battle entry is null, the call
		/// does nothing.
		/// </summary>
		static public void CopyFromGDMasterStatic() {
			if(bsSingleton<gdTable>.Instance.Battle != null)
				bsSingleton<gdTable>.Instance.Battle.CopyFromGDMaster();
		}
		/// <summary>
		/// Serializable so Unity stores these rows in the asset; field order and types must match
		/// what Copy reads.
		/// </summary>
		[System.SerializableAttribute]
		public class ParamSeri
		{
			/// <summary>
			/// KeyLabel and KeyReference live only on the serialized row; Copy does not carry them
			/// into Data.
			/// </summary>
			public string KeyLabel;						//Key 文字列
			public string KeyReference;					//Key 数値
			public int name_id;															//戦闘名
			public int description_id;													//説明文
			public int area_id;															//エリアID(AreaTableのID)
			public int difficulty;														//難易度
			public int attribute;														//属性(enum Attribute)
			public int battle_bg_id;													//使用する背景ID
			public int need_stamina;													//消費スタミナ
			public int wave_count;														//戦闘回数
			public int first_reward_group_no;											//初回報酬グループID
			public int reward_group_no;													//報酬グループID
			public int need_stage_ids;													//開放必要ステージ(複数の場合は配列すればいい)
			public int need_quest_ids;													//開放必要戦闘(複数の場合は配列すればいい)
			public int need_rank;														//必要プレイヤーランク
			public int prologue_story_id;												//[補助] プロローグで再生するストーリー
			public int epilogue_story_id;												//[補助] エピローグで再生するストーリー
			public int rank_exp;														//再生経験値
			public int deck_exp;														//デッキ経験値
			public int need_inorder_quest_ids;											//踏破が必要となる関連戦闘(複数の場合は配列すればいい) [0:チェックしない][1~:順番にチェックする] -1固定でnullが入っているデータはチェックしない
			public int special_rules;													//この戦闘に付与される特殊ルール
			public int luck_reward_group_no0;											//幸運報酬グループID0
			public int luck_reward_condition0;											//幸運報酬条件ID0
			public int luck_reward_rate0;												//幸運報酬レート0[0~100]%
			public int luck_reward_group_no1;											//幸運報酬グループID1
			public int luck_reward_condition1;											//幸運報酬条件ID1
			public int luck_reward_rate1;												//幸運報酬レート1[0~100]%
			public int luck_reward_group_no2;											//幸運報酬グループID2
			public int luck_reward_condition2;											//幸運報酬条件ID2
			public int luck_reward_rate2;												//幸運報酬レート2[0~100]%
			public int luck_reward_group_no3;											//幸運報酬グループID3
			public int luck_reward_condition3;											//幸運報酬条件ID3
			public int luck_reward_rate3;												//幸運報酬レート3[0~100]%
			/// <summary>
			/// Starts as a one-byte array, so a new row has a flag array even before any value is
			/// written into it.
			/// </summary>
			public byte[] delete_flg = new byte[1] ;									//削除フラグ[0:有効][1:削除]
			public string insert_date;													//登録日
			public string update_date;													//更新日
			/// <summary>
			/// Kept on the row so that Copy can move it into Data unchanged.
			/// </summary>
			public int selfId;
		}
		/// <summary>
		/// Mutable row type that both fill paths produce; delete_flg and selfId override members of
		/// ParamBase, while the remaining fields are declared here.
		/// </summary>
		public class Data: ParamBase
		{
			//テーブルデータコピー用のconstructor
			public Data(){}
			/// <summary>
			/// Builds a copy from a Param through its read-only getters, so the new Data is
			/// independent of p.data.
			/// </summary>
			public Data(Param p){
				name_id = p.name_id;
				description_id = p.description_id;
				area_id = p.area_id;
				difficulty = p.difficulty;
				attribute = p.attribute;
				battle_bg_id = p.battle_bg_id;
				need_stamina = p.need_stamina;
				wave_count = p.wave_count;
				first_reward_group_no = p.first_reward_group_no;
				reward_group_no = p.reward_group_no;
				need_stage_ids = p.need_stage_ids;
				need_quest_ids = p.need_quest_ids;
				need_rank = p.need_rank;
				prologue_story_id = p.prologue_story_id;
				epilogue_story_id = p.epilogue_story_id;
				rank_exp = p.rank_exp;
				deck_exp = p.deck_exp;
				need_inorder_quest_ids = p.need_inorder_quest_ids;
				special_rules = p.special_rules;
				luck_reward_group_no0 = p.luck_reward_group_no0;
				luck_reward_condition0 = p.luck_reward_condition0;
				luck_reward_rate0 = p.luck_reward_rate0;
				luck_reward_group_no1 = p.luck_reward_group_no1;
				luck_reward_condition1 = p.luck_reward_condition1;
				luck_reward_rate1 = p.luck_reward_rate1;
				luck_reward_group_no2 = p.luck_reward_group_no2;
				luck_reward_condition2 = p.luck_reward_condition2;
				luck_reward_rate2 = p.luck_reward_rate2;
				luck_reward_group_no3 = p.luck_reward_group_no3;
				luck_reward_condition3 = p.luck_reward_condition3;
				luck_reward_rate3 = p.luck_reward_rate3;
				delete_flg = p.delete_flg;
				// These values come from Param's getters, which pass them through
				// Util.ConvProxyChar, so the copy holds the converted strings.
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}
			public virtual int name_id{ get; set; }																				//戦闘名
			public virtual int description_id{ get; set; }																		//説明文
			public virtual int area_id{ get; set; }																				//エリアID(AreaTableのID)
			public virtual int difficulty{ get; set; }																			//難易度
			public virtual int attribute{ get; set; }																			//属性(enum Attribute)
			public virtual int battle_bg_id{ get; set; }																		//使用する背景ID
			public virtual int need_stamina{ get; set; }																		//消費スタミナ
			public virtual int wave_count{ get; set; }																			//戦闘回数
			public virtual int first_reward_group_no{ get; set; }																//初回報酬グループID
			public virtual int reward_group_no{ get; set; }																		//報酬グループID
			public virtual int need_stage_ids{ get; set; }																		//開放必要ステージ(複数の場合は配列すればいい)
			public virtual int need_quest_ids{ get; set; }																		//開放必要戦闘(複数の場合は配列すればいい)
			public virtual int need_rank{ get; set; }																			//必要プレイヤーランク
			public virtual int prologue_story_id{ get; set; }																	//[補助] プロローグで再生するストーリー
			public virtual int epilogue_story_id{ get; set; }																	//[補助] エピローグで再生するストーリー
			public virtual int rank_exp{ get; set; }																			//再生経験値
			public virtual int deck_exp{ get; set; }																			//デッキ経験値
			public virtual int need_inorder_quest_ids{ get; set; }																//踏破が必要となる関連戦闘(複数の場合は配列すればいい) [0:チェックしない][1~:順番にチェックする] -1固定でnullが入っているデータはチェックしない
			public virtual int special_rules{ get; set; }																		//この戦闘に付与される特殊ルール
			public virtual int luck_reward_group_no0{ get; set; }																//幸運報酬グループID0
			public virtual int luck_reward_condition0{ get; set; }																//幸運報酬条件ID0
			public virtual int luck_reward_rate0{ get; set; }																	//幸運報酬レート0[0~100]%
			public virtual int luck_reward_group_no1{ get; set; }																//幸運報酬グループID1
			public virtual int luck_reward_condition1{ get; set; }																//幸運報酬条件ID1
			public virtual int luck_reward_rate1{ get; set; }																	//幸運報酬レート1[0~100]%
			public virtual int luck_reward_group_no2{ get; set; }																//幸運報酬グループID2
			public virtual int luck_reward_condition2{ get; set; }																//幸運報酬条件ID2
			public virtual int luck_reward_rate2{ get; set; }																	//幸運報酬レート2[0~100]%
			public virtual int luck_reward_group_no3{ get; set; }																//幸運報酬グループID3
			public virtual int luck_reward_condition3{ get; set; }																//幸運報酬条件ID3
			public virtual int luck_reward_rate3{ get; set; }																	//幸運報酬レート3[0~100]%
			/// <summary>
			/// sbyte override of the ParamBase member, which is why Copy converts from the
			/// serialized byte array.
			/// </summary>
			public override sbyte delete_flg{ get; set; }																		//削除フラグ[0:有効][1:削除]
			public virtual string insert_date{ get; set; }																		//登録日
			public virtual string update_date{ get; set; }																		//更新日
			public override int selfId{ get; set; }
		}
		/// <summary>
		/// Read-only view over a Data; its getters expose the fields without setters, though the
		/// public data field can still be replaced or modified.
		/// </summary>
		public class Param{
			public Data data;
			//テーブルからのデータコピー用のconstructor
			public Param(gdMasterParam<Data> src){ data = (Data)src;}
			//クエスト中にパラメータ生成する用のconstructor
			public Param(){ data = new Data(); }
			/// <summary>
			/// Copies only the reference, so both Params share one Data and a change through either
			/// one's data shows up in both.
			/// </summary>
			public Param(Param p){
				data = p.data;
			}
			public virtual int name_id{ get {return data.name_id;} }																					//戦闘名
			public virtual int description_id{ get {return data.description_id;} }																		//説明文
			public virtual int area_id{ get {return data.area_id;} }																					//エリアID(AreaTableのID)
			public virtual int difficulty{ get {return data.difficulty;} }																				//難易度
			public virtual int attribute{ get {return data.attribute;} }																				//属性(enum Attribute)
			public virtual int battle_bg_id{ get {return data.battle_bg_id;} }																			//使用する背景ID
			public virtual int need_stamina{ get {return data.need_stamina;} }																			//消費スタミナ
			public virtual int wave_count{ get {return data.wave_count;} }																				//戦闘回数
			public virtual int first_reward_group_no{ get {return data.first_reward_group_no;} }														//初回報酬グループID
			public virtual int reward_group_no{ get {return data.reward_group_no;} }																	//報酬グループID
			public virtual int need_stage_ids{ get {return data.need_stage_ids;} }																		//開放必要ステージ(複数の場合は配列すればいい)
			public virtual int need_quest_ids{ get {return data.need_quest_ids;} }																		//開放必要戦闘(複数の場合は配列すればいい)
			public virtual int need_rank{ get {return data.need_rank;} }																				//必要プレイヤーランク
			public virtual int prologue_story_id{ get {return data.prologue_story_id;} }																//[補助] プロローグで再生するストーリー
			public virtual int epilogue_story_id{ get {return data.epilogue_story_id;} }																//[補助] エピローグで再生するストーリー
			public virtual int rank_exp{ get {return data.rank_exp;} }																					//再生経験値
			public virtual int deck_exp{ get {return data.deck_exp;} }																					//デッキ経験値
			public virtual int need_inorder_quest_ids{ get {return data.need_inorder_quest_ids;} }														//踏破が必要となる関連戦闘(複数の場合は配列すればいい) [0:チェックしない][1~:順番にチェックする] -1固定でnullが入っているデータはチェックしない
			public virtual int special_rules{ get {return data.special_rules;} }																		//この戦闘に付与される特殊ルール
			public virtual int luck_reward_group_no0{ get {return data.luck_reward_group_no0;} }														//幸運報酬グループID0
			public virtual int luck_reward_condition0{ get {return data.luck_reward_condition0;} }														//幸運報酬条件ID0
			public virtual int luck_reward_rate0{ get {return data.luck_reward_rate0;} }																//幸運報酬レート0[0~100]%
			public virtual int luck_reward_group_no1{ get {return data.luck_reward_group_no1;} }														//幸運報酬グループID1
			public virtual int luck_reward_condition1{ get {return data.luck_reward_condition1;} }														//幸運報酬条件ID1
			public virtual int luck_reward_rate1{ get {return data.luck_reward_rate1;} }																//幸運報酬レート1[0~100]%
			public virtual int luck_reward_group_no2{ get {return data.luck_reward_group_no2;} }														//幸運報酬グループID2
			public virtual int luck_reward_condition2{ get {return data.luck_reward_condition2;} }														//幸運報酬条件ID2
			public virtual int luck_reward_rate2{ get {return data.luck_reward_rate2;} }																//幸運報酬レート2[0~100]%
			public virtual int luck_reward_group_no3{ get {return data.luck_reward_group_no3;} }														//幸運報酬グループID3
			public virtual int luck_reward_condition3{ get {return data.luck_reward_condition3;} }														//幸運報酬条件ID3
			public virtual int luck_reward_rate3{ get {return data.luck_reward_rate3;} }																//幸運報酬レート3[0~100]%
			public virtual sbyte delete_flg{ get {return data.delete_flg;} }																			//削除フラグ[0:有効][1:削除]
			/// <summary>
			/// Unlike the other getters, the date getters transform the stored value on every read
			/// instead of returning it as stored.
			/// </summary>
			public virtual string insert_date{ get {return Util.ConvProxyChar(data.insert_date);} }														//登録日
			public virtual string update_date{ get {return Util.ConvProxyChar(data.update_date);} }														//更新日
			public virtual int selfId{ get{ return data.selfId; } }
			/// <summary>
			/// True for any non-null Param, so callers can write if (table.Item(i)) to catch the
			/// null that Item returns out of range.
			/// </summary>
			public static implicit operator bool(Param b){
				return !(null == b);
			}
		}
	}

	/// <summary>
	/// Named integer constants exposed as static read-only properties; only MAX depends on runtime
	/// data.
	/// </summary>
	public sealed class eBattleWavePositionTable
	{
		/// <summary>
		/// NULL is 0 and DEFAULT is 1; the BTLWAVEPOS_ names follow from 2 to 6.
		/// </summary>
		static public int NULL
		{
			get {
				return 0;
			}
		}
		static public int DEFAULT
		{
			get {
				return 1;
			}
		}
		static public int BTLWAVEPOS_000
		{
			get {
				return 2;
			}
		}
		static public int BTLWAVEPOS_001
		{
			get {
				return 3;
			}
		}
		static public int BTLWAVEPOS_002
		{
			get {
				return 4;
			}
		}
		static public int BTLWAVEPOS_003
		{
			get {
				return 5;
			}
		}
		static public int BTLWAVEPOS_004
		{
			get {
				return 6;
			}
		}
		/// <summary>
		/// Recomputed on each read, so it follows whatever the BattleWavePositionTable master
		/// currently reports.
		/// </summary>
		static public int MAX
		{
			get {
				int iRet = 0;
				var paramList = gdMasterData.GetParamList<BattleWavePositionTable.Data>();
				if( paramList == null ) {
					// With no master loaded, MAX is 7, one past the largest named constant
					// (BTLWAVEPOS_004 = 6).
					iRet = 7;
				}
				else {
					// Once the master is present, MAX equals its VirtualCount, which can differ
					// from 7.
					iRet = paramList.VirtualCount();
				}
				return iRet;
			}
		}
	}

	/// <summary>
	/// Same structure and fill rules as BattleTable, but each row holds six integer x, y, z
	/// triples.
	/// </summary>
	public sealed class BattleWavePositionTable : ScriptableObject
	{
		/// <summary>
		/// Serialized source rows; only CopyFromLocal reads them.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		/// <summary>
		/// Runtime rows seen by every accessor; empty until a fill succeeds.
		/// </summary>
		List<Param> listParam = new List<Param>();
		static string assetName = "BattleWavePositionTable.asset";
		static public string AssetName
		{
			get{
				return assetName;
			}
		}
		/// <summary>
		/// Copies the eighteen coordinates one to one; delete_flg and the two strings are converted
		/// the same way as in BattleTable.Copy.
		/// </summary>
		Param Copy(ParamSeri i)
		{
			var d = new Param();
				d.data.pos0_x = i.pos0_x;
				d.data.pos0_y = i.pos0_y;
				d.data.pos0_z = i.pos0_z;
				d.data.pos1_x = i.pos1_x;
				d.data.pos1_y = i.pos1_y;
				d.data.pos1_z = i.pos1_z;
				d.data.pos2_x = i.pos2_x;
				d.data.pos2_y = i.pos2_y;
				d.data.pos2_z = i.pos2_z;
				d.data.pos3_x = i.pos3_x;
				d.data.pos3_y = i.pos3_y;
				d.data.pos3_z = i.pos3_z;
				d.data.pos4_x = i.pos4_x;
				d.data.pos4_y = i.pos4_y;
				d.data.pos4_z = i.pos4_z;
				d.data.pos5_x = i.pos5_x;
				d.data.pos5_y = i.pos5_y;
				d.data.pos5_z = i.pos5_z;
				// Converts the one-byte serialized flag to the sbyte that Data stores.
				d.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
				d.data.insert_date = Util.ConvProxyChar(i.insert_date);
				d.data.update_date = Util.ConvProxyChar(i.update_date);
			d.data.selfId = i.selfId;
			return d;
		}
		/// <summary>
		/// Reflects the last fill; 0 before any fill.
		/// </summary>
		public int Count(){
			return listParam.Count;
		}
		/// <summary>
		/// Out-of-range indices log an error and return null; for example, with 6 rows, index 6
		/// returns null.
		/// </summary>
		public Param Item(int index){
			if(index < 0 || listParam.Count <= index){
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return listParam[index];
		}
		/// <summary>
		/// Returns the live internal list, not a copy.
		/// </summary>
		public List<Param> GetList(){
			return listParam;
		}
		/// <summary>
		/// Lazy; a fill during enumeration changes the list and makes the enumerator throw on the
		/// next step.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Param> EnumerateNum(){
			foreach(var data in listParam){
				yield return data;
			}
		}
		/// <summary>
		/// A null list leaves listParam untouched, while an empty list clears it.
		/// </summary>
		public void CopyFromLocal() {
			if(list == null){
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}
			listParam.Clear();
			foreach (var i in list)
			{
				listParam.Add(Copy(i));
			}
		}

		/// <summary>
		/// Fills listParam so that position i matches master index i, with placeholders for any
		/// gaps.
		/// </summary>
		public void CopyFromGDMaster() {
			var paramList = gdMasterData.GetParamList<Data>();
			// Checked only for null; the rows come from MasterItem.
			var masterList = gdMasterData.GetList<BattleWavePositionTable.Data>();
			if(masterList == null || paramList == null){
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}
			listParam.Clear();
			// The row count follows VirtualCount, which is the same value
			// eBattleWavePositionTable.MAX reports when the master is loaded.
			var num = paramList.VirtualCount();
			for(int i = 0; i < num; ++i) {
				var gdd = (BattleWavePositionTable.Data)gdMasterData.MasterItem<Data>(i);
				// A missing index becomes a row with selfId i, delete_flg 1 and all coordinates 0,
				// so indexing by position still lines up.
				if(gdd == null){
					gdd = new BattleWavePositionTable.Data();
					gdd.selfId = i;
					//テーブルがないと絶対叩くので、削除フラグは1で抑制しておく
					gdd.delete_flg = 1;
				}
				// Wraps real and placeholder rows alike, so Count always equals VirtualCount after
				// a successful fill.
				listParam.Add(new BattleWavePositionTable.Param((gdMasterParam<BattleWavePositionTable.Data>)gdd));
			}
		}
		/// <summary>
		/// Does nothing when the singleton's BattleWavePosition entry is null.
		/// </summary>
		static public void CopyFromGDMasterStatic() {
			if(bsSingleton<gdTable>.Instance.BattleWavePosition != null)
				bsSingleton<gdTable>.Instance.BattleWavePosition.CopyFromGDMaster();
		}
		/// <summary>
		/// Unity-serialized row; KeyLabel and KeyReference are not copied into Data.
		/// </summary>
		[System.SerializableAttribute]
		public class ParamSeri
		{
			public string KeyLabel;						//Key 文字列
			public string KeyReference;					//Key 数値
			/// <summary>
			/// Six points, pos0 to pos5, stored as separate integer x, y, z fields instead of
			/// arrays, so each one is copied and read by name.
			/// </summary>
			public int pos0_x;
			public int pos0_y;
			public int pos0_z;
			public int pos1_x;
			public int pos1_y;
			public int pos1_z;
			public int pos2_x;
			public int pos2_y;
			public int pos2_z;
			public int pos3_x;
			public int pos3_y;
			public int pos3_z;
			public int pos4_x;
			public int pos4_y;
			public int pos4_z;
			public int pos5_x;
			public int pos5_y;
			public int pos5_z;
			/// <summary>
			/// One-byte array by default, matching what Copy converts to sbyte.
			/// </summary>
			public byte[] delete_flg = new byte[1] ;
			public string insert_date;
			public string update_date;
			public int selfId;
		}
		/// <summary>
		/// Row type shared by both fill paths; delete_flg and selfId override members of ParamBase.
		/// </summary>
		public class Data: ParamBase
		{
			//テーブルデータコピー用のconstructor
			public Data(){}
			/// <summary>
			/// Copies from a Param's getters, so the date strings arrive already converted by
			/// Util.ConvProxyChar.
			/// </summary>
			public Data(Param p){
				pos0_x = p.pos0_x;
				pos0_y = p.pos0_y;
				pos0_z = p.pos0_z;
				pos1_x = p.pos1_x;
				pos1_y = p.pos1_y;
				pos1_z = p.pos1_z;
				pos2_x = p.pos2_x;
				pos2_y = p.pos2_y;
				pos2_z = p.pos2_z;
				pos3_x = p.pos3_x;
				pos3_y = p.pos3_y;
				pos3_z = p.pos3_z;
				pos4_x = p.pos4_x;
				pos4_y = p.pos4_y;
				pos4_z = p.pos4_z;
				pos5_x = p.pos5_x;
				pos5_y = p.pos5_y;
				pos5_z = p.pos5_z;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}
			public virtual int pos0_x{ get; set; }
			public virtual int pos0_y{ get; set; }
			public virtual int pos0_z{ get; set; }
			public virtual int pos1_x{ get; set; }
			public virtual int pos1_y{ get; set; }
			public virtual int pos1_z{ get; set; }
			public virtual int pos2_x{ get; set; }
			public virtual int pos2_y{ get; set; }
			public virtual int pos2_z{ get; set; }
			public virtual int pos3_x{ get; set; }
			public virtual int pos3_y{ get; set; }
			public virtual int pos3_z{ get; set; }
			public virtual int pos4_x{ get; set; }
			public virtual int pos4_y{ get; set; }
			public virtual int pos4_z{ get; set; }
			public virtual int pos5_x{ get; set; }
			public virtual int pos5_y{ get; set; }
			public virtual int pos5_z{ get; set; }
			public override sbyte delete_flg{ get; set; }
			public virtual string insert_date{ get; set; }
			public virtual string update_date{ get; set; }
			public override int selfId{ get; set; }
		}
		/// <summary>
		/// Read-only getters over a Data; the data field itself is public and can be replaced or
		/// modified.
		/// </summary>
		public class Param{
			public Data data;
			//テーブルからのデータコピー用のconstructor
			public Param(gdMasterParam<Data> src){ data = (Data)src;}
			//クエスト中にパラメータ生成する用のconstructor
			public Param(){ data = new Data(); }
			/// <summary>
			/// Shares p's Data instance rather than copying it.
			/// </summary>
			public Param(Param p){
				data = p.data;
			}
			public virtual int pos0_x{ get {return data.pos0_x;} }
			public virtual int pos0_y{ get {return data.pos0_y;} }
			public virtual int pos0_z{ get {return data.pos0_z;} }
			public virtual int pos1_x{ get {return data.pos1_x;} }
			public virtual int pos1_y{ get {return data.pos1_y;} }
			public virtual int pos1_z{ get {return data.pos1_z;} }
			public virtual int pos2_x{ get {return data.pos2_x;} }
			public virtual int pos2_y{ get {return data.pos2_y;} }
			public virtual int pos2_z{ get {return data.pos2_z;} }
			public virtual int pos3_x{ get {return data.pos3_x;} }
			public virtual int pos3_y{ get {return data.pos3_y;} }
			public virtual int pos3_z{ get {return data.pos3_z;} }
			public virtual int pos4_x{ get {return data.pos4_x;} }
			public virtual int pos4_y{ get {return data.pos4_y;} }
			public virtual int pos4_z{ get {return data.pos4_z;} }
			public virtual int pos5_x{ get {return data.pos5_x;} }
			public virtual int pos5_y{ get {return data.pos5_y;} }
			public virtual int pos5_z{ get {return data.pos5_z;} }
			public virtual sbyte delete_flg{ get {return data.delete_flg;} }
			/// <summary>
			/// Converts on every read, so the value returned can differ from the stored
			/// data.insert_date.
			/// </summary>
			public virtual string insert_date{ get {return Util.ConvProxyChar(data.insert_date);} }
			public virtual string update_date{ get {return Util.ConvProxyChar(data.update_date);} }
			public virtual int selfId{ get{ return data.selfId; } }
			/// <summary>
			/// Lets callers test the result of Item directly, since any non-null Param converts to
			/// true.
			/// </summary>
			public static implicit operator bool(Param b){
				return !(null == b);
			}
		}
	}
}
