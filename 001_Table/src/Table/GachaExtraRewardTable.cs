/*
 * Holds one gacha extra-reward master table as a Unity ScriptableObject asset. Rows are serialized
 * in list as ParamSeri records, and CopyFromLocal turns each one into a Param that wraps its own
 * Data object inside the private listParam. Count, Item, GetList and EnumerateNum read only
 * listParam, so no row is visible until CopyFromLocal has run after the asset loads. On the way
 * through, string columns pass through Util.ConvProxyChar and the one-byte delete_flg array
 * becomes an sbyte via Util.ConvByteArrayToSbyte.
 */
using System.Collections;
using System.Collections.Generic;
using System;

// テーブル情報
namespace Table {
#region CLASSES

	/// @brief テーブルデータ GachaExtraRewardTable
	public sealed class GachaExtraRewardTable : UnityEngine.ScriptableObject /*全Table*/
	{
		#region CLASSES
		/// <summary>
		/// Serializable so Unity can store these rows inside the asset through the public list
		/// field; the field names and types here set the stored layout.
		/// </summary>
		[System.Serializable]
		public class ParamSeri /*全Table*/
		{
			/// <summary>
			/// KeyLabel and KeyReference exist only in this serialized form; Copy does not carry
			/// them into Data.
			/// </summary>
			public string KeyLabel;			// ラベル名
			public string KeyReference;		// 参照ID
			public int gacha_extra_reward_group_id = default(int);
			public int type = default(int);
			public int object_id = default(int);
			public int count = default(int);
			public int level = default(int);
			public int weight = default(int);
			public string display_start_date;
			public string display_end_date;
            /// <summary>
            /// Stored as a one-element byte array; Copy reduces it to the single sbyte that Data
            /// and Param expose.
            /// </summary>
            public byte[] delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId = default(int);

		}

		// 標準サーバー用データ受け入れ
		public class Data : ParamBase {
			public Data(){}

			/// <summary>
			/// Reads through the Param getters, so the four date strings arrive already passed
			/// through Util.ConvProxyChar and delete_flg arrives as the converted sbyte.
			/// </summary>
			public Data(Param p) {
				gacha_extra_reward_group_id = p.gacha_extra_reward_group_id;
				type = p.type;
				object_id = p.object_id;
				count = p.count;
				level = p.level;
				weight = p.weight;
				display_start_date = p.display_start_date;
				display_end_date = p.display_end_date;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;				
			}
			//gacha_extra_reward_group_id
			public virtual int gacha_extra_reward_group_id {get;set;}
			//type
			public virtual int type {get;set;}
			//object_id
			public virtual int object_id {get;set;}
			//count
			public virtual int count {get;set;}
			//level
			public virtual int level {get;set;}
			//weight
			public virtual int weight {get;set;}
			//display_start_date
			public virtual string display_start_date {get;set;}
			//display_end_date
			public virtual string display_end_date {get;set;}
			//delete_flg
			public override sbyte delete_flg {get;set;}
			//insert_date
			public virtual string insert_date {get;set;}
			//update_date
			public virtual string update_date {get;set;}
			//selfId
			public override int selfId {get;set;}			
		}

        /// <summary>
        /// Read-only view over one Data whose getters convert date strings again through
        /// Util.ConvProxyChar on each read; the copy constructor assigns the same Data reference,
        /// so two Params built that way see each other's changes to data.
        /// </summary>
        public class Param {
			public Data data;
			//標準サーバー用データ到達
			public Param(gdMasterParam<Data> src) { data = (GachaExtraRewardTable.Data)src; }

			// Dictionary用初期化
			public Param() { data = new Data();	}

			// コピーコンストラクタ
			public Param(Param p) { data = p.data; }

			//gacha_extra_reward_group_id
			public virtual int gacha_extra_reward_group_id { get { return data.gacha_extra_reward_group_id;}}
			//type
			public virtual int type { get { return data.type;}}
			//object_id
			public virtual int object_id { get { return data.object_id;}}
			//count
			public virtual int count { get { return data.count;}}
			//level
			public virtual int level { get { return data.level;}}
			//weight
			public virtual int weight { get { return data.weight;}}
			//display_start_date
			public virtual string display_start_date { get { return Util.ConvProxyChar(data.display_start_date);}}
			//display_end_date
			public virtual string display_end_date { get { return Util.ConvProxyChar(data.display_end_date);}}
			//delete_flg
			public virtual sbyte delete_flg { get { return data.delete_flg;}}
			//insert_date
			public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date);}}
			//update_date
			public virtual string update_date { get { return Util.ConvProxyChar(data.update_date);}}
			//selfId
			public virtual int selfId { get { return data.selfId;}}
			/// <summary>
			/// Lets a Param be tested as a condition: true for any non-null reference, so if
			/// (table.Item(i)) guards against the null that Item returns for a bad index.
			/// </summary>
			public static implicit operator bool (Param b) { return ! ( null == b ) ;}
		}

		#endregion

		#region VARIABLE
        public List<ParamSeri>	list = new List<ParamSeri>();
		/// <summary>
		/// Private and not serialized, so it starts empty on load and stays empty until
		/// CopyFromLocal fills it from list.
		/// </summary>
		private List<Param>			listParam = new List<Param>();

		static string	assetName = "GachaExtraRewardTable.asset";
		public static string AssetName
		{
			get	{ return assetName; }
		}
		#endregion
		#region GDFUNCTION
		//----------------------------------------------------------
		private Param Copy( ParamSeri i )
		{
			// The parameterless Param constructor creates a fresh Data, so every row copied here
			// gets its own object.
			Param paramResult = new Param();
			paramResult.data.gacha_extra_reward_group_id = i.gacha_extra_reward_group_id;
			paramResult.data.type = i.type;
			paramResult.data.object_id = i.object_id;
			paramResult.data.count = i.count;
			paramResult.data.level = i.level;
			paramResult.data.weight = i.weight;
			paramResult.data.display_start_date = Util.ConvProxyChar(i.display_start_date);
			paramResult.data.display_end_date = Util.ConvProxyChar(i.display_end_date);
			paramResult.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			paramResult.data.insert_date = Util.ConvProxyChar(i.insert_date);
			paramResult.data.update_date = Util.ConvProxyChar(i.update_date);
			paramResult.data.selfId = i.selfId;

			return paramResult;
        }
		#endregion

		/// @brief 取得API
		public int Count()
		{
			return listParam.Count;
		}

		public Param Item( int	index )
		{
			// Valid indexes run from 0 to Count()-1; with three rows, Item(3) or Item(-1) logs an
			// error and returns null instead of throwing.
			if( index < 0 || listParam.Count <= index )
			{
				NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
				return null;
			}
			return listParam[index];
		}
		public List<Param>	GetList()
		{
			// Returns the live internal list, so adding or removing through it changes what Count
			// and Item report.
			return listParam;
        }

        public IEnumerable<Param> EnumerateNum()
        {
            // Yields lazily from listParam; if CopyFromLocal changes the list while a caller is
            // still iterating, List throws InvalidOperationException.
            foreach (var data in listParam) {
                yield return data;
            }
        }

		public void CopyFromLocal()
		{
			// Only a null list returns early and keeps the old rows; an empty list passes and
			// leaves listParam with zero rows after the Clear below.
			if( null == list ) {
				NativeLog.nPrintW( "CopyFromLocal list null or empty." );

				return ;
			}
			// Cleared first so a second CopyFromLocal replaces the rows instead of appending
			// duplicates.
			listParam.Clear();

			foreach( ParamSeri i in list )
			{
				listParam.Add( Copy( i ) );
			}
        }

		/// @brief 標準サーバー用データ差し替え
		public void CopyFromGDMaster()
		{
		}
		//----------------------------------------------------------
		/// @brief 標準サーバー用データ差し替え全体
		public static void CopyFromGDMasterStatic()
		{
		}
	}
#endregion
}
