/*
 * Holds a gacha rarity group set master table as a Unity ScriptableObject whose rows carry only
 * delete_flg, update_date, insert_date and selfId. Serialized ParamSeri rows in list are turned by
 * CopyFromLocal into Param objects in the private listParam, with the dates converted through
 * Util.ConvProxyChar and the one-byte delete_flg array reduced to an sbyte. Count, Item, GetList
 * and EnumerateNum read only listParam, so nothing is visible until CopyFromLocal runs.
 */
using System.Collections;
using System.Collections.Generic;
using System;

// テーブル情報
namespace Table {
#region CLASSES

	/// @brief テーブルデータ GachaRarityGroupSetTable
	public sealed class GachaRarityGroupSetTable : UnityEngine.ScriptableObject /*全Table*/
	{
		#region CLASSES
		[System.Serializable]
		public class ParamSeri /*全Table*/
		{
			public string KeyLabel;			// ラベル名
			public string KeyReference;		// 参照ID
            /// <summary>
            /// One-element byte array in the asset; Copy turns it into the sbyte that Data holds.
            /// </summary>
            public byte[] delete_flg = new byte[1];
			public string update_date;
			public string insert_date;
			public int selfId = default(int);

		}

		// 標準サーバー用データ受け入れ
		public class Data : ParamBase {
			public Data(){}

			public Data(Param p) {
				delete_flg = p.delete_flg;
				update_date = p.update_date;
				insert_date = p.insert_date;
				selfId = p.selfId;				
			}
			//delete_flg
			public override sbyte delete_flg {get;set;}
			//update_date
			public virtual string update_date {get;set;}
			//insert_date
			public virtual string insert_date {get;set;}
			//selfId
			public override int selfId {get;set;}			
		}

        public class Param {
			/// <summary>
			/// The copy constructor below assigns this same reference, so two Params built that way
			/// share one Data.
			/// </summary>
			public Data data;
			//標準サーバー用データ到達
			public Param(gdMasterParam<Data> src) { data = (GachaRarityGroupSetTable.Data)src; }

			// Dictionary用初期化
			public Param() { data = new Data();	}

			// コピーコンストラクタ
			public Param(Param p) { data = p.data; }

			//delete_flg
			public virtual sbyte delete_flg { get { return data.delete_flg;}}
			//update_date
			public virtual string update_date { get { return Util.ConvProxyChar(data.update_date);}}
			//insert_date
			public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date);}}
			//selfId
			public virtual int selfId { get { return data.selfId;}}
			/// <summary>
			/// True for any non-null Param, so the null that Item returns for a bad index reads as
			/// false.
			/// </summary>
			public static implicit operator bool (Param b) { return ! ( null == b ) ;}
		}

		#endregion

		#region VARIABLE
        public List<ParamSeri>	list = new List<ParamSeri>();
		private List<Param>			listParam = new List<Param>();

		static string	assetName = "GachaRarityGroupSetTable.asset";
		public static string AssetName
		{
			get	{ return assetName; }
		}
		#endregion
		#region GDFUNCTION
		//----------------------------------------------------------
		private Param Copy( ParamSeri i )
		{
			Param paramResult = new Param();
			paramResult.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			paramResult.data.update_date = Util.ConvProxyChar(i.update_date);
			paramResult.data.insert_date = Util.ConvProxyChar(i.insert_date);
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
			// The index must be in 0..Count()-1; otherwise an error is logged and null returned,
			// as with Item(0) on an empty table.
			if( index < 0 || listParam.Count <= index )
			{
				NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
				return null;
			}
			return listParam[index];
		}
		public List<Param>	GetList()
		{
			return listParam;
        }

        public IEnumerable<Param> EnumerateNum()
        {
            foreach (var data in listParam) {
                yield return data;
            }
        }

		public void CopyFromLocal()
		{
			// Only null stops early and keeps the old rows; an empty list leaves listParam empty
			// after the Clear below.
			if( null == list ) {
				NativeLog.nPrintW( "CopyFromLocal list null or empty." );

				return ;
			}
			// Clearing before the loop keeps repeated calls from doubling the rows.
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
