/*
 * Holds the gacha rows of a Unity ScriptableObject asset: Unity fills the public list with
 * serialized rows, and CopyFromLocal turns each into a Param wrapping a Data in a private list,
 * which Count, Item, GetList and EnumerateNum then read. Until CopyFromLocal has run, those
 * readers see no rows, so Count is 0 and Item returns null. Of the copied fields, only insert_date
 * and update_date pass through Util.ConvProxyChar, both when copied and again when read through
 * Param. The byte array delete flag is reduced to a single sbyte.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Table {
	public sealed class GachaTable : ScriptableObject
	{
		/// <summary>
		/// Row layout as stored in the asset; only Copy reads it. KeyLabel and KeyReference are not
		/// carried into Data.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
			public string	KeyLabel;
			public string	KeyReference;
			public int	gacha_category_id;
			public int	description_id;
			/// <summary>
			/// Plain int with no range check on copy; Copy passes any stored value through
			/// unchanged.
			/// </summary>
			public int	consume_type;
			public int	consume_item_id;
			public int	consume_price;
			public int	stepup_type;
			public int	primary_rarity_group_no;
			public int	primary_get_card_count;
			public int	secondary_rarity_group_no;
			public int	secondary_get_card_count;
			public int	box_group_no;
			public int	box_get_card_count;
			public int	extra_group_id;
			public int	extra_step_type;
			public int	button_texture_type;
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
		/// Edits here stay invisible to Count, Item and GetList until CopyFromLocal runs again.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();

		/// <summary>
		/// Written only by CopyFromLocal, which clears it before refilling, so repeated calls do
		/// not duplicate rows.
		/// </summary>
		private List<Param> listParam = new List<Param>();


		private static string assetName = "GachaTable.asset";
		public static string AssetName
		{
			get {return assetName;}
		}


		/// <summary>
		/// The parameterless Param constructor creates a new Data, which is then filled field by
		/// field, so each row gets its own object. All int fields copy as they are.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			Param p = new Param();
			p.data.gacha_category_id	 	= i.gacha_category_id;
			p.data.description_id	 	= i.description_id;
			p.data.consume_type	 	= i.consume_type;
			p.data.consume_item_id	 	= i.consume_item_id;
			p.data.consume_price	 	= i.consume_price;
			p.data.stepup_type	 	= i.stepup_type;
			p.data.primary_rarity_group_no	 	= i.primary_rarity_group_no;
			p.data.primary_get_card_count	 	= i.primary_get_card_count;
			p.data.secondary_rarity_group_no	 	= i.secondary_rarity_group_no;
			p.data.secondary_get_card_count	 	= i.secondary_get_card_count;
			p.data.box_group_no	 	= i.box_group_no;
			p.data.box_get_card_count	 	= i.box_get_card_count;
			p.data.extra_group_id	 	= i.extra_group_id;
			p.data.extra_step_type	 	= i.extra_step_type;
			p.data.button_texture_type	 	= i.button_texture_type;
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
		/// Returns null and logs an error for a negative index or one at or past Count; with 5
		/// rows, Item(5) and Item(-1) both return null rather than throwing.
		/// </summary>
		public GachaTable.Param Item(int index)
		{
			if(index < 0 || listParam.Count <= index) {
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			
			return listParam[index];
		}

		/// <summary>
		/// Returns the internal list itself, so callers who change it also change what Count and
		/// Item report, and a later CopyFromLocal clears it in place.
		/// </summary>
		public List<Param> GetList()
		{
			return listParam;
		}

		/// <summary>
		/// Lazy iterator; changing the list while it runs makes List's enumerator throw
		/// InvalidOperationException.
		/// </summary>
		public IEnumerable<GachaTable.Param> EnumerateNum()
		{
			foreach(Param data in listParam) yield return data;
		}
		
		public void CopyFromLocal()
		{
			// Only null is checked. An empty list passes and leaves zero rows, while a null list
			// keeps whatever rows the previous call produced.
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
		/// Stores the values behind a Param; delete_flg and selfId override ParamBase members. The
		/// copy constructor reads Param's getters, so its date strings receive the ConvProxyChar
		/// result.
		/// </summary>
		public class Data : ParamBase
		{
			public Data(){}
			public Data(GachaTable.Param p)
			{
				gacha_category_id = p.gacha_category_id;
				description_id = p.description_id;
				consume_type = p.consume_type;
				consume_item_id = p.consume_item_id;
				consume_price = p.consume_price;
				stepup_type = p.stepup_type;
				primary_rarity_group_no = p.primary_rarity_group_no;
				primary_get_card_count = p.primary_get_card_count;
				secondary_rarity_group_no = p.secondary_rarity_group_no;
				secondary_get_card_count = p.secondary_get_card_count;
				box_group_no = p.box_group_no;
				box_get_card_count = p.box_get_card_count;
				extra_group_id = p.extra_group_id;
				extra_step_type = p.extra_step_type;
				button_texture_type = p.button_texture_type;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
				return;
}
			public virtual int gacha_category_id { get; set; }
			public virtual int description_id { get; set; }
			public virtual int consume_type { get; set; }
			public virtual int consume_item_id { get; set; }
			public virtual int consume_price { get; set; }
			public virtual int stepup_type { get; set; }
			public virtual int primary_rarity_group_no { get; set; }
			public virtual int primary_get_card_count { get; set; }
			public virtual int secondary_rarity_group_no { get; set; }
			public virtual int secondary_get_card_count { get; set; }
			public virtual int box_group_no { get; set; }
			public virtual int box_get_card_count { get; set; }
			public virtual int extra_group_id { get; set; }
			public virtual int extra_step_type { get; set; }
			public virtual int button_texture_type { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
		}

		public class Param
		{
			public GachaTable.Data data;
			public Param(gdMasterParam<GachaTable.Data>	src)
			{
				data = (GachaTable.Data)src;
			}

			public Param()
			{
				data = new Data();
			}

			/// <summary>
			/// Shares the given Param's Data object instead of cloning it, so a field change
			/// through one is seen by both.
			/// </summary>
			public Param(GachaTable.Param p)
			{
				data = p.data;
			}

			public virtual int gacha_category_id
			{
				get { return data.gacha_category_id; }
			}
			public virtual int description_id
			{
				get { return data.description_id; }
			}
			public virtual int consume_type
			{
				get { return data.consume_type; }
			}
			public virtual int consume_item_id
			{
				get { return data.consume_item_id; }
			}
			public virtual int consume_price
			{
				get { return data.consume_price; }
			}
			public virtual int stepup_type
			{
				get { return data.stepup_type; }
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
			public virtual int box_group_no
			{
				get { return data.box_group_no; }
			}
			public virtual int box_get_card_count
			{
				get { return data.box_get_card_count; }
			}
			public virtual int extra_group_id
			{
				get { return data.extra_group_id; }
			}
			public virtual int extra_step_type
			{
				get { return data.extra_step_type; }
			}
			public virtual int button_texture_type
			{
				get { return data.button_texture_type; }
			}
			public virtual sbyte delete_flg
			{
				get { return data.delete_flg; }
			}
			public virtual string insert_date
			{
				// Converted on every read, in addition to the conversion Copy applied when
				// loading.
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
			/// Lets a Param stand in a condition: a null reference is false and any instance is
			/// true, matching Item's null result for a bad index.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}
}
		#endregion
	}
}
