/*
 * Defines a table of rows that each carry fourteen integer columns (no_00 to no_13), a delete
 * flag, two date strings and a selfId, plus a companion class of fixed integer ids. Rows can be
 * filled in two ways: CopyFromLocal converts the serialized ParamSeri entries stored in the asset,
 * and CopyFromGDMaster rebuilds them from gdMasterData. Both paths clear and refill the private
 * listParam, so whichever ran last decides the contents. Count, Item, GetList and EnumerateNum
 * only read listParam, so they return nothing until one of the copy methods has run. Each Param is
 * a thin read-only view over a mutable Data object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{

    /// <summary>
    /// Each property returns a fixed id with no stored state; the named ids run consecutively from
    /// 0 (NULL) to 190 (UNQ000_409) in declaration order.
    /// </summary>
    public sealed class eHeatNumberTable
    {
        public static int NULL { get { return 0; } }
        public static int DIMMY { get { return 1; } }
        public static int NUM_NOHEAT { get { return 2; } }
        public static int NUM_KISUU_105 { get { return 3; } }
        public static int NUM_GUNNSUU_105 { get { return 4; } }
        public static int NUM_SOSUU_105 { get { return 5; } }
        public static int NUM_3BAISUU_105 { get { return 6; } }
        public static int NUM_4BAISUU_105 { get { return 7; } }
        public static int NUM_5BAISUU_105 { get { return 8; } }
        public static int NUM_6BAISUU_105 { get { return 9; } }
        public static int NUM_9DOWN_105 { get { return 10; } }
        public static int NUM_10UP_105 { get { return 11; } }
        public static int NUM_GEDANN_105 { get { return 12; } }
        public static int NUM_TYUUDANN_105 { get { return 13; } }
        public static int NUM_JYOUDANN_105 { get { return 14; } }
        public static int NUM_RYOUTANA_105 { get { return 15; } }
        public static int NUM_RYOUTANB_105 { get { return 16; } }
        public static int NUM_KISUU_110 { get { return 17; } }
        public static int NUM_GUNNSUU_110 { get { return 18; } }
        public static int NUM_SOSUU_110 { get { return 19; } }
        public static int NUM_3BAISUU_110 { get { return 20; } }
        public static int NUM_4BAISUU_110 { get { return 21; } }
        public static int NUM_5BAISUU_110 { get { return 22; } }
        public static int NUM_6BAISUU_110 { get { return 23; } }
        public static int NUM_9DOWN_110 { get { return 24; } }
        public static int NUM_10UP_110 { get { return 25; } }
        public static int NUM_GEDANN_110 { get { return 26; } }
        public static int NUM_TYUUDANN_110 { get { return 27; } }
        public static int NUM_JYOUDANN_110 { get { return 28; } }
        public static int NUM_RYOUTANA_110 { get { return 29; } }
        public static int NUM_RYOUTANB_110 { get { return 30; } }
        public static int NUM_KISUU_120 { get { return 31; } }
        public static int NUM_GUNNSUU_120 { get { return 32; } }
        public static int NUM_SOSUU_120 { get { return 33; } }
        public static int NUM_3BAISUU_120 { get { return 34; } }
        public static int NUM_4BAISUU_120 { get { return 35; } }
        public static int NUM_5BAISUU_120 { get { return 36; } }
        public static int NUM_6BAISUU_120 { get { return 37; } }
        public static int NUM_9DOWN_120 { get { return 38; } }
        public static int NUM_10UP_120 { get { return 39; } }
        public static int NUM_GEDANN_120 { get { return 40; } }
        public static int NUM_TYUUDANN_120 { get { return 41; } }
        public static int NUM_JYOUDANN_120 { get { return 42; } }
        public static int NUM_RYOUTANA_120 { get { return 43; } }
        public static int NUM_RYOUTANB_120 { get { return 44; } }
        public static int NUM_KISUU_130 { get { return 45; } }
        public static int NUM_GUNNSUU_130 { get { return 46; } }
        public static int NUM_SOSUU_130 { get { return 47; } }
        public static int NUM_3BAISUU_130 { get { return 48; } }
        public static int NUM_4BAISUU_130 { get { return 49; } }
        public static int NUM_5BAISUU_130 { get { return 50; } }
        public static int NUM_6BAISUU_130 { get { return 51; } }
        public static int NUM_9DOWN_130 { get { return 52; } }
        public static int NUM_10UP_130 { get { return 53; } }
        public static int NUM_GEDANN_130 { get { return 54; } }
        public static int NUM_TYUUDANN_130 { get { return 55; } }
        public static int NUM_JYOUDANN_130 { get { return 56; } }
        public static int NUM_RYOUTANA_130 { get { return 57; } }
        public static int NUM_RYOUTANB_130 { get { return 58; } }
        public static int NUM_KISUU_140 { get { return 59; } }
        public static int NUM_GUNNSUU_140 { get { return 60; } }
        public static int NUM_SOSUU_140 { get { return 61; } }
        public static int NUM_3BAISUU_140 { get { return 62; } }
        public static int NUM_4BAISUU_140 { get { return 63; } }
        public static int NUM_5BAISUU_140 { get { return 64; } }
        public static int NUM_6BAISUU_140 { get { return 65; } }
        public static int NUM_9DOWN_140 { get { return 66; } }
        public static int NUM_10UP_140 { get { return 67; } }
        public static int NUM_GEDANN_140 { get { return 68; } }
        public static int NUM_TYUUDANN_140 { get { return 69; } }
        public static int NUM_JYOUDANN_140 { get { return 70; } }
        public static int NUM_RYOUTANA_140 { get { return 71; } }
        public static int NUM_RYOUTANB_140 { get { return 72; } }
        public static int NUM_KISUU_150 { get { return 73; } }
        public static int NUM_GUNNSUU_150 { get { return 74; } }
        public static int NUM_SOSUU_150 { get { return 75; } }
        public static int NUM_3BAISUU_150 { get { return 76; } }
        public static int NUM_4BAISUU_150 { get { return 77; } }
        public static int NUM_5BAISUU_150 { get { return 78; } }
        public static int NUM_6BAISUU_150 { get { return 79; } }
        public static int NUM_9DOWN_150 { get { return 80; } }
        public static int NUM_10UP_150 { get { return 81; } }
        public static int NUM_GEDANN_150 { get { return 82; } }
        public static int NUM_TYUUDANN_150 { get { return 83; } }
        public static int NUM_JYOUDANN_150 { get { return 84; } }
        public static int NUM_RYOUTANA_150 { get { return 85; } }
        public static int NUM_RYOUTANB_150 { get { return 86; } }
        public static int NUM_KISUU_200 { get { return 87; } }
        public static int NUM_GUNNSUU_200 { get { return 88; } }
        public static int NUM_SOSUU_200 { get { return 89; } }
        public static int NUM_3BAISUU_200 { get { return 90; } }
        public static int NUM_4BAISUU_200 { get { return 91; } }
        public static int NUM_5BAISUU_200 { get { return 92; } }
        public static int NUM_6BAISUU_200 { get { return 93; } }
        public static int NUM_9DOWN_200 { get { return 94; } }
        public static int NUM_10UP_200 { get { return 95; } }
        public static int NUM_GEDANN_200 { get { return 96; } }
        public static int NUM_TYUUDANN_200 { get { return 97; } }
        public static int NUM_JYOUDANN_200 { get { return 98; } }
        public static int NUM_RYOUTANA_200 { get { return 99; } }
        public static int NUM_RYOUTANB_200 { get { return 100; } }
        public static int NUM_DISPTEST { get { return 101; } }
        public static int R001_KISU { get { return 102; } }
        public static int R001_GUNSU { get { return 103; } }
        public static int R001_SOSU { get { return 104; } }
        public static int R001_ATK { get { return 105; } }
        public static int R002_KISU { get { return 106; } }
        public static int R002_GUNSU { get { return 107; } }
        public static int R002_SOSU { get { return 108; } }
        public static int R002_DEF { get { return 109; } }
        public static int R003_KISU { get { return 110; } }
        public static int R003_GUNSU { get { return 111; } }
        public static int R003_SOSU { get { return 112; } }
        public static int R004_KISU { get { return 113; } }
        public static int R004_GUNSU { get { return 114; } }
        public static int R004_SOSU { get { return 115; } }
        public static int SR001_KISU { get { return 116; } }
        public static int SR001_GUNSU { get { return 117; } }
        public static int SR001_SOSU { get { return 118; } }
        public static int SR001_ATK { get { return 119; } }
        public static int SR002_KISU { get { return 120; } }
        public static int SR002_GUNSU { get { return 121; } }
        public static int SR002_SOSU { get { return 122; } }
        public static int SR002_DEF { get { return 123; } }
        public static int SR003_KISU { get { return 124; } }
        public static int SR003_GUNSU { get { return 125; } }
        public static int SR003_SOSU { get { return 126; } }
        public static int SR004_KISU { get { return 127; } }
        public static int SR004_GUNSU { get { return 128; } }
        public static int SR004_SOSU { get { return 129; } }
        public static int SR005_KISU { get { return 130; } }
        public static int SR005_GUNSU { get { return 131; } }
        public static int SR005_SOSU { get { return 132; } }
        public static int SR006_KISU { get { return 133; } }
        public static int SR006_GUNSU { get { return 134; } }
        public static int SR006_SOSU { get { return 135; } }
        public static int SSR001_KISU { get { return 136; } }
        public static int SSR001_GUNSU { get { return 137; } }
        public static int SSR001_SOSU { get { return 138; } }
        public static int SSR001_ATK { get { return 139; } }
        public static int SSR002_KISU { get { return 140; } }
        public static int SSR002_GUNSU { get { return 141; } }
        public static int SSR002_SOSU { get { return 142; } }
        public static int SSR002_DEF { get { return 143; } }
        public static int SSR003_KISU { get { return 144; } }
        public static int SSR003_GUNSU { get { return 145; } }
        public static int SSR003_SOSU { get { return 146; } }
        public static int SSR004_KISU { get { return 147; } }
        public static int SSR004_GUNSU { get { return 148; } }
        public static int SSR004_SOSU { get { return 149; } }
        public static int SSR005_KISU { get { return 150; } }
        public static int SSR005_GUNSU { get { return 151; } }
        public static int SSR005_SOSU { get { return 152; } }
        public static int SR001e_KISU { get { return 153; } }
        public static int SR001e_GUNSU { get { return 154; } }
        public static int SR001e_SOSU { get { return 155; } }
        public static int SR001e_ATK { get { return 156; } }
        public static int SR002e_KISU { get { return 157; } }
        public static int SR002e_GUNSU { get { return 158; } }
        public static int SR002e_SOSU { get { return 159; } }
        public static int SR002e_DEF { get { return 160; } }
        public static int SR003e_KISU { get { return 161; } }
        public static int SR003e_GUNSU { get { return 162; } }
        public static int SR003e_SOSU { get { return 163; } }
        public static int SR004e_KISU { get { return 164; } }
        public static int SR004e_GUNSU { get { return 165; } }
        public static int SR004e_SOSU { get { return 166; } }
        public static int SR005e_KISU { get { return 167; } }
        public static int SR005e_GUNSU { get { return 168; } }
        public static int SR005e_SOSU { get { return 169; } }
        public static int SR006e_KISU { get { return 170; } }
        public static int SR006e_GUNSU { get { return 171; } }
        public static int SR006e_SOSU { get { return 172; } }
        public static int SSR001p_KISU { get { return 173; } }
        public static int SSR001p_GUNSU { get { return 174; } }
        public static int SSR001p_SOSU { get { return 175; } }
        public static int SSR001p_ATK { get { return 176; } }
        public static int SSR002p_KISU { get { return 177; } }
        public static int SSR002p_GUNSU { get { return 178; } }
        public static int SSR002p_SOSU { get { return 179; } }
        public static int SSR002p_DEF { get { return 180; } }
        public static int SSR003p_KISU { get { return 181; } }
        public static int SSR003p_GUNSU { get { return 182; } }
        public static int SSR003p_SOSU { get { return 183; } }
        public static int SSR004p_KISU { get { return 184; } }
        public static int SSR004p_GUNSU { get { return 185; } }
        public static int SSR004p_SOSU { get { return 186; } }
        public static int SSR005p_KISU { get { return 187; } }
        public static int SSR005p_GUNSU { get { return 188; } }
        public static int SSR005p_SOSU { get { return 189; } }
        public static int UNQ000_409 { get { return 190; } }

        /// <summary>
        /// Unlike the other ids, MAX is computed on every read, because it depends on whether
        /// gdMasterData currently holds a parameter list for HeatNumberTable.Data.
        /// </summary>
        public static int MAX
        {
            get
            {
                int max = 0;
                gdMasterParamList param = gdMasterData.GetParamList<HeatNumberTable.Data>();

                if (param == null)
                {
                    // With no master list, the fallback is 191, which is one past the last named
                    // id (190), so the named ids fill the range 0..MAX-1 exactly.
                    max = 191;
                }
                else
                {
                    // With a master list, MAX follows its VirtualCount, which is the same bound
                    // CopyFromGDMaster loops to, so it can differ from 191.
                    max = param.VirtualCount();
                }

                return max;
            }
        }

    }


	/// <summary>
	/// Rows live in two forms: list holds serialized rows saved in the asset, and listParam holds
	/// the runtime Param rows that all lookup methods read.
	/// </summary>
	public sealed class HeatNumberTable : ScriptableObject 
	{
		/// <summary>
		/// One row as saved in the asset; its field names mirror Data so that Copy can move each
		/// value across.
		/// </summary>
		[System.Serializable]
		public class ParamSeri
		{
			/// <summary>
			/// KeyLabel and KeyReference are not read by Copy, so they do not reach the runtime
			/// Param rows.
			/// </summary>
			public string KeyLabel;
			public string KeyReference;
			public int no_00;
			public int no_01;
			public int no_02;
			public int no_03;
			public int no_04;
			public int no_05;
			public int no_06;
			public int no_07;
			public int no_08;
			public int no_09;
			public int no_10;
			public int no_11;
			public int no_12;
			public int no_13;
			/// <summary>
			/// The flag is stored as a byte array and is turned into the single sbyte that Data
			/// holds by Util.ConvByteArrayToSbyte inside Copy.
			/// </summary>
			public byte[] delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId;
		}

        /// <summary>
        /// Public and serializable, so Unity fills it from the asset; CopyFromLocal reads only this
        /// list.
        /// </summary>
        public List<ParamSeri> list = new List<ParamSeri>();

		/// <summary>
		/// Private runtime rows; the copy methods clear and rebuild the list instead of appending
		/// to it.
		/// </summary>
		private List<Param> listParam = new List<Param>();

		/// <summary>
		/// Mutable row values; delete_flg and selfId override members of ParamBase, while the other
		/// columns are declared only here.
		/// </summary>
		public class Data : ParamBase
		{
			public Data()
			{
			}
			/// <summary>
			/// Copies through the Param getters, so insert_date and update_date arrive already
			/// passed through Util.ConvProxyChar.
			/// </summary>
			public Data(Param p)
			{
				this.no_00 = p.no_00;
				this.no_01 = p.no_01;
				this.no_02 = p.no_02;
				this.no_03 = p.no_03;
				this.no_04 = p.no_04;
				this.no_05 = p.no_05;
				this.no_06 = p.no_06;
				this.no_07 = p.no_07;
				this.no_08 = p.no_08;
				this.no_09 = p.no_09;
				this.no_10 = p.no_10;
				this.no_11 = p.no_11;
				this.no_12 = p.no_12;
				this.no_13 = p.no_13;
				this.delete_flg = p.delete_flg;
				this.insert_date = p.insert_date;
				this.update_date = p.update_date;
				this.selfId = p.selfId;
			}
			public virtual int no_00 { set; get; }
			public virtual int no_01 { set; get; }
			public virtual int no_02 { set; get; }
			public virtual int no_03 { set; get; }
			public virtual int no_04 { set; get; }
			public virtual int no_05 { set; get; }
			public virtual int no_06 { set; get; }
			public virtual int no_07 { set; get; }
			public virtual int no_08 { set; get; }
			public virtual int no_09 { set; get; }
			public virtual int no_10 { set; get; }
			public virtual int no_11 { set; get; }
			public virtual int no_12 { set; get; }
			public virtual int no_13 { set; get; }
			public override sbyte delete_flg { set; get; }
			public virtual string insert_date { set; get; }
			public virtual string update_date { set; get; }
			public override int selfId { set; get; }
		}

		/// <summary>
		/// Read-only wrapper that forwards every getter to its data field; changing the Data object
		/// changes what every Param sharing it returns.
		/// </summary>
		public class Param
		{
			public Data data;

			/// <summary>
			/// Casts the master entry back to Data; the explicit cast throws InvalidCastException
			/// if src is not a Data at runtime.
			/// </summary>
			public Param(gdMasterParam<Data> src)
			{
				data = (Data)src;
			}

			public Param()
			{
				data = new Data();
			}

			/// <summary>
			/// Shares p's Data reference instead of duplicating it, so both Param objects show
			/// later changes to that Data.
			/// </summary>
			public Param(Param p)
			{
				data = p.data;
			}

			public virtual int no_00 {get {return data.no_00;}}
			public virtual int no_01 {get {return data.no_01;}}
			public virtual int no_02 {get {return data.no_02;}}
			public virtual int no_03 {get {return data.no_03;}}
			public virtual int no_04 {get {return data.no_04;}}
			public virtual int no_05 {get {return data.no_05;}}
			public virtual int no_06 {get {return data.no_06;}}
			public virtual int no_07 {get {return data.no_07;}}
			public virtual int no_08 {get {return data.no_08;}}
			public virtual int no_09 {get {return data.no_09;}}
			public virtual int no_10 {get {return data.no_10;}}
			public virtual int no_11 {get {return data.no_11;}}
			public virtual int no_12 {get {return data.no_12;}}
			public virtual int no_13 {get {return data.no_13;}}
			public virtual sbyte delete_flg {get {return data.delete_flg;}}
			/// <summary>
			/// The date getters run Util.ConvProxyChar on every read instead of returning the
			/// stored string directly.
			/// </summary>
			public virtual string insert_date {get {return Util.ConvProxyChar(data.insert_date);}}
			public virtual string update_date {get {return Util.ConvProxyChar(data.update_date);}}
			public virtual int selfId {get {return data.selfId;}}

			/// <summary>
			/// Lets callers test a Param in a condition such as if (param), which is true only when
			/// the reference is non-null, for example after Item returns null.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return null != b;
			}
		}
		
		private static string assetName = "HeatNumberTable.asset";
		public static string AssetName{ get { return assetName; } }
		
		/// <summary>
		/// Builds a fresh Param whose new Data receives each column from the serialized row; used
		/// only by CopyFromLocal.
		/// </summary>
		private Param Copy( ParamSeri i )
		{
			Param p = new Param();
			p.data.no_00 = i.no_00;
			p.data.no_01 = i.no_01;
			p.data.no_02 = i.no_02;
			p.data.no_03 = i.no_03;
			p.data.no_04 = i.no_04;
			p.data.no_05 = i.no_05;
			p.data.no_06 = i.no_06;
			p.data.no_07 = i.no_07;
			p.data.no_08 = i.no_08;
			p.data.no_09 = i.no_09;
			p.data.no_10 = i.no_10;
			p.data.no_11 = i.no_11;
			p.data.no_12 = i.no_12;
			p.data.no_13 = i.no_13;
			// Converts the one-element byte array into the sbyte flag that Data and Param expose.
			p.data.delete_flg	= Util.ConvByteArrayToSbyte(i.delete_flg);
			p.data.insert_date = Util.ConvProxyChar(i.insert_date);
			p.data.update_date = Util.ConvProxyChar(i.update_date);
			p.data.selfId = i.selfId;
			return p;
		}

		public int Count()
		{
			return listParam.Count;
		}

		/// <summary>
		/// Bounds-checked lookup: for a list of 191 rows, indexes 0..190 return a row, while -1 or
		/// 191 logs an error and returns null instead of throwing.
		/// </summary>
		public Param Item(int index)
		{
			if(index < 0 || listParam.Count <= index) {
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return listParam[index];
		}
		
		/// <summary>
		/// Returns the live internal list, not a copy, so adding or removing through it changes
		/// what Count and Item see.
		/// </summary>
		public List<Param> GetList(){
			return listParam;
		}
		
		/// <summary>
		/// Yields lazily from listParam; if the list is changed mid-enumeration, for example by a
		/// copy method, List&lt;T&gt; throws InvalidOperationException on the next step.
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
            foreach (var data in listParam)
            {
				yield return data;
			}
		}

		/// <summary>
		/// A null list logs a warning and returns before Clear, so the previous listParam contents
		/// stay in place.
		/// </summary>
		public void CopyFromLocal(){
			if ( true == (list == null) )
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}
			// Clearing first makes the result mirror list exactly, in the same order, instead of
			// adding to earlier rows.
			listParam.Clear();		
			
			foreach ( var i in list )
			{
				listParam.Add( Copy( i ) );
			}		
			return;
		}
		
		/// <summary>
		/// Rebuilds listParam with one entry per virtual index of the master parameter list, so row
		/// positions match master indexes.
		/// </summary>
		public void CopyFromGDMaster(){
			gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
			List<Data> masterList = gdMasterData.GetList<Data>();

			// Both lists must exist; if either is null the method warns and returns before Clear,
			// leaving earlier rows intact.
			if ( true == (masterList == null) ||
				 true == (paramList == null) )
			{
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}
			listParam.Clear();		
			
			// Loops over VirtualCount rather than the size of masterList, which allows gaps where
			// MasterItem returns null.
			int max = paramList.VirtualCount();
			for(int num = 0; num < max; num++)
			{
				Data gdM = (Data)gdMasterData.MasterItem<Data>(num);

				//dummy
				if(gdM == null)
				{
					// A null master item becomes a placeholder with selfId set to its index and
					// delete_flg 1; with VirtualCount 191 and item 5 missing, listParam[5] is that
					// placeholder and the list still holds 191 rows.
					gdM = new Data();
					gdM.selfId = num;
					gdM.delete_flg = 1;
				}

				// The Data is cast up to gdMasterParam<Data> only to choose the constructor that
				// stores it as the row's data.
				listParam.Add(new Param((gdMasterParam<Data>)gdM));
			}
			return;
		}
		
		/// <summary>
		/// Refreshes the shared instance reachable through the gdTable singleton; if its HeatNumber
		/// table is null, the method does nothing.
		/// </summary>
		public static void CopyFromGDMasterStatic(){
			if(bsSingleton<gdTable>.Instance.HeatNumber != null)
			{
				bsSingleton<gdTable>.Instance.HeatNumber.CopyFromGDMaster();
			}
		}
	}
}
