/*
 * Defines the target subtype IDs 0 to 13, with MAX 14, and a ScriptableObject table whose rows
 * carry only bookkeeping fields: a delete flag, insert and update dates, and selfId. CopyFromLocal
 * clears listParam and adds one Param per serialized row through Copy. Count, Item, GetList and
 * EnumerateNum then read that list. Each Param is a read-only view over a Data record and
 * re-applies Util.ConvProxyChar to the dates on each read.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	// スキルのターゲットタイプ内の細分類用テーブル
	// SkillTargetTypeSubTable.mdb
	public sealed class eSkillTargetTypeSubTable {
		/// <summary>
		/// Get-only properties, not constants, so they cannot be switch case labels; MAX 14 is one
		/// past HP_REMAIN_MIN.
		/// </summary>
		public static int NULL { get{ return ( 0 ); } }
		public static int HAND_NUM_AND_UNDER { get{ return ( 1 ); } }
		public static int HAND_NUM_AND_OVER { get{ return ( 2 ); } }
		public static int PREV_CARD { get{ return ( 3 ); } }
		public static int HP_AND_UNDER { get{ return ( 4 ); } }
		public static int HP_AND_OVER { get{ return ( 5 ); } }
		public static int ATK_AND_UNDER { get{ return ( 6 ); } }
		public static int ATK_AND_OVER { get{ return ( 7 ); } }
		public static int DEF_AND_UNDER { get{ return ( 8 ); } }
		public static int DEF_AND_OVER { get{ return ( 9 ); } }
		// 値以下からランダム
		public static int RANDOM_AND_UNDER { get{ return ( 10 ); } }
		// 値以下からランダム(同じカードが選ばれ得る)
		public static int RANDOM_AND_UNDER_DUPLI { get{ return ( 11 ); } }
		// 値以下からランダム
		public static int RANDOM_AND_UNDER_EVENLY { get{ return ( 12 ); } }
		public static int HP_REMAIN_MIN { get{ return ( 13 ); } }
		public static int MAX { get{ return ( 14 ); } }
	}

	//----------------------------------------------------------------------

	// SkillTargetTypeSubTable.mdb
	public sealed class SkillTargetTypeSubTable : ScriptableObject
	{
		/// <summary>
		/// Serialized rows read by CopyFromLocal; only delete_flg, the dates and selfId reach
		/// listParam, since KeyLabel and KeyReference are not copied.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();		// ※エディタ拡張から利用

		private List<Param> listParam = new List<Param>();			// ※プログラムから利用

		//----------------------------------------------------------------------

		private static string assetName = "SkillTargetTypeSubTable.asset";
		public static string AssetName { get {  return assetName; } }

		//----------------------------------------------------------------------
		[System.Serializable]
		public class ParamSeri
		{
			public string		KeyLabel;			// 本クラスにはない情報
			public string		KeyReference;		// 本クラスにはない情報
			public byte[]		delete_flg = new byte[1];
			public string		insert_date;
			public string		update_date;
			public int			selfId;
		}

		//----------------------------------------------------------------------
		/// <summary>
		/// 作成したテキストファイルからパースしたシリアライズデータを
		/// 実行形式に転記する
		/// </summary>
		/// <returns>The copy.</returns>
		/// <param name="i">The index.</param>
		private Param Copy(ParamSeri i)
		{
			// Each call builds a new Param with its own Data; the byte array becomes an sbyte and
			// the dates pass through Util.ConvProxyChar.
			Param p = new Param();
			p.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg);
			p.data.insert_date = Util.ConvProxyChar( i.insert_date);
			p.data.update_date = Util.ConvProxyChar( i.update_date);
			p.data.selfId = i.selfId;

			return p;
		}

		//----------------------------------------------------------------------

		public int Count()
		{
			return listParam.Count;
		}

		public Param Item( int index )
		{
			// An out-of-range index, such as 3 on a three-row table, is logged through
			// NativeLog.nPrintE and returns null, which the implicit bool operator reads as false.
			if( index < 0 || listParam.Count <= index )
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index );
				return null;
			}
			
			return listParam[index];
		}

		public List<Param> GetList()
		{
			// Returns the live internal list, not a copy, so changes to it change the table.
			return listParam;
		}

		public IEnumerable<Param> EnumerateNum()
		{
			foreach( Param data in listParam )
			{
				yield return data;
			}
			yield break;
		}

		/// <summary>
		/// ローカルのデータを元に表示用データを再構築する
		/// </summary>
		public void CopyFromLocal()
		{
			// A null list leaves the current rows untouched; any non-null list, even an empty one,
			// replaces them.
			if( list == null )
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}
			
			listParam.Clear();
			foreach( ParamSeri e in list )
			{
				listParam.Add( Copy( e ) );
			}
		}
		
		//----------------------------------------------------------------------

		/// <summary>
		/// gdMasterから指定のデータを取得し、表示用データテーブルに変換したパラメータリストを再構成する
		/// </summary>
		public void CopyFromGDMaster()
		{	
		}

		/// <summary>
		/// 他のシーンから簡便に表示用データテーブルを再構成できるように
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
		}

		//----------------------------------------------------------------------
		/// <summary>
		/// 実行時にgdMasterのデータは物理テーブルに格納され、GDから受け取った物理IDにてデータの取得をしている
		///　gdMasterParamList、取得レコード管理クラス データと雑に考えればよい。
		/// </summary>
		public class Data : ParamBase
		{
			/// <summary>
			/// Leaves every property at 0 or null until set.
			/// </summary>
			public Data()
			{
			}

			// parmから値を代入してデータを初期化する
			public Data (SkillTargetTypeSubTable.Param p) 
			{
				// Reads through the Param getters, so the dates arrive already passed through
				// Util.ConvProxyChar.
				this.delete_flg			= p.delete_flg;
				this.insert_date			= p.insert_date;
				this.update_date			= p.update_date;
				this.selfId				= p.selfId;
			}
			public	override	sbyte			delete_flg				{get;set;}
			public 		virtual	string			insert_date				{get;set;}
			public 		virtual	string			update_date				{get;set;}
			public	override	int				selfId					{get;set;}
		}

		//----------------------------------------------------------------------
		/// <summary>
		/// 実行時にUI側で使用するクラス
		/// 物理テーブルのデータを参照し、
		/// データ取得時にstringに戻して返す
		/// </summary>
		public class Param
		{
			public Data data;

			public Param(gdMasterParam<Data > src) 
			{
				this.data = (Data)src;
			}

			// デフォルトコンストラクタ
			public Param ()
			{
				this.data = new Data ();
			}

			public Param (SkillTargetTypeSubTable.Param p)
			{
				// Shares the source's Data object instead of copying it, so both Params show the
				// same values.
				this.data				= p.data;
			}

			public 		virtual	sbyte			delete_flg			{get{return data.delete_flg						; }}
			public 		virtual	string			insert_date			{get{return Util.ConvProxyChar(data.insert_date)	; }}
			public 		virtual	string			update_date			{get{return Util.ConvProxyChar(data.update_date)	; }}
			public 		virtual	int				selfId				{get{return data.selfId							; }}
			
			/// <summary>
			/// Lets a Param stand as a condition; it is false exactly when the reference is null.
			/// </summary>
			public static implicit operator bool (SkillTargetTypeSubTable.Param b) {return ! (null == b);}
		}

	}

	//====================================================================================================
	//====================================================================================================
	//====================================================================================================
	//====================================================================================================
	//====================================================================================================
	//====================================================================================================

} // Table
