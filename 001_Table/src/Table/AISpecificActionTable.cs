/*
 * Gives numeric ids to AI specific action kinds and loads the rows of the matching table.
 * eAISpecificActionTable exposes the ids as get-only properties, and its MAX comes from loaded
 * master data when there is any. AISpecificActionTable keeps serialized rows in list and runtime
 * rows in listParam. CopyFromLocal or CopyFromGDMaster rebuilds listParam, and Count, Item,
 * GetList and EnumerateNum read only listParam, so they see nothing until one of the two copy
 * methods has run.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Table
{
	public sealed class eAISpecificActionTable
	{
		public static int NULL					{ get { return 0; } }
		public static int ATTACK				{ get { return 1; } }	// 攻撃
		public static int DEFENCE				{ get { return 2; } }	// 防御
		public static int PUT_TYPE_PASS			{ get { return 3; } }
		public static int PUT_TYPE_ONE			{ get { return 4; } }
		public static int PUT_TYPE_TWO			{ get { return 5; } }
		public static int PUT_TYPE_THREE			{ get { return 6; } }
		public static int PUT_TYPE_STAIRS		{ get { return 7; } }	// 階段
		public static int PUT_TYPE_REVOLUTION	{ get { return 8; } }	// 革命
		public static int SUIT_LOCK				{ get { return 9; } }	// しばり
		public static int WIN					{ get { return 10; } }
		public static int WIN_FOUL				{ get { return 11; } }
		public static int WIN_TYPE_8			{ get { return 12; } }	// ８切り
		public static int WIN_TYPE_SPADE_3		{ get { return 13; } }	// スペード３
		public static int SKILL_GROUP			{ get { return 14; } }
		public static int DECK_SKILL			{ get { return 15; } }
		/// <summary>
		/// Falls back to 16, one past DECK_SKILL (15), when no master param list is loaded;
		/// otherwise it is that list's VirtualCount, which need not equal 16.
		/// </summary>
		public static int MAX
		{
			get
			{
				int result = 0;
				gdMasterParamList data = gdMasterData.GetParamList<AISpecificActionTable.Data>();
				if( null == data )
				{
					result = 16;
				}
				else
				{
					result = data.VirtualCount();
				}
				return (result);
			}
		}
	}

	public sealed class AISpecificActionTable : ScriptableObject
	{
		/// <summary>
		/// Row as stored in the asset; delete_flg is kept as a byte array, and Copy turns it into
		/// an sbyte.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
			public byte[]	delete_flg = new byte[1];
			public string	insert_date;
			public string	update_date;
			public int		selfId;

			public string KeyLabel;
			public string KeyReference;
		};

		public class Data : ParamBase
		{
			public Data(){}

			/// <summary>
			/// Reads through Param's getters, so both dates pass through Util.ConvProxyChar on the
			/// way in.
			/// </summary>
			public Data(Param p)
			{
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}

			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
		};

		/// <summary>
		/// Thin view over a Data object; Param(Param p) shares p's Data instead of duplicating it,
		/// so edits through one show in the other.
		/// </summary>
		public class Param
		{
			public Param(gdMasterParam< Data > src)
			{
				data = (Data)src;
			}

			public Param()
			{
				data = new Data();
			}

			public Param(Param p)
			{
				data = p.data;
			}

			public virtual sbyte delete_flg { get { return( data.delete_flg ); } }
			public virtual string insert_date { get { return( Util.ConvProxyChar( data.insert_date ) ); } }
			public virtual string update_date { get { return( Util.ConvProxyChar( data.update_date ) ); } }
			public virtual int selfId { get { return( data.selfId ); } }
			public Data data;
			/// <summary>
			/// Lets callers test a result with if (param), for example the null that Item returns
			/// for a bad index.
			/// </summary>
			public static implicit operator bool( Param b )
			{
				return ( b != null );
			}
		};

		static string assetName = "AISpecificActionTable.asset";
		public static string AssetName { get { return assetName; } }
		public List<ParamSeri>	list = new List<ParamSeri>();
		private List<Param>		listParam = new List<Param>();
		
		private Param Copy( ParamSeri i )
		{
			var param = new Param();
			param.data.delete_flg	= Util.ConvByteArrayToSbyte( i.delete_flg );
			param.data.insert_date	= Util.ConvProxyChar( i.insert_date );
			param.data.update_date	= Util.ConvProxyChar( i.update_date );
			param.data.selfId		= i.selfId;
			return param;
		}
		
		public int Count()
		{
			return listParam.Count;
		}
		
		/// <summary>
		/// With Count 5, index 5 or -1 logs an error and yields null instead of throwing.
		/// </summary>
		public Param Item( int index )
		{
			if( index < 0 || listParam.Count <= index )
			{
				NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
				return null;
			}
			return listParam[index];
		}
		
		/// <summary>
		/// Hands out listParam itself, so changes made by the caller change the table.
		/// </summary>
		public List<Param> GetList()
		{
			return listParam;
		}
		
		public IEnumerable<Param> EnumerateNum() {
			foreach( var data in listParam ) {
				yield return data;
			}
		}
	
		public void CopyFromLocal()
		{
			// A null list leaves listParam as it was, but an empty list still clears it.
			if( null == list )
			{
				NativeLog.nPrintW( "CopyFromLocal list null or empty." );
				return;
			}
			listParam.Clear();
			foreach( var i in list )
			{
				listParam.Add( Copy( i ) );
			}
		}
		
		public void CopyFromGDMaster()
		{
			var paramList = gdMasterData.GetParamList< Data >();
			var masterList = gdMasterData.GetList< Data >();
			
			// Both lookups must succeed; otherwise the current rows are kept.
			if( null == masterList || null == paramList )
			{
				NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." );
				return;
			}
			listParam.Clear();
			var cnt = paramList.VirtualCount();
			for( int i = 0; i < cnt; i++ )
			{
				var data = (Data)gdMasterData.MasterItem< Data >(i);
				// Missing entries become placeholders flagged deleted, with selfId set to the
				// index, so listParam[i] lines up with master index i; if item 3 is absent,
				// listParam[3] has selfId 3 and delete_flg 1.
				if( null == data )
				{
					data = new Data();
					data.selfId = i;
					data.delete_flg = 1;
				}
				listParam.Add( new Param( (gdMasterParam< Data >)data ) );
			}
		}
		/// <summary>
		/// Reloads the table held by the gdTable singleton, doing nothing when that table is null.
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
			if( null != bsSingleton< gdTable >.Instance.AISpecificAction )
			{
				bsSingleton< gdTable >.Instance.AISpecificAction.CopyFromGDMaster();
			}
		}
	}
}
