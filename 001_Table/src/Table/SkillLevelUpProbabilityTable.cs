/*
 * Holds skill level-up probability rows, each keyed by a current skill level with one integer
 * column per material rarity from N to GOD. Game code reads them through listParam. Either
 * CopyFromLocal, which reads the serialized list through Copy, or CopyFromGDMaster, which reads
 * the gdMaster store, fills listParam, and each of them clears it first. Each Param is a read-only
 * view over one Data record. Count, Item, GetList and EnumerateNum all read listParam, so they see
 * rows only after one of those rebuilds has run.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	// SkillLevelUpProbabilityTable.mdb
	public sealed class SkillLevelUpProbabilityTable : ScriptableObject
	{
		/// <summary>
		/// Serialized rows stored in the asset; this class only reads them, in CopyFromLocal.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();		// ※エディタ拡張から利用

		/// <summary>
		/// Runtime rows; empty until CopyFromLocal or CopyFromGDMaster runs.
		/// </summary>
		private List<Param> listParam = new List<Param>();			// ※プログラムから利用

		//----------------------------------------------------------------------

		private static string assetName = "SkillLevelUpProbabilityTable.asset";
		public static string AssetName { get {  return assetName; } }

		//----------------------------------------------------------------------
		[System.Serializable]
		public class ParamSeri
		{
			public string		KeyLabel;			// 本クラスにはない情報
			public string		KeyReference;		// 本クラスにはない情報
			public int			now_skill_level;
			public int			material_rarity_N;
			public int			material_rarity_HN;
			public int			material_rarity_R;
			public int			material_rarity_SR;
			public int			material_rarity_SSR;
			public int			material_rarity_GOD;
			/// <summary>
			/// A one-element byte array here, converted to the sbyte Data.delete_flg by
			/// Util.ConvByteArrayToSbyte in Copy.
			/// </summary>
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
			// The parameterless Param constructor allocates a fresh Data, so every copied row has
			// its own storage; KeyLabel and KeyReference are not carried over.
			Param p = new Param();
			p.data.now_skill_level = i.now_skill_level;
			p.data.material_rarity_N = i.material_rarity_N;
			p.data.material_rarity_HN = i.material_rarity_HN;
			p.data.material_rarity_R = i.material_rarity_R;
			p.data.material_rarity_SR = i.material_rarity_SR;
			p.data.material_rarity_SSR = i.material_rarity_SSR;
			p.data.material_rarity_GOD = i.material_rarity_GOD;
			// Date strings pass through Util.ConvProxyChar here and again in the Param getters on
			// each read.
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
			// Valid indices run from 0 to Count()-1; with 5 rows, index 5 or -1 is logged through
			// NativeLog.nPrintE and returns null instead of throwing.
			if( index < 0 || listParam.Count <= index )
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index );
				return null;
			}
			
			return listParam[index];
		}

		public List<Param> GetList()
		{
			// Returns the live internal list, not a copy, so adding or removing entries changes
			// the table itself.
			return listParam;
		}

		public IEnumerable<Param> EnumerateNum()
		{
			// Lazy: rows are read as the caller iterates, and changing listParam during the loop
			// makes the List enumerator throw.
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
			// Only a null list stops the rebuild; an empty list still clears listParam and leaves
			// it empty.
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
			// gdMasterからDataのパラメータ情報を得るために必要
			gdMasterParamList paramList		= gdMasterData.GetParamList<Data >();
			var masterList					= gdMasterData.GetList<Data >();
			
			// Both lookups must succeed before listParam is cleared, so a missing gdMaster table
			// leaves the previous rows in place.
			if( masterList == null || paramList == null )
			{
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}
			
			// 表示用データリストをクリアして再構築する
			listParam.Clear();
			// Walks every virtual index, adding exactly one entry each, so position i in listParam
			// always holds the row for index i.
			int n = paramList.VirtualCount();
			for( int i = 0; i < n; ++i )
			{
				Data data;
					
				// gdMasterの物理データ指定IDからデータを取得する
				data = ( Data )gdMasterData.MasterItem<Data >( i );
				// A virtual index with no physical record gets a placeholder: with VirtualCount 3
				// and no record at index 1, entry 1 is a new Data with selfId 1 and delete_flg 1.
				if( data == null )
				{
					//仮想データに物理データない場合

					data = new Data();
					data.selfId = i;

					//物理削除フラグをつける
					data.delete_flg=(sbyte)1;
				}
				listParam.Add( new Param( (gdMasterParam<Data > )data ) );
			}
			
		}

		/// <summary>
		/// 他のシーンから簡便に表示用データテーブルを再構成できるように
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
			// Does nothing when the gdTable singleton has no SkillLevelUpProbability table
			// assigned.
			if( bsSingleton<gdTable>.Instance.SkillLevelUpProbability != null )
			{
				bsSingleton<gdTable>.Instance.SkillLevelUpProbability.CopyFromGDMaster();
			}
		}

		//----------------------------------------------------------------------
		/// <summary>
		/// 実行時にgdMasterのデータは物理テーブルに格納され、GDから受け取った物理IDにてデータの取得をしている
		///　gdMasterParamList、取得レコード管理クラス データと雑に考えればよい。
		/// </summary>
		public class Data : ParamBase
		{
			/// <summary>
			/// Leaves every property at 0 or null; CopyFromGDMaster relies on this for placeholders
			/// before setting selfId and delete_flg.
			/// </summary>
			public Data()
			{
			}

			// parmから値を代入してデータを初期化する
			public Data (SkillLevelUpProbabilityTable.Param p) 
			{
				// Reads through the Param getters, so the dates arrive already passed through
				// Util.ConvProxyChar.
				this.now_skill_level	= p.now_skill_level;
				this.material_rarity_N	= p.material_rarity_N;
				this.material_rarity_HN	= p.material_rarity_HN;
				this.material_rarity_R	= p.material_rarity_R;
				this.material_rarity_SR	= p.material_rarity_SR;
				this.material_rarity_SSR	= p.material_rarity_SSR;
				this.material_rarity_GOD	= p.material_rarity_GOD;
				this.delete_flg			= p.delete_flg;
				this.insert_date			= p.insert_date;
				this.update_date			= p.update_date;
				this.selfId				= p.selfId;
			}
			public 		virtual	int				now_skill_level			{get;set;}
			public 		virtual	int				material_rarity_N			{get;set;}
			public 		virtual	int				material_rarity_HN			{get;set;}
			public 		virtual	int				material_rarity_R			{get;set;}
			public 		virtual	int				material_rarity_SR			{get;set;}
			public 		virtual	int				material_rarity_SSR			{get;set;}
			public 		virtual	int				material_rarity_GOD			{get;set;}
			/// <summary>
			/// delete_flg and selfId override ParamBase members, so code holding a ParamBase sees
			/// these values.
			/// </summary>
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
			/// <summary>
			/// Every getter dereferences this record, so it must be non-null before any property is
			/// read.
			/// </summary>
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

			public Param (SkillLevelUpProbabilityTable.Param p)
			{
				// Shares the source's Data object instead of copying it, so both Params show the
				// same values.
				this.data				= p.data;
			}

			public 		virtual	int				now_skill_level		{get{return data.now_skill_level				; }}
			public 		virtual	int				material_rarity_N		{get{return data.material_rarity_N				; }}
			public 		virtual	int				material_rarity_HN		{get{return data.material_rarity_HN				; }}
			public 		virtual	int				material_rarity_R		{get{return data.material_rarity_R				; }}
			public 		virtual	int				material_rarity_SR		{get{return data.material_rarity_SR				; }}
			public 		virtual	int				material_rarity_SSR		{get{return data.material_rarity_SSR				; }}
			public 		virtual	int				material_rarity_GOD		{get{return data.material_rarity_GOD				; }}
			public 		virtual	sbyte			delete_flg			{get{return data.delete_flg						; }}
			public 		virtual	string			insert_date			{get{return Util.ConvProxyChar(data.insert_date)	; }}
			public 		virtual	string			update_date			{get{return Util.ConvProxyChar(data.update_date)	; }}
			public 		virtual	int				selfId				{get{return data.selfId							; }}
			
			/// <summary>
			/// Lets a Param stand as a condition, for example if (table.Item(i)), which is false
			/// exactly when Item returned null.
			/// </summary>
			public static implicit operator bool (SkillLevelUpProbabilityTable.Param b) {return ! (null == b);}
		}

	}

	//====================================================================================================
	//====================================================================================================
	//====================================================================================================

} // Table

	//====================================================================================================
	//====================================================================================================
	//====================================================================================================
