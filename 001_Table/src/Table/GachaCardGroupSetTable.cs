/*
 * Holds a Unity asset's serialized rows and turns them into read-only lookup entries. Rows edited
 * in Unity sit in list, but Count, Item, GetList and EnumerateNum read only listParam, which stays
 * empty until CopyFromLocal rebuilds it. CopyFromLocal passes each row through Copy into a Param
 * that wraps a fresh Data. On the way, strings go through Util.ConvProxyChar and the one-byte
 * delete flag through Util.ConvByteArrayToSbyte.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public sealed class GachaCardGroupSetTable : ScriptableObject
	{
		public static string AssetName { get { return assetName; } }

		private static string assetName = "GachaCardGroupSetTable.asset";

		[System.Serializable]
		public class ParamSeri
		{
			public string name;
			public byte[] delete_flg = new byte[ 1 ];
			public string insert_date;
			public string update_date;
			public int selfId;
			public string KeyLabel;
			public string KeyReference;
		}

		public class Data : ParamBase
		{
			public Data()
			{
			}

			public Data( Param p )
			{
				this.name		= p.name;
				this.delete_flg	= p.delete_flg;
				this.insert_date= p.insert_date;
				this.update_date= p.update_date;
				this.selfId		= p.selfId;
			}
			public virtual string	name		{ get; set; }
			public override sbyte	delete_flg	{ get; set; }
			public virtual string	insert_date	{ get; set; }
			public virtual string	update_date	{ get; set; }
			public override int	selfId	{ get; set; }

		}

		public class Param
		{
			public Param( gdMasterParam<Data> src )
			{
				data = src;
			}
			public Param()
			{
				data = new Data();
			}

			/// <summary>
			/// Shares the source's Data object rather than duplicating it, so later writes through
			/// either Param's data show in both.
			/// </summary>
			public Param( Param p )
			{
				this.data	= p.data;
			}

			public virtual	string	name		{ get { return Util.ConvProxyChar(data.name); } }
			public virtual	sbyte	delete_flg	{ get { return data.delete_flg; } }
			public virtual	string	insert_date	{ get { return Util.ConvProxyChar(data.insert_date); } }
			public virtual	string	update_date	{ get { return Util.ConvProxyChar(data.update_date); } }
			public virtual	int	selfId	{ get { return data.selfId; } }

			/// <summary>
			/// Lets callers write if (param) to test for null, which matters because Item returns
			/// null on a bad index.
			/// </summary>
			public static implicit operator bool( Param b )
			{
				return ( null != b );
			}

			public Data data;
		}

		public List<ParamSeri> list = new List<ParamSeri>();

		private Param Copy( ParamSeri i )
		{
			Param p = new Param();

			p.data.name = Util.ConvProxyChar( i.name );
			p.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
			p.data.insert_date = Util.ConvProxyChar( i.insert_date );
			p.data.update_date = Util.ConvProxyChar( i.update_date );
			p.data.selfId = i.selfId;

			return p;
		}

	public int Count()
	{
		return listParam.Count;
	}
	public Param Item( int index )
	{
		// With three entries, Item(3) or Item(-1) logs an error and returns null instead of
		// throwing.
		if( index < 0 || listParam.Count <= index )
		{
			NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
			return null;
		}
		return listParam[ index ];
	}

	private List<Param> listParam = new List<Param>();

	/// <summary>
	/// Returns the live list, so any change the caller makes to it alters this table's contents.
	/// </summary>
	public List<Param> GetList()
	{
		return listParam;
	}

	public IEnumerable<Param> EnumerateNum()
	{
		foreach( var data in listParam )
		{
			yield return data;
		}
	}
	
	public void CopyFromLocal()
	{
		// A null list returns early without clearing listParam, so entries from an earlier call
		// stay in place. An empty list clears it.
		if( null == list )
		{
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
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
	}
	public static void CopyFromGDMasterStatic()
	{
	}
	

	}
}
