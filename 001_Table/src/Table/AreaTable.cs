/*
 * Defines the row types of an area table kept in a Unity ScriptableObject. ParamSeri is the
 * serializable form stored in the asset, Data holds one row's values, and Param is a read-only
 * view over a Data. Rows are built as Param objects whose Data is filled from ParamSeri or taken
 * from master data, and callers read values through Param's getters.
 */
using System;

using UnityEngine;

namespace Table {
	public sealed partial class AreaTable : ScriptableObject {

		[Serializable]
		public class ParamSeri {
			public string	KeyLabel;
			public string	KeyReference;
			public int		name_id;
			public int		description_id;
			public int		world_id;
			public int		display_order;
			/// <summary>
			/// Holds the flag as a one-element byte array; it is turned into the sbyte
			/// Data.delete_flg when a row is copied.
			/// </summary>
			public byte[]	delete_flg = new byte[1];
			public string	insert_date;
			public string	update_date;
			public int		selfId;
		}

		public class Data : ParamBase {

			public 	Data() {}
			/// <summary>
			/// Values come through Param's getters, so both date strings get Util.ConvProxyChar
			/// applied on the way in.
			/// </summary>
			public 	Data( Param p ) {
				this.name_id = p.name_id;
				this.description_id = p.description_id;
				this.world_id = p.world_id;
				this.display_order = p.display_order;
				this.delete_flg = p.delete_flg;
				this.insert_date = p.insert_date;
				this.update_date = p.update_date;
				this.selfId = p.selfId;
			}		

			public virtual int		name_id			{ get; set; }
			public virtual int		description_id			{ get; set; }
			public virtual int		world_id			{ get; set; }
			public virtual int		display_order			{ get; set; }
			public override sbyte	delete_flg	{ get; set; }
			public virtual string	insert_date	{ get; set; }
			public virtual string	update_date	{ get; set; }
			public override int		selfId		{ get; set; }
		}

		public class Param {
			public Data data;

			public	Param( gdMasterParam<Data> src) {
				this.data = (Data)src;
			}
		
			public	Param() { this.data = new Data(); }
			/// <summary>
			/// Shares the same Data object rather than copying it, so a change made through either
			/// Param's data is seen by both.
			/// </summary>
			public	Param( Param p ) { this.data = p.data; }

			public virtual int		name_id			{ get { return data.name_id; } }
			public virtual int		description_id			{ get { return data.description_id; } }
			public virtual int		world_id			{ get { return data.world_id; } }
			public virtual int		display_order			{ get { return data.display_order; } }
			public virtual int		selfId		{ get { return data.selfId; } }

			public virtual sbyte	delete_flg	{ get { return data.delete_flg; } }
			public virtual string	insert_date	{ get { return Util.ConvProxyChar(data.insert_date); } }
			public virtual string	update_date	{ get { return Util.ConvProxyChar(data.update_date); } }

			/// <summary>
			/// Lets a Param be tested directly in conditions; true when the reference is not null.
			/// </summary>
			public static implicit operator bool( Param b ) {
				return !(null == b);
			}
		}
	}
}
