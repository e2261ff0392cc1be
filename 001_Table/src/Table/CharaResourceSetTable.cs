/*
 * A Unity asset that holds rows of character resource ids and turns them into runtime Param
 * entries kept in listParam. Rows come either from the inspector-edited list through
 * CopyFromLocal, or from gdMasterData through CopyFromGDMaster. Both clear listParam first, so
 * whichever ran last decides the contents. Param wraps a Data object and exposes read-only views
 * of it, and Count, Item, the indexer, GetList and EnumerateNum all read listParam.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Table;

namespace Table
{
	public sealed class CharaResourceSetTable : ScriptableObject
	{
		// Inspector Setting List
		public List<ParamSeri> list = new List<ParamSeri>();
		
		static string assetName = "CharaResourceSetTable.asset";
		public static string AssetName { get { return assetName; } }
				
		// インスペクタ編集データから、ゲーム実行データにコピー
		List<Param> listParam = new List<Param>();
		
		[Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
		
			public int icon_resource_id = 0;
			public int card_resource_id = 0;
			public int tex3d_resource_id = 0;
			public int tex2df_resource_id = 0;
			public int tex2db_resource_id = 0;
			/// <summary>
			/// A one-byte array defaulting to zero; Copy turns it into the sbyte delete_flg through
			/// Util.ConvByteArrayToSbyte.
			/// </summary>
			public byte[] delete_flg = new byte[1]{ 0 };
			public string update_date;
			public string insert_date;
			public int selfId = 0;
		}

		/// <summary>
		/// Builds a fresh Data for each row; KeyLabel and KeyReference are not carried over and
		/// stay only on the serialized row.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			Param param = new Param();

			param.data.icon_resource_id = i.icon_resource_id;
			param.data.card_resource_id = i.card_resource_id;
			param.data.tex3d_resource_id = i.tex3d_resource_id;
			param.data.tex2df_resource_id = i.tex2df_resource_id;
			param.data.tex2db_resource_id = i.tex2db_resource_id;
			param.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
			// The dates pass through Util.ConvProxyChar here, and the Param getters apply it again
			// whenever they are read.
			param.data.update_date = Util.ConvProxyChar( i.update_date );
			param.data.insert_date = Util.ConvProxyChar( i.insert_date );
			param.data.selfId = i.selfId;

			return param;
		}

		public class Data : ParamBase
		{
			public Data() {}
			/// <summary>
			/// Reads through the Param getters, so the dates arrive already passed through
			/// ConvProxyChar.
			/// </summary>
			public Data(Param p) // from Param
			{
				this.icon_resource_id = p.icon_resource_id;
				this.card_resource_id = p.card_resource_id;
				this.tex3d_resource_id = p.tex3d_resource_id;
				this.tex2df_resource_id = p.tex2df_resource_id;
				this.tex2db_resource_id = p.tex2db_resource_id;
				this.delete_flg = p.delete_flg;
				this.update_date = p.update_date;
				this.insert_date = p.insert_date;
				this.selfId = p.selfId;
			}
			// Data Param Parent ───────────────────────────────────────────────
			public virtual int			icon_resource_id{ get ; set; }
			public virtual int			card_resource_id{ get ; set; }
			public virtual int			tex3d_resource_id{ get ; set; }
			public virtual int			tex2df_resource_id{ get ; set; }
			public virtual int			tex2db_resource_id{ get ; set; }
			public override sbyte	delete_flg{ get ; set; }
			public virtual string	update_date{ get ; set; }
			public virtual string	insert_date{ get ; set; }
			public override int		selfId{ get ; set; }
		}

		// parameter
		public class Param
		{
			public Data data;
			public Param(gdMasterParam<Data> src) // from gdMasterParam
			{
				// src must really be a Data instance, or this cast throws InvalidCastException.
				this.data = (Data)src;
			}
			public Param()// 引数なしコンストラクタ、仮データ生成
			{
				this.data = new Data();
			}
			public Param(Param p) // from Param
			{
				// Both Params share one Data instance, so a change made through either one shows
				// in both.
				this.data = p.data;	// Dataへのポインタをコピーで良し
			}
			// Data Param Parent ───────────────────────────────────────────────────
			public virtual int			icon_resource_id{ get{ return data.icon_resource_id; } }
			public virtual int			card_resource_id{ get{ return data.card_resource_id; } }
			public virtual int			tex3d_resource_id{ get{ return data.tex3d_resource_id; } }
			public virtual int			tex2df_resource_id{ get{ return data.tex2df_resource_id; } }
			public virtual int			tex2db_resource_id{ get{ return data.tex2db_resource_id; } }
			public virtual sbyte		delete_flg{ get{ return data.delete_flg; } }
			public virtual string		update_date{ get{ return Util.ConvProxyChar( data.update_date ); } }
			public virtual string		insert_date{ get{ return Util.ConvProxyChar( data.insert_date ); } }
			public virtual int			selfId{ get{ return data.selfId; } }

			/// <summary>
			/// Lets callers write if (param) as a null test, for example on the null that Item
			/// returns for a bad index.
			/// </summary>
			public static implicit operator bool( Param b )
			{
				return (null != (object)b);
			}
		}

		public int Count()
		{
			return listParam.Count;
		}

		public Param Item( int index )
		{
			// A bad index logs an error and returns null instead of throwing; with Count 3, index
			// 3 or -1 both give null.
			if( index < 0 || listParam.Count <= index ) { NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index); return null; }
			return listParam[ index ];
		}
		/// <summary>
		/// パラメーター参照 (Item と同じ)
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Index")]	// Item is the method above
		public Param this[int index]
		{
			get { return Item(index); }
		}

		public List<Param> GetList()
		{
			// Returns the live list rather than a copy, so a later CopyFrom call clears and
			// refills what the caller holds.
			return listParam;
		}

		/// <summary>
		/// The List enumerator throws if a CopyFrom call changes listParam while this iteration is
		/// running.
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			foreach( Param data in listParam )
			{
				yield return data;
			}
		}

		// ゲーム用データにコピー
		public void CopyFromLocal()
		{
			// Only null is rejected; an empty list still clears listParam and leaves it empty.
			if( list == null ) { NativeLog.nPrintW( "CopyFromLocal list null or empty." ); return; }
			
			listParam.Clear();
			foreach( ParamSeri i in list )
			{
				listParam.Add( Copy( i ) );
			}
		}
		
		//─────────────────────────────────────────────────────────────────────────
		// gdMasterData から マスター情報をコピー
		//─────────────────────────────────────────────────────────────────────────
		public void CopyFromGDMaster()
		{
			gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
			List<Data> masterList = gdMasterData.GetList<Data>();
			if( masterList == null || paramList == null ) { NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." ); return; }
			listParam.Clear();
			// Loops over every virtual index, so listParam index i always matches virtualIndex i.
			int count = paramList.VirtualCount();
			for( int virtualIndex = 0; virtualIndex < count; ++virtualIndex )
			{
				Data master = (Data)gdMasterData.MasterItem<Data>( virtualIndex );
				if( master == null )
				{	// 空マスターデータ作成
					master = new Data();
					master.selfId = virtualIndex;
					master.delete_flg = 1;
				}
				listParam.Add( new Param( master ) );
			}
		}

		public static void CopyFromGDMasterStatic()
		{
			// Does nothing when the gdTable singleton has no CharaResourceSet.
			if( bsSingleton<gdTable>.Instance.CharaResourceSet != null ) { bsSingleton<gdTable>.Instance.CharaResourceSet.CopyFromGDMaster(); }
		}
	}
}
