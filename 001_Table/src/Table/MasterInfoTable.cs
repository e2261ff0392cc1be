/*
 * Defines integer IDs naming each master table, and a ScriptableObject table whose rows pair a
 * server-side master name with a numeric master_id, an app-side name and a delete flag.
 * CopyFromLocal turns the editor-serialized ParamSeri rows into Param objects wrapping Data,
 * decoding master_id from four bytes into a UInt32 and delete_flg from one byte into an sbyte.
 * Callers then read the resulting listParam through Count, Item, GetList or EnumerateNum, and each
 * Param only forwards reads to its Data.
 */
namespace Table {
//*************************************************
//MasterInfoTable.cs
//マスター情報テーブル
//自動生成なので手動で修正を加えないでください。
//*************************************************
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System;
	/// <summary>
	/// マスター情報テーブルのID
	/// </summary>
	public sealed class eMasterInfoTable
	{
		/// <summary>
		/// IDs are static int properties numbered in declaration order from NULL at 0; position
		/// here, not alphabetical order, sets each value, as BattleAvatarTable following WorldTable
		/// shows.
		/// </summary>
		public static int NULL { get { return 0; } }
		public static int AchievementTable { get { return 1; } }
		public static int AchievementConditionTable { get { return 2; } }
		public static int AchievementRewardTable { get { return 3; } }
		public static int AIConditionTable { get { return 4; } }
		public static int AISpecificActionTable { get { return 5; } }
		public static int AreaTable { get { return 6; } }
		public static int AssetBundleTable { get { return 7; } }
		public static int AttackAttributeTable { get { return 8; } }
		public static int AttackAttributeEffectTable { get { return 9; } }
		public static int AttributeTable { get { return 10; } }
		public static int BattleTable { get { return 11; } }
		public static int BattleBackGroundTable { get { return 12; } }
		public static int BattleEffectTable { get { return 13; } }
		public static int BattleWaveTable { get { return 14; } }
		public static int BloomTable { get { return 15; } }
		public static int BoostTable { get { return 16; } }
		public static int BoostProductTable { get { return 17; } }
		public static int BuffTable { get { return 18; } }
		public static int BuffEraseTimingTable { get { return 19; } }
		public static int ButtonMenuTable { get { return 20; } }
		public static int CardAITable { get { return 21; } }
		public static int CardAIAttackTrendTable { get { return 22; } }
		public static int CardAIAttackTrendChangeTable { get { return 23; } }
		public static int CardAICardWeightTable { get { return 24; } }
		public static int CardAINoWeightChangeTable { get { return 25; } }
		public static int CardSkillTable { get { return 26; } }
		public static int CharaTable { get { return 27; } }
		public static int CharaEvolutionTable { get { return 28; } }
		public static int CharaResourceSetTable { get { return 29; } }
		public static int ConstantPropertyTable { get { return 30; } }
		public static int DeckDiskTable { get { return 31; } }
		public static int DeckSetTable { get { return 32; } }
		public static int DeckSkillTable { get { return 33; } }
		public static int DescriptionTable { get { return 34; } }
		public static int DialogDataTable { get { return 35; } }
		public static int DynamicAtlasTable { get { return 36; } }
		public static int EnemyTable { get { return 37; } }
		public static int EnemyDeckTable { get { return 38; } }
		public static int EnemyDeckSkillTable { get { return 39; } }
		public static int EnemyDeckSkillAITable { get { return 40; } }
		public static int EventBattleTable { get { return 41; } }
		public static int EventPointRewardTable { get { return 42; } }
		public static int EventRankRewardTable { get { return 43; } }
		public static int EventSetTable { get { return 44; } }
		public static int FogTable { get { return 45; } }
		public static int HeatNumberTable { get { return 46; } }
		public static int HomeBannerTable { get { return 47; } }
		public static int ImageOffsetTable { get { return 48; } }
		public static int ItemTable { get { return 49; } }
		public static int LeaderSkillTable { get { return 50; } }
		public static int LeaderSkillAttackTable { get { return 51; } }
		public static int LeaderSkillDefenceTable { get { return 52; } }
		public static int LeaderSkillParamUpTable { get { return 53; } }
		public static int LeaderSkillReraiseTable { get { return 54; } }
		public static int LevelGrowthTypeTable { get { return 55; } }
		public static int LoginBonusTable { get { return 56; } }
		public static int LoginBonusGroupTable { get { return 57; } }
		public static int MarqueeTable { get { return 58; } }
		public static int NameTable { get { return 59; } }
		public static int ParamGrowthTypeTable { get { return 60; } }
		public static int PlayerRankTable { get { return 61; } }
		public static int QuestTable { get { return 62; } }
		public static int QuestConditionTable { get { return 63; } }
		public static int QuestRewardTable { get { return 64; } }
		public static int QuestStepRewardTable { get { return 65; } }
		public static int RarityTable { get { return 66; } }
		public static int ResponseCodeTable { get { return 67; } }
		public static int SkillProcessTable { get { return 68; } }
		public static int SkillTargetTypeTable { get { return 69; } }
		public static int SkillTimingTable { get { return 70; } }
		public static int SkillTypeTable { get { return 71; } }
		public static int SoundBGMTable { get { return 72; } }
		public static int SoundSETable { get { return 73; } }
		public static int StoryTable { get { return 74; } }
		public static int StoryScenarioTable { get { return 75; } }
		public static int VignettingTable { get { return 76; } }
		public static int WorldTable { get { return 77; } }
		public static int BattleAvatarTable { get { return 78; } }
		public static int BattlePositionTable { get { return 79; } }
		public static int BattleWavePositionTable { get { return 80; } }
		public static int BuffProcessTable { get { return 81; } }
		public static int EnemyCardSkillTable { get { return 82; } }
		public static int EnemyCardSkillAITable { get { return 83; } }
		public static int ResourceTable { get { return 84; } }
		public static int WebViewTable { get { return 85; } }
		public static int LabelColorTable { get { return 86; } }
		public static int EnemyBuffTolerantTable { get { return 87; } }
		public static int DeckSkillEnemyAddTable { get { return 88; } }
		public static int EnemyAddTable { get { return 89; } }
		public static int EnemyAddUnitTable { get { return 90; } }
		public static int CardSkillEnemyAddTable { get { return 91; } }
		public static int SkillLevelUpProbabilityTable { get { return 92; } }
		public static int LeaderSkillHPRecoveredTable { get { return 93; } }
		public static int TimeScheduleTable { get { return 94; } }
		public static int WebTextureTable { get { return 95; } }
		/// <summary>
		/// Fixed at 96, one past the last ID, so a loop from 1 while below MAX visits all 95 named
		/// tables; unlike eMarqueeTable.MAX it never consults master data, so a new ID needs this
		/// value raised as well.
		/// </summary>
		public static int MAX { get { return 96; } }
	}

	/// <summary>
	/// A ScriptableObject, so the serialized list can be set in the editor and saved as the asset
	/// named by AssetName; the private listParam is not saved and must be rebuilt at runtime.
	/// </summary>
	public sealed class MasterInfoTable : ScriptableObject {

		//エディタからの設定用データリスト
		public List<ParamSeri> list = new List<ParamSeri>();

		//参照用リスト
		[System.Serializable]
		public class ParamSeri
		{

			/// <summary>
			/// サーバのマスター名
			/// </summary>
			public System.String 		server_name;

			/// <summary>
			/// サーバのマスターバージョンと一致する値
			/// </summary>
			public System.Byte[] 		master_id = new System.Byte[4];

			/// <summary>
			/// アプリでのマスター名
			/// </summary>
			public System.String 		local_name;

			/// <summary>
			/// 削除フラグ
			/// </summary>
			public System.Byte[] 		delete_flg = new System.Byte[1];

			/// <summary>
			/// KeyLabel and KeyReference stay in the serialized row only; Copy carries selfId into
			/// Data but not these two fields.
			/// </summary>
			public string KeyLabel;
			public string KeyReference;
			public int selfId;
		}
		//////////////////////////////////////////////////////////////////////////////
		//参照用データテーブル
		//EXCELのデータシート項目名そのままがクラス名＆変数名
		public class Data : ParamBase
		{
			/// <summary>
			/// Leaves every field at its default (0 or null); Param() starts from this state before
			/// Copy fills it.
			/// </summary>
			public Data()
			{
			}
			/// <summary>
			/// コピーコンストラクタ
			/// </summary>
			public Data( Param p )
			{
				// Values are read through the Param getters, so server_name and local_name arrive
				// already passed through Util.ConvProxyChar.
				server_name = p.server_name	;
				master_id = p.master_id	;
				local_name = p.local_name	;
				delete_flg = p.delete_flg	;
				selfId = p.selfId;
			}
			/// <summary>
			/// サーバのマスター名
			/// String
			/// </summary>
			public virtual System.String 		server_name	{
				get;
				set;
			}
			/// <summary>
			/// サーバのマスターバージョンと一致する値
			/// UInt32
			/// </summary>
			public virtual System.UInt32 	master_id	{
				// Held decoded as a UInt32; the serialized row keeps four bytes, which Copy turns
				// into this value with Util.ConvByteArrayToUint.
				get;
				set;
			}
			/// <summary>
			/// アプリでのマスター名
			/// String
			/// </summary>
			public virtual System.String 		local_name	{
				get;
				set;
			}
			/// <summary>
			/// 削除フラグ
			/// SByte
			/// </summary>
			public override System.SByte 		delete_flg	{
				// Overrides the ParamBase member, so code holding a ParamBase reads this same
				// flag.
				get;
				set;
			}
			/// <summary>
			/// ID
			/// Int32
			/// </summary>
			public override System.Int32 selfId{
				get;
				set;
			}
		}

		/// <summary>
		/// Read-only view: every property forwards to data and nothing in Param writes back, so
		/// values change only through the Data object.
		/// </summary>
		public class Param
		{
			//データ
			public MasterInfoTable.Data data;

			/// <summary>
			/// dataにキャストを代入したコンストラクタ
			/// </summary>
			public Param( gdMasterParam<MasterInfoTable.Data> src)
			{
				data = (MasterInfoTable.Data)src;
			}
			/// <summary>
			/// コンストラクタ
			/// </summary>
			public Param() { 
				// Gives Copy a fresh Data to fill, so data is not null after this constructor.
				data = new MasterInfoTable.Data();
			}

			/// <summary>
			/// コピーコンストラクタ
			/// </summary>
			public Param( Param p )
			{
				// Copies the reference only: both Param objects share one Data, so a change made
				// through either one's data field shows in the other.
				data = p.data;
			}

			/// <summary>
			/// Lets a Param stand as a condition, so if (table.Item(i)) skips the null that Item
			/// returns for an out-of-range index; the test inside compares references because Param
			/// defines no == operator.
			/// </summary>
			public static implicit operator bool( Param b )
			{
				return !( null == b );
			}

			/// <summary>
			/// サーバのマスター名
			/// String
			/// </summary>
			public virtual System.String 		server_name	{
				get
				{
					// The conversion runs on every read, on top of the one Copy already applied
					// when the row was loaded.
					return Util.ConvProxyChar( data.server_name );
				}
			}
			/// <summary>
			/// サーバのマスターバージョンと一致する値
			/// UInt32
			/// </summary>
			public virtual System.UInt32 	master_id	{
				get
				{
					return data.master_id;
				}
			}
			/// <summary>
			/// アプリでのマスター名
			/// String
			/// </summary>
			public virtual System.String 		local_name	{
				get
				{
					return Util.ConvProxyChar( data.local_name );
				}
			}
			/// <summary>
			/// 削除フラグ
			/// SByte
			/// </summary>
			public virtual System.SByte 		delete_flg	{
				get
				{
					return data.delete_flg;
				}
			}
			/// <summary>
			/// ID
			/// Int32
			/// </summary>
			public virtual System.Int32 selfId{
				get
				{
					return data.selfId;
				}
			}

		}


		//=========================================
		//データ参照用メソッド
		//=========================================

		/// <summary>
		/// アセット名取得
		/// </summary>
		private static string assetName = "MasterInfoTable.asset";
		/// <summary>
		/// Fixed file name of the asset holding the editor-set list; the property has no setter.
		/// </summary>
		public static string AssetName
		{
			get
			{
				return assetName;
			}
		}

		//-------------------------------------

		/// <summary>
		/// リストを代入する
		/// </summary>
		private Param Copy( ParamSeri i )
		{
			// Builds a separate Param for each serialized row, converting both names, the
			// four-byte master_id and the one-byte delete_flg into their Data types.
			Param p = new Param();
			p.data.server_name =	Util.ConvProxyChar( i.server_name );
			p.data.master_id =	Util.ConvByteArrayToUint( i.master_id );
			p.data.local_name =	Util.ConvProxyChar( i.local_name );
			p.data.delete_flg =	Util.ConvByteArrayToSbyte( i.delete_flg );
			p.data.selfId = i.selfId;
			return p;
		}

		/// <summary>
		/// リストの数
		/// </summary>
		public int Count()
		{
			// Counts listParam, not the serialized list, so it is 0 until CopyFromLocal has filled
			// it.
			return listParam.Count;
		}

		//参照用リスト
		private List<Param> listParam = new List<Param>();



		/// <summary>
		/// 有効データ番号取得
		/// </summary>
		public Param Item( int index )
		{
			// Rejects negative and too-large indices alike: with 95 rows, Item(95) and Item(-1)
			// log an error and return null, while Item(94) returns the last row.
			if( index < 0 || listParam.Count <= index )
			{
				NativeLog.nPrintE( "インデックスが範囲外 listParam:"+index );
				return null;
			}
			return listParam[index];
		}

		/// <summary>
		/// GetList
		/// </summary>
		public List<Param> GetList()
		{
			// Returns the live internal list, not a copy; adding or removing through it changes
			// what Count, Item and EnumerateNum see.
			return listParam;
		}

		/// <summary>
		/// EnumerateNum
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			// Iterates lazily over listParam, so reloading the table while a caller is still
			// enumerating makes the List enumerator throw InvalidOperationException.
			foreach(Param data in listParam){
				yield return data;
			}
		}

		//-------------------------------------
		//初期化


		/// <summary>
		/// リストをリソースからコピー
		/// </summary>
		public void CopyFromLocal()
		{
			// Only null is tested: an empty list passes, clears listParam and leaves Count at 0,
			// whereas null keeps whatever the previous load stored.
			if( list == null )
			{
				NativeLog.nPrintW( "CopyFromLocal list null or empty." );
				return;
			}
			// Clearing first makes each call replace the previous contents instead of appending to
			// them.
			listParam.Clear();
			foreach( ParamSeri i in list ){
				listParam.Add( Copy( i ) );
			}
		}


		public void CopyFromGDMaster()
		{
		}

		public static void CopyFromGDMasterStatic()
		{
		}

	}

}
