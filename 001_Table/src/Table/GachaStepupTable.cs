/*
 * Holds the step-up rows of a Unity ScriptableObject asset: Unity fills the public list with
 * serialized rows, and CopyFromLocal converts each one into a Param wrapping a Data, storing the
 * results in a private list that the read methods use. CopyFromLocal must run before any reader
 * sees rows; until then Count returns 0 and Item returns null. Date and time strings go through
 * Util.ConvProxyChar once when copied and again each time a Param getter reads them. The byte
 * array delete flag becomes a single sbyte.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Table {
	public sealed class GachaStepupTable : ScriptableObject
	{
		/// <summary>
		/// Row layout as stored in the asset; only Copy reads it. KeyLabel and KeyReference are not
		/// carried over into Data.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
			public string	KeyLabel;
			public string	KeyReference;
			public int	gacha_id;
			public int	timing;
			public int	consume_price;
			public int	primary_rarity_group_no;
			public int	primary_get_card_count;
			public int	secondary_rarity_group_no;
			public int	secondary_get_card_count;
			public string	discount_start_date;
			public string	discount_end_date;
			public string	discount_start_time;
			public string	discount_end_time;
			/// <summary>
			/// A newly built row starts with a one-byte array holding 0, so Copy receives a
			/// non-empty array for it.
			/// </summary>
			public byte[]	delete_flg = new byte[1]{0};
			public string	insert_date;
			public string	update_date;
			public int	selfId;
		}

		/// <summary>
		/// Edits to this list are not visible through Count, Item or GetList until CopyFromLocal
		/// runs again.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();

		/// <summary>
		/// Filled only by CopyFromLocal, which clears it first, so a second call rebuilds it rather
		/// than adding rows twice.
		/// </summary>
		private List<Param> listParam = new List<Param>();


		private static string assetName = "GachaStepupTable.asset";
		public static string AssetName
		{
			get {return assetName;}
		}


		/// <summary>
		/// The parameterless Param constructor supplies a new Data, and each field is then set on
		/// it, so every call yields an independent object.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			Param p = new Param();
			p.data.gacha_id	 	= i.gacha_id;
			p.data.timing	 	= i.timing;
			p.data.consume_price	 	= i.consume_price;
			p.data.primary_rarity_group_no	 	= i.primary_rarity_group_no;
			p.data.primary_get_card_count	 	= i.primary_get_card_count;
			p.data.secondary_rarity_group_no	 	= i.secondary_rarity_group_no;
			p.data.secondary_get_card_count	 	= i.secondary_get_card_count;
			p.data.discount_start_date	 	= Util.ConvProxyChar(i.discount_start_date);
			p.data.discount_end_date	 	= Util.ConvProxyChar(i.discount_end_date);
			p.data.discount_start_time	 	= Util.ConvProxyChar(i.discount_start_time);
			p.data.discount_end_time	 	= Util.ConvProxyChar(i.discount_end_time);
			p.data.delete_flg	 	= Util.ConvByteArrayToSbyte(i.delete_flg);
			p.data.insert_date	 	= Util.ConvProxyChar(i.insert_date);
			p.data.update_date	 	= Util.ConvProxyChar(i.update_date);
			p.data.selfId	 	= i.selfId;
			return p;
		}

		public int Count()
		{
			return listParam.Count;
		}
		
		/// <summary>
		/// For -1, or for any index at or past Count, this logs an error and returns null instead
		/// of throwing; with 3 rows, Item(3) returns null. Test the result, for instance through
		/// Param's implicit bool.
		/// </summary>
		public GachaStepupTable.Param Item(int index)
		{
			if(index < 0 || listParam.Count <= index) {
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			
			return listParam[index];
		}

		/// <summary>
		/// Hands out the internal list itself, so a caller's Add or Remove changes what Count and
		/// Item return, and a later CopyFromLocal clears it in place.
		/// </summary>
		public List<Param> GetList()
		{
			return listParam;
		}

		/// <summary>
		/// Lazy iterator over the internal list; changing the list during enumeration makes List's
		/// enumerator throw InvalidOperationException.
		/// </summary>
		public IEnumerable<GachaStepupTable.Param> EnumerateNum()
		{
			foreach(Param data in listParam) yield return data;
		}
		
		public void CopyFromLocal()
		{
			// Only null is checked. An empty list passes and leaves zero rows, while a null list
			// keeps the rows from the previous call.
			if(list == null)
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}
			
			listParam.Clear();
			foreach(ParamSeri i in this.list) listParam.Add (Copy(i));
		}

		public void CopyFromGDMaster()
		{
		}
		public static void CopyFromGDMasterStatic()
		{
		}

		#region PARAM
		/// <summary>
		/// Holds the values behind a Param; delete_flg and selfId override members of ParamBase.
		/// The copy constructor reads through Param's getters, so its string fields receive the
		/// ConvProxyChar output.
		/// </summary>
		public class Data : ParamBase
		{
			public Data(){}
			public Data(GachaStepupTable.Param p)
			{
				gacha_id = p.gacha_id;
				timing = p.timing;
				consume_price = p.consume_price;
				primary_rarity_group_no = p.primary_rarity_group_no;
				primary_get_card_count = p.primary_get_card_count;
				secondary_rarity_group_no = p.secondary_rarity_group_no;
				secondary_get_card_count = p.secondary_get_card_count;
				discount_start_date = p.discount_start_date;
				discount_end_date = p.discount_end_date;
				discount_start_time = p.discount_start_time;
				discount_end_time = p.discount_end_time;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
				return;
}
			public virtual int gacha_id { get; set; }
			public virtual int timing { get; set; }
			public virtual int consume_price { get; set; }
			public virtual int primary_rarity_group_no { get; set; }
			public virtual int primary_get_card_count { get; set; }
			public virtual int secondary_rarity_group_no { get; set; }
			public virtual int secondary_get_card_count { get; set; }
			public virtual string discount_start_date { get; set; }
			public virtual string discount_end_date { get; set; }
			public virtual string discount_start_time { get; set; }
			public virtual string discount_end_time { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
		}

		public class Param
		{
			public GachaStepupTable.Data data;
			public Param(gdMasterParam<GachaStepupTable.Data>	src)
			{
				data = (GachaStepupTable.Data)src;
			}

			public Param()
			{
				data = new Data();
			}

			/// <summary>
			/// Keeps the same Data reference instead of cloning it, so both Params see any change
			/// made to its fields.
			/// </summary>
			public Param(GachaStepupTable.Param p)
			{
				data = p.data;
			}

			public virtual int gacha_id
			{
				get { return data.gacha_id; }
			}
			public virtual int timing
			{
				get { return data.timing; }
			}
			public virtual int consume_price
			{
				get { return data.consume_price; }
			}
			public virtual int primary_rarity_group_no
			{
				get { return data.primary_rarity_group_no; }
			}
			public virtual int primary_get_card_count
			{
				get { return data.primary_get_card_count; }
			}
			public virtual int secondary_rarity_group_no
			{
				get { return data.secondary_rarity_group_no; }
			}
			public virtual int secondary_get_card_count
			{
				get { return data.secondary_get_card_count; }
			}
			public virtual string discount_start_date
			{
				// Converts on every read, on top of the conversion Copy applied at load time.
				get { return Util.ConvProxyChar(data.discount_start_date); }
			}
			public virtual string discount_end_date
			{
				get { return Util.ConvProxyChar(data.discount_end_date); }
			}
			public virtual string discount_start_time
			{
				get { return Util.ConvProxyChar(data.discount_start_time); }
			}
			public virtual string discount_end_time
			{
				get { return Util.ConvProxyChar(data.discount_end_time); }
			}
			public virtual sbyte delete_flg
			{
				get { return data.delete_flg; }
			}
			public virtual string insert_date
			{
				get { return Util.ConvProxyChar(data.insert_date); }
			}
			public virtual string update_date
			{
				get { return Util.ConvProxyChar(data.update_date); }
			}
			public virtual int selfId
			{
				get { return data.selfId; }
			}

			/// <summary>
			/// Lets a Param be used as a condition: a null reference is false and any instance is
			/// true, which matches Item returning null for a bad index.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}
}
		#endregion
	}
}
