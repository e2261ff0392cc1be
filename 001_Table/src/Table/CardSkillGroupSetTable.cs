/*
 * Defines the fixed skill-group ids for card skill group sets, and the table asset that stores
 * their rows. eCardSkillGroupSetTable names 107 values, from NULL = 0 through SKILL_GROUP_BRIGIT =
 * 106, and unlike the master-driven MAX of the enemy-add ids, its MAX is the constant 107. The
 * rows in CardSkillGroupSetTable carry only the delete flag, dates and selfId. Rows reach the
 * runtime list only through CopyFromLocal, because CopyFromGDMaster and CopyFromGDMasterStatic
 * have empty bodies and leave listParam as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Collections;

namespace Table
{
	/// <summary>
	/// Each property returns a fixed int, so the ids read like enum members but stay plain ints
	/// that callers can compare and store without casts.
	/// </summary>
	public sealed class eCardSkillGroupSetTable{
		/// <summary>
		/// 0 is named NULL; the named groups start at 1.
		/// </summary>
		public static int NULL		{ get { return 0; } }
		/// <summary>
		/// Values 1 through 10 are the SKILL_ENHANCE_MATERIAL ids: five with letter suffixes (N,
		/// HN, R, SR, SSR), then five numbered 000 to 004.
		/// </summary>
		public static int SKILL_ENHANCE_MATERIAL_N		{ get { return 1; } }
		public static int SKILL_ENHANCE_MATERIAL_HN		{ get { return 2; } }
		public static int SKILL_ENHANCE_MATERIAL_R		{ get { return 3; } }
		public static int SKILL_ENHANCE_MATERIAL_SR		{ get { return 4; } }
		public static int SKILL_ENHANCE_MATERIAL_SSR		{ get { return 5; } }
		public static int SKILL_ENHANCE_MATERIAL_000		{ get { return 6; } }
		public static int SKILL_ENHANCE_MATERIAL_001		{ get { return 7; } }
		public static int SKILL_ENHANCE_MATERIAL_002		{ get { return 8; } }
		public static int SKILL_ENHANCE_MATERIAL_003		{ get { return 9; } }
		public static int SKILL_ENHANCE_MATERIAL_004		{ get { return 10; } }
		/// <summary>
		/// Values 11 through 106 are the SKILL_GROUP ids, each one higher than the previous with no
		/// gaps.
		/// </summary>
		public static int SKILL_GROUP_MINOTAURUS		{ get { return 11; } }
		public static int SKILL_GROUP_HYDRA		{ get { return 12; } }
		public static int SKILL_GROUP_HARPYIA		{ get { return 13; } }
		public static int SKILL_GROUP_ANGEL_to_ARCH_ANGEL		{ get { return 14; } }
		public static int SKILL_GROUP_BANSHEE		{ get { return 15; } }
		public static int SKILL_GROUP_DRAGON_IGNIS		{ get { return 16; } }
		public static int SKILL_GROUP_DRAGON_AQUA		{ get { return 17; } }
		public static int SKILL_GROUP_DRAGON_ALBOS		{ get { return 18; } }
		public static int SKILL_GROUP_DRAGON_LUX		{ get { return 19; } }
		public static int SKILL_GROUP_DRAGON_NOX		{ get { return 20; } }
		public static int SKILL_GROUP_OGRE		{ get { return 21; } }
		public static int SKILL_GROUP_RUSALKA		{ get { return 22; } }
		public static int SKILL_GROUP_EMPUSA		{ get { return 23; } }
		public static int SKILL_GROUP_SPHINX		{ get { return 24; } }
		public static int SKILL_GROUP_DAIMON_to_ARCH_DAIMON		{ get { return 25; } }
		public static int SKILL_GROUP_HUMAN_LUSITANIA		{ get { return 26; } }
		public static int SKILL_GROUP_HUMAN_MIDUKI		{ get { return 27; } }
		public static int SKILL_GROUP_HUMAN_DRAXLER		{ get { return 28; } }
		public static int SKILL_GROUP_HUMAN_ROSENBERG		{ get { return 29; } }
		public static int SKILL_GROUP_HUMAN_EVALINA		{ get { return 30; } }
		public static int SKILL_GROUP_HUMAN_LAEVATEINN		{ get { return 31; } }
		public static int SKILL_GROUP_HUMAN_NESTA		{ get { return 32; } }
		public static int SKILL_GROUP_HUMAN_ORNECEA		{ get { return 33; } }
		public static int SKILL_GROUP_HUMAN_GRETE		{ get { return 34; } }
		public static int SKILL_GROUP_HUMAN_VANFLEET		{ get { return 35; } }
		public static int SKILL_GROUP_BALROG		{ get { return 36; } }
		public static int SKILL_GROUP_SCYLLA		{ get { return 37; } }
		public static int SKILL_GROUP_DRYAS		{ get { return 38; } }
		public static int SKILL_GROUP_ANUBIS		{ get { return 39; } }
		public static int SKILL_GROUP_ARACHNE		{ get { return 40; } }
		public static int SKILL_GROUP_BARONG		{ get { return 41; } }
		public static int SKILL_GROUP_MEDOUSA		{ get { return 42; } }
		public static int SKILL_GROUP_ALRAUNE		{ get { return 43; } }
		public static int SKILL_GROUP_BASTET		{ get { return 44; } }
		public static int SKILL_GROUP_LILITH		{ get { return 45; } }
		public static int SKILL_GROUP_RANGDA		{ get { return 46; } }
		public static int SKILL_GROUP_LEVIATHAN		{ get { return 47; } }
		public static int SKILL_GROUP_BEHEMOTH		{ get { return 48; } }
		public static int SKILL_GROUP_HUMAN_CYNTHIA		{ get { return 49; } }
		public static int SKILL_GROUP_HUMAN_GERBERA		{ get { return 50; } }
		public static int SKILL_GROUP_HUMAN_TRINITIA		{ get { return 51; } }
		public static int SKILL_GROUP_HUMAN_TOKITOH		{ get { return 52; } }
		public static int SKILL_GROUP_HUMAN_GRANZOTT		{ get { return 53; } }
		public static int SKILL_GROUP_ORTHRUS_to_CERBERUS		{ get { return 54; } }
		public static int SKILL_GROUP_LINDWURM		{ get { return 55; } }
		public static int SKILL_GROUP_CYCLOPS		{ get { return 56; } }
		public static int SKILL_GROUP_UNICORNUUS_to_BICORNUUS		{ get { return 57; } }
		public static int SKILL_GROUP_VAMPIRESS		{ get { return 58; } }
		public static int SKILL_GROUP_HUMAN_ARDELIUS		{ get { return 59; } }
		public static int SKILL_GROUP_HUMAN_LILAMILLS		{ get { return 60; } }
		public static int SKILL_GROUP_HUMAN_MINEVA		{ get { return 61; } }
		public static int SKILL_GROUP_HUMAN_RYNXAO		{ get { return 62; } }
		public static int SKILL_GROUP_HUMAN_CIALIOR		{ get { return 63; } }
		public static int SKILL_GROUP_HUMAN_CHRISTINE		{ get { return 64; } }
		public static int SKILL_GROUP_HUMAN_KUREHA		{ get { return 65; } }
		public static int SKILL_GROUP_HUMAN_GHELHART		{ get { return 66; } }
		public static int SKILL_GROUP_HUMAN_FREDERIK		{ get { return 67; } }
		public static int SKILL_GROUP_HUMAN_ROSEMARIA		{ get { return 68; } }
		public static int SKILL_GROUP_JORMUNGANDR		{ get { return 69; } }
		public static int SKILL_GROUP_ECHIDNA		{ get { return 70; } }
		public static int SKILL_GROUP_HECATONCHEIR		{ get { return 71; } }
		public static int SKILL_GROUP_BRYNHILDR		{ get { return 72; } }
		public static int SKILL_GROUP_SUCCUBUS		{ get { return 73; } }
		public static int SKILL_GROUP_HUMAN_CANDICE		{ get { return 74; } }
		public static int SKILL_GROUP_HUMAN_ELVANO		{ get { return 75; } }
		public static int SKILL_GROUP_HUMAN_ETRANGER		{ get { return 76; } }
		public static int SKILL_GROUP_HUMAN_VALERIAN		{ get { return 77; } }
		public static int SKILL_GROUP_HUMAN_LYUDMILA		{ get { return 78; } }
		public static int SKILL_GROUP_HUMAN_ANGELA		{ get { return 79; } }
		public static int SKILL_GROUP_HUMAN_SERGIUS		{ get { return 80; } }
		public static int SKILL_GROUP_SALAMANDER		{ get { return 81; } }
		public static int SKILL_GROUP_VODJANOJ		{ get { return 82; } }
		public static int SKILL_GROUP_MIMIC		{ get { return 83; } }
		public static int SKILL_GROUP_CENTAURUS		{ get { return 84; } }
		public static int SKILL_GROUP_DEATH		{ get { return 85; } }
		public static int SKILL_GROUP_CHIMAERA		{ get { return 86; } }
		public static int SKILL_GROUP_ENT		{ get { return 87; } }
		public static int SKILL_GROUP_THUNDERBIRD		{ get { return 88; } }
		public static int SKILL_GROUP_WEREWOLF		{ get { return 89; } }
		public static int SKILL_GROUP_ASURA		{ get { return 90; } }
		public static int SKILL_GROUP_CETUS		{ get { return 91; } }
		public static int SKILL_GROUP_GOLEM		{ get { return 92; } }
		public static int SKILL_GROUP_KIRIN		{ get { return 93; } }
		public static int SKILL_GROUP_DULLAHAN		{ get { return 94; } }
		public static int SKILL_GROUP_FENRIR		{ get { return 95; } }
		public static int SKILL_GROUP_GANESHA		{ get { return 96; } }
		public static int SKILL_GROUP_TYPHON		{ get { return 97; } }
		public static int SKILL_GROUP_RA		{ get { return 98; } }
		public static int SKILL_GROUP_BALOR		{ get { return 99; } }
		public static int SKILL_GROUP_FURANSHISUDOREKU		{ get { return 100; } }
		public static int SKILL_GROUP_YOUKIHI		{ get { return 101; } }
		public static int SKILL_GROUP_KURONOSU		{ get { return 102; } }
		public static int SKILL_GROUP_DAKKI		{ get { return 103; } }
		public static int SKILL_GROUP_GUREIPUNIRU		{ get { return 104; } }
		public static int SKILL_GROUP_VIZARU		{ get { return 105; } }
		/// <summary>
		/// MAX is one past this last value and is not computed, so adding a group after it leaves
		/// MAX at 107 unless MAX is edited too.
		/// </summary>
		public static int SKILL_GROUP_BRIGIT		{ get { return 106; } }
		/// <summary>
		/// A loop such as for (i = 0; i &lt; MAX; ++i) visits all 107 values, NULL included.
		/// </summary>
		public static int MAX		{ get { return 107; } }

	}

	// CardSkillGroupSetTable
	public sealed class CardSkillGroupSetTable : ScriptableObject
	{
		/// <summary>
		/// Serialized row with no data columns of its own, only the shared bookkeeping fields.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
		    public string			KeyLabel;
		    public string			KeyReference;
		    /// <summary>
		    /// One byte, as Marshal.SizeOf(sbyte) is 1; Copy decodes it with
		    /// Util.ConvByteArrayToSbyte.
		    /// </summary>
		    public byte[]           delete_flg = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(sbyte))];    /* char */
            public string 			insert_date;
            public string 			update_date;
		    public int				selfId = 0;
		}

		/// <summary>
		/// Serialized rows saved in the asset; CopyFromLocal is the only method here that reads
		/// them, and so the only source of rows.
		/// </summary>
		public List<ParamSeri> 	list = new List<ParamSeri>();

		/// <summary>
		/// Runtime rows read by Count, Item, GetList and EnumerateNum; empty until CopyFromLocal
		/// runs.
		/// </summary>
		private List<Param> listParam = new List<Param>();

		public CardSkillGroupSetTable() {}

		static private string assetName = "CardSkillGroupSetTable.asset";

		static public string AssetName { get { return assetName; } }

		/// <summary>
		/// Creates a Param with a new Data and copies the flag, dates and selfId; KeyLabel and
		/// KeyReference are not kept.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			Param p = new Param();
			p.data.delete_flg				= Util.ConvByteArrayToSbyte(i.delete_flg);
			p.data.insert_date				= Util.ConvProxyChar(i.insert_date);
			p.data.update_date				= Util.ConvProxyChar(i.update_date);
			p.data.selfId					= i.selfId;

			return p;
		}

		public int Count()
		{
			return this.listParam.Count;
		}

		/// <summary>
		/// An index outside 0 to Count()-1 logs an error and yields null; with 4 rows, index 4
		/// returns null.
		/// </summary>
		public Param	Item(int index)
		{
			if (index < 0 || this.listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return this.listParam[(int)index];
		}

		/// <summary>
		/// Returns the live list itself, not a copy, so changes made through it are seen by every
		/// other accessor.
		/// </summary>
		public List<Param>	GetList()
		{
			return this.listParam;
		}

		/// <summary>
		/// Lazy iteration over listParam; if CopyFromLocal runs during the iteration, the list
		/// changes and the enumerator throws.
		/// </summary>
		public IEnumerable<Param> EnumerateNum() {
			foreach(Param data in listParam) {
				yield return data;
			}
		}

		/// <summary>
		/// Only a null list is rejected, and then the existing rows stay; an empty list clears them
		/// to zero.
		/// </summary>
		public void CopyFromLocal()
		{
			if(null == list) {
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;	
			}
			
			this.listParam.Clear();

			// ParamSeri -> Param
			foreach(ParamSeri i in list) {
				this.listParam.Add(Copy(i));
			}
		}

		/// <summary>
		/// Has an empty body, so rows here never come from gdMasterData and a call leaves listParam
		/// unchanged.
		/// </summary>
		public void CopyFromGDMaster()
		{
		}

		/// <summary>
		/// Also has an empty body; unlike the other tables' static loaders, it does not read the
		/// gdTable singleton at all.
		/// </summary>
		public static void CopyFromGDMasterStatic() {
		}

		/// <summary>
		/// Property bag holding the four bookkeeping values; it overrides delete_flg and selfId
		/// from ParamBase.
		/// </summary>
		public class Data : ParamBase
		{
			public Data() {}
			/// <summary>
			/// Takes the dates from p's getters, which already apply Util.ConvProxyChar, so they
			/// are converted once more here.
			/// </summary>
			public Data(Param p) {
				delete_flg                 = p.delete_flg;
				insert_date                = p.insert_date;
				update_date                = p.update_date;
				selfId                     = p.selfId;
			}

			public override	sbyte			delete_flg					{ get; set; }
			public virtual	string			insert_date					{ get; set; }
			public virtual	string			update_date					{ get; set; }
			public override	int				selfId						{ get; set; }
		}

		/// <summary>
		/// Read-only view over a Data object; each getter reads through data at call time.
		/// </summary>
		public class Param
		{
			public Data data;

			public Param(gdMasterParam<Data> src) { data = (Data)src; }

			public Param() {
				data = new Data();
			}
			/// <summary>
			/// Shares p's Data rather than copying it, so a change to one shows in both.
			/// </summary>
			public Param(Param p) {
				data = p.data;
			}
			public virtual	sbyte			delete_flg					{ get { return data.delete_flg; 				} }
			/// <summary>
			/// Converted through Util.ConvProxyChar on every read rather than once at load.
			/// </summary>
			public virtual	string			insert_date					{ get { return Util.ConvProxyChar(data.insert_date); 				} }
			public virtual	string			update_date					{ get { return Util.ConvProxyChar(data.update_date); 				} }
			public virtual	int				selfId						{ get { return data.selfId; }						}
			// 値がNULLにならないクラスの bool チェックを楽に
			public static implicit operator bool (Param b) { return !(null == b); }
		}
	}
}
