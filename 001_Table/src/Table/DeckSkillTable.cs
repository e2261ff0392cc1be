/*
 * Holds one deck-skill table as a Unity asset and serves its rows at runtime. Unity serializes
 * rows into the public list as ParamSeri objects, while callers read from a private list of Param
 * wrappers. That private list stays empty until CopyFromLocal (built from the serialized rows) or
 * CopyFromGDMaster (built from gdMasterData) fills it. Each Param wraps a Data record and exposes
 * it read-only, passing string fields through Util.ConvProxyChar on every read. Count, Item,
 * GetList and EnumerateNum all read only that private list.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	/* ----------------------------------------
	 * MetaInformation
	 * ----------------------------------------
	 * 
	 */
	public sealed class DeckSkillTable : ScriptableObject
	{
		/* ----------------------------------------
		 * Param
		 * ----------------------------------------
		*/
		[System.Serializable]
		public class ParamSeri
		{
			public string			KeyLabel;
			public string			KeyReference;
			public int	name_id	= 0;
			public int	description_id	= 0;
			public int	need_gauge	= 0;
			public int	type	= 0;
			public int	deck_chara_slot_no	= 0;
			public int	deck_chara_attribute	= 0;
			public int	deck_chara_skill_attribute	= 0;
			public int	target_type	= 0;
			public int	attribute	= 0;
			public int	atk_type	= 0;
			public int	atk_count	= 0;
			public int	target_type_sub	= 0;
			public int	target_sub_param0	= 0;
			public int	target_sub_attribute	= 0;
			public int	target_sub_buff_proc	= 0;
			public int	val_0	= 0;
			public int	val_1	= 0;
			public int	val_2	= 0;
			public int	val_3	= 0;
			public int	val_4	= 0;
			public string	cam_motion_name;
			public int	sp_eff_id	= 0;
			public int	sp_eff_hit_id	= 0;
			public int	skill_process_id_for_eff	= 0;
			public int	sp_ui_res_id	= 0;
			/// <summary>
			/// Stored as a one-element byte array. Copy reduces it to the single sbyte that Data
			/// and Param expose through Util.ConvByteArrayToSbyte.
			/// </summary>
			public byte[]	delete_flg	= new byte[1];
			public string update_date;
			public string insert_date;
			/// <summary>
			/// Row identity. CopyFromGDMaster sets it to the row's position when it builds a
			/// placeholder for a missing master item.
			/// </summary>
			public int selfId = 0;
		}

		/* ----------------------------------------
		 * Record
		 * ----------------------------------------
		 */
		public class Data : ParamBase
		{
			public Data(){}
			/// <summary>
			/// Copies every column out of a Param through its getters, so the three string columns
			/// arrive already passed through Util.ConvProxyChar.
			/// </summary>
			public Data(Param p)
			{
				name_id	= p.name_id;
				description_id	= p.description_id;
				need_gauge	= p.need_gauge;
				type	= p.type;
				deck_chara_slot_no	= p.deck_chara_slot_no;
				deck_chara_attribute	= p.deck_chara_attribute;
				deck_chara_skill_attribute	= p.deck_chara_skill_attribute;
				target_type	= p.target_type;
				attribute	= p.attribute;
				atk_type	= p.atk_type;
				atk_count	= p.atk_count;
				target_type_sub	= p.target_type_sub;
				target_sub_param0	= p.target_sub_param0;
				target_sub_attribute	= p.target_sub_attribute;
				target_sub_buff_proc	= p.target_sub_buff_proc;
				val_0	= p.val_0;
				val_1	= p.val_1;
				val_2	= p.val_2;
				val_3	= p.val_3;
				val_4	= p.val_4;
				cam_motion_name	= p.cam_motion_name;
				sp_eff_id	= p.sp_eff_id;
				sp_eff_hit_id	= p.sp_eff_hit_id;
				skill_process_id_for_eff	= p.skill_process_id_for_eff;
				sp_ui_res_id	= p.sp_ui_res_id;
				delete_flg	= p.delete_flg;
				update_date	= p.update_date;
				insert_date	= p.insert_date;
				selfId = p.selfId;
			}
			public virtual int name_id { get; set; }
			public virtual int description_id { get; set; }
			public virtual int need_gauge { get; set; }
			public virtual int type { get; set; }
			public virtual int deck_chara_slot_no { get; set; }
			public virtual int deck_chara_attribute { get; set; }
			public virtual int deck_chara_skill_attribute { get; set; }
			public virtual int target_type { get; set; }
			public virtual int attribute { get; set; }
			public virtual int atk_type { get; set; }
			public virtual int atk_count { get; set; }
			public virtual int target_type_sub { get; set; }
			public virtual int target_sub_param0 { get; set; }
			public virtual int target_sub_attribute { get; set; }
			public virtual int target_sub_buff_proc { get; set; }
			public virtual int val_0 { get; set; }
			public virtual int val_1 { get; set; }
			public virtual int val_2 { get; set; }
			public virtual int val_3 { get; set; }
			public virtual int val_4 { get; set; }
			public virtual string cam_motion_name { get; set; }
			public virtual int sp_eff_id { get; set; }
			public virtual int sp_eff_hit_id { get; set; }
			public virtual int skill_process_id_for_eff { get; set; }
			public virtual int sp_ui_res_id { get; set; }
			/// <summary>
			/// Overrides the ParamBase member. CopyFromGDMaster sets it to 1 on placeholder rows.
			/// </summary>
			public override sbyte delete_flg
			{
				get;
				set;
			}
			public virtual string update_date
			{
				get;
				set;
			}
			public virtual string insert_date
			{
				get;
				set;
			}
			public override int selfId { get; set; }
		}

		/* ----------------------------------------
		 * Param
		 * ----------------------------------------
		 */
		public class Param
		{
			public Data	data	;

			/// <summary>
			/// Wraps the cast result of a master-data item, which is how CopyFromGDMaster turns
			/// gdMasterData rows into Params.
			/// </summary>
			public Param(gdMasterParam<Data> src)
			{
				data = (Data)src;
			}

			/// <summary>
			/// Starts with an empty Data whose fields Copy fills in afterward.
			/// </summary>
			public Param()
			{
				data = new Data();
			}

			/// <summary>
			/// Shares the other Param's Data reference rather than copying it, so a later write to
			/// that Data is seen through both wrappers.
			/// </summary>
			public Param(Param p)
			{
				data = p.data;
			}
			public virtual int name_id	{ get { return data.name_id; } }
			public virtual int description_id	{ get { return data.description_id; } }
			public virtual int need_gauge	{ get { return data.need_gauge; } }
			public virtual int type	{ get { return data.type; } }
			public virtual int deck_chara_slot_no	{ get { return data.deck_chara_slot_no; } }
			public virtual int deck_chara_attribute	{ get { return data.deck_chara_attribute; } }
			public virtual int deck_chara_skill_attribute	{ get { return data.deck_chara_skill_attribute; } }
			public virtual int target_type	{ get { return data.target_type; } }
			public virtual int attribute	{ get { return data.attribute; } }
			public virtual int atk_type	{ get { return data.atk_type; } }
			public virtual int atk_count	{ get { return data.atk_count; } }
			public virtual int target_type_sub	{ get { return data.target_type_sub; } }
			public virtual int target_sub_param0	{ get { return data.target_sub_param0; } }
			public virtual int target_sub_attribute	{ get { return data.target_sub_attribute; } }
			public virtual int target_sub_buff_proc	{ get { return data.target_sub_buff_proc; } }
			public virtual int val_0	{ get { return data.val_0; } }
			public virtual int val_1	{ get { return data.val_1; } }
			public virtual int val_2	{ get { return data.val_2; } }
			public virtual int val_3	{ get { return data.val_3; } }
			public virtual int val_4	{ get { return data.val_4; } }
			/// <summary>
			/// The conversion runs on each read and is not cached. Copy already applied it once
			/// when the value was stored.
			/// </summary>
			public virtual string cam_motion_name	{ get { return Util.ConvProxyChar( data.cam_motion_name ); } }
			public virtual int sp_eff_id	{ get { return data.sp_eff_id; } }
			public virtual int sp_eff_hit_id	{ get { return data.sp_eff_hit_id; } }
			public virtual int skill_process_id_for_eff	{ get { return data.skill_process_id_for_eff; } }
			public virtual int sp_ui_res_id	{ get { return data.sp_ui_res_id; } }
			public virtual sbyte delete_flg
			{
				get	{ return data.delete_flg;	}
			}
			public virtual string update_date
			{
				get	{ return Util.ConvProxyChar( data.update_date );	}
			}
			public virtual string insert_date
			{
				get	{ return Util.ConvProxyChar( data.insert_date );	}
			}
			public virtual int selfId { get { return data.selfId; } }
			/// <summary>
			/// Lets callers write if (param) as a null test, which is useful after Item returns
			/// null for a bad index.
			/// </summary>
			public static implicit operator bool(Param b){ return !(null == b); }
		}

		/// <summary>
		/// Public so Unity serializes these rows into the asset. Nothing here reads it except
		/// CopyFromLocal.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		/// <summary>
		/// Not serialized by Unity and empty until one of the Copy methods runs, so until then
		/// Count returns 0 and Item logs an error and returns null.
		/// </summary>
		private List<Param> listParam = new List<Param>();

		// This is the path to our asset to create for Unity
		private static string assetName = "DeckSkillTable.asset";

		public static string AssetName { get { return assetName; } }

		/* ----------------------------------------
		 * コピーコンストラクタ
		 * ----------------------------------------
		 */
		private	Param Copy(ParamSeri i)
		{
			Param cdata = new Param();
			cdata.data.name_id	= i.name_id;
			cdata.data.description_id	= i.description_id;
			cdata.data.need_gauge	= i.need_gauge;
			cdata.data.type	= i.type;
			cdata.data.deck_chara_slot_no	= i.deck_chara_slot_no;
			cdata.data.deck_chara_attribute	= i.deck_chara_attribute;
			cdata.data.deck_chara_skill_attribute	= i.deck_chara_skill_attribute;
			cdata.data.target_type	= i.target_type;
			cdata.data.attribute	= i.attribute;
			cdata.data.atk_type	= i.atk_type;
			cdata.data.atk_count	= i.atk_count;
			cdata.data.target_type_sub	= i.target_type_sub;
			cdata.data.target_sub_param0	= i.target_sub_param0;
			cdata.data.target_sub_attribute	= i.target_sub_attribute;
			cdata.data.target_sub_buff_proc	= i.target_sub_buff_proc;
			cdata.data.val_0	= i.val_0;
			cdata.data.val_1	= i.val_1;
			cdata.data.val_2	= i.val_2;
			cdata.data.val_3	= i.val_3;
			cdata.data.val_4	= i.val_4;
			cdata.data.cam_motion_name	= Util.ConvProxyChar( i.cam_motion_name );
			cdata.data.sp_eff_id	= i.sp_eff_id;
			cdata.data.sp_eff_hit_id	= i.sp_eff_hit_id;
			cdata.data.skill_process_id_for_eff	= i.skill_process_id_for_eff;
			cdata.data.sp_ui_res_id	= i.sp_ui_res_id;
			cdata.data.delete_flg	= Util.ConvByteArrayToSbyte( i.delete_flg );
			cdata.data.update_date	= Util.ConvProxyChar( i.update_date );
			cdata.data.insert_date	= Util.ConvProxyChar( i.insert_date );
			cdata.data.selfId = i.selfId;
			return cdata;
		}


		/* ----------------------------------------
		 * Param数の取得
		 * ----------------------------------------
		 */
		public int			Count()
		{
			// Counts the runtime Param list, not the serialized rows. Before any Copy call it
			// returns 0 even if the asset holds rows.
			return listParam.Count;
		}


		/* ----------------------------------------
		 * 中身をIndexで指定して返す
		 * ----------------------------------------
		 */
		public Param Item(int index)
		{
			// Checks both bounds. With 3 entries, index 3 or -1 logs an error and returns null
			// instead of throwing.
			if(index < 0  ||  listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index );
				return null;
			}
			return listParam[index];
		}
		/// <summary>
		/// Returns the internal list itself, so changes a caller makes to it change the table.
		/// </summary>
		public List<Param> GetList(){ return listParam; }

		/* ----------------------------------------
		 * イテレータでParam取得する.
		 * ----------------------------------------
		 */
		public IEnumerable<Param> EnumerateNum()
		{
			// Lazy iteration over the live list. If the list is cleared or refilled by a Copy
			// method mid-enumeration, the List enumerator throws InvalidOperationException.
			foreach( Param data in listParam )
			{
				yield return data;
			}
		}


		/* ----------------------------------------
		 * LocalListの内容をListにコピーする
		 * ----------------------------------------
		 */
		public void CopyFromLocal()
		{
			// Only null is rejected, and in that case listParam keeps its previous contents. An
			// empty list passes the check and leaves listParam empty after the Clear.
			if(list == null)
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			// Clearing first means repeated calls rebuild the list instead of appending
			// duplicates.
			listParam.Clear();
			foreach(ParamSeri i in list)
			{
				listParam.Add( Copy(i) );
			}
		}


		/* ----------------------------------------
		 * gdMaserListの内容をListにコピーする
		 * ----------------------------------------
		 */
		public void CopyFromGDMaster()
		{
			// Both lists are fetched, but masterList is used only in the null check. The row count
			// comes from paramList.
			gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
			List<Data> masterList = gdMasterData.GetList<Data>();
			if(masterList == null  ||  paramList == null)
			{
				NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." );
				return;
			}

			listParam.Clear();
			// Iterates by position up to the virtual count, so listParam gets exactly one entry
			// per position, gaps included.
			int count = paramList.VirtualCount();
			for(int i = 0; i < count; ++i)
			{
				Data data = (Data)gdMasterData.MasterItem<Data>(i);
				// A missing master item becomes a placeholder rather than being skipped, which
				// keeps list index equal to position. For example, if item 2 is null, listParam[2]
				// is an empty Data with selfId 2 and delete_flg 1.
				if(data == null)
				{
					data = new Data();
					data.selfId = i;
					data.delete_flg = 1;
				}

				listParam.Add(new Param(data));
			}
		}


		/* ----------------------------------------
		 * gdMaserListの内容をListにコピーする(staticメソッド)
		 * ----------------------------------------
		 */
		public static void CopyFromGDMasterStatic()
		{
			// Rebuilds the DeckSkill table held by the gdTable singleton from master data. If that
			// table is null, nothing happens.
			if(bsSingleton<gdTable>.Instance.DeckSkill != null)
			{
				bsSingleton<gdTable>.Instance.DeckSkill.CopyFromGDMaster();
			}
		}
	}

	/// <summary>
	/// Values for the type column, exposed as static int getters rather than an enum. MAX is 11,
	/// one past BURST at 10, so valid types run 0 to 10 and MAX can serve as their count.
	/// </summary>
	public sealed class eDeckSkillTable_Type{
		public static int NULL { get { return 0 ; } }
		public static int DAMAGE { get { return 1 ; } }
		public static int HP_RECOVER { get { return 2 ; } }
		public static int DISPEL_DEBUFF { get { return 3 ; } }
		public static int ENEMY_INFO_OPEN { get { return 4 ; } }
		public static int CARD_EXCHANGE { get { return 5 ; } }
		public static int ENEMY_ADD { get { return 6 ; } }
		public static int DISPEL_BUFF_DEBUFF { get { return 7 ; } }
		public static int DEBUFF { get { return 8 ; } }
		public static int DAMAGE_PENETRATE { get { return 9 ; } }
		public static int BURST { get { return 10 ; } }
		public static int MAX { get { return 11 ; } }
	}
}
