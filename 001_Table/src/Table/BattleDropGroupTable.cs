/*
 * Holds battle drop group records that come from a Unity asset, and gives indexed, enumerated and
 * whole-list read access to them. Unity fills the public list field with serialized ParamSeri
 * rows. CopyFromLocal must then run to turn each row into a Param wrapping a Data object, kept in
 * the private listParam. Count, Item, GetList and EnumerateNum read only listParam, so before
 * CopyFromLocal they see an empty table. A companion class exposes named integer values running
 * from 0 to 214.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Table
{
	/// <summary>
	/// Named integer values laid out like an enum. NULL is 0, each BATTLEDROPGROUPTABLE_nnn returns
	/// nnn plus one (so _000 is 1 and _212 is 213), and MAX is 214, one past the last named entry.
	/// These are static read-only properties, not const fields, so they are not constant
	/// expressions and cannot be used as switch case labels or attribute arguments.
	/// </summary>
	public sealed class eBattleDropGroupTable
	{
		/// <summary>
		/// Zero sits apart from every named entry, so a default-initialized int reads as NULL here.
		/// </summary>
		public static int NULL						{ get { return 0; } }
		public static int BATTLEDROPGROUPTABLE_000	{ get { return 1; } }
		public static int BATTLEDROPGROUPTABLE_001	{ get { return 2; } }
		public static int BATTLEDROPGROUPTABLE_002	{ get { return 3; } }
		public static int BATTLEDROPGROUPTABLE_003	{ get { return 4; } }
		public static int BATTLEDROPGROUPTABLE_004	{ get { return 5; } }
		public static int BATTLEDROPGROUPTABLE_005	{ get { return 6; } }
		public static int BATTLEDROPGROUPTABLE_006	{ get { return 7; } }
		public static int BATTLEDROPGROUPTABLE_007	{ get { return 8; } }
		public static int BATTLEDROPGROUPTABLE_008	{ get { return 9; } }
		public static int BATTLEDROPGROUPTABLE_009	{ get { return 10; } }
		public static int BATTLEDROPGROUPTABLE_010	{ get { return 11; } }
		public static int BATTLEDROPGROUPTABLE_011	{ get { return 12; } }
		public static int BATTLEDROPGROUPTABLE_012	{ get { return 13; } }
		public static int BATTLEDROPGROUPTABLE_013	{ get { return 14; } }
		public static int BATTLEDROPGROUPTABLE_014	{ get { return 15; } }
		public static int BATTLEDROPGROUPTABLE_015	{ get { return 16; } }
		public static int BATTLEDROPGROUPTABLE_016	{ get { return 17; } }
		public static int BATTLEDROPGROUPTABLE_017	{ get { return 18; } }
		public static int BATTLEDROPGROUPTABLE_018	{ get { return 19; } }
		public static int BATTLEDROPGROUPTABLE_019	{ get { return 20; } }
		public static int BATTLEDROPGROUPTABLE_020	{ get { return 21; } }
		public static int BATTLEDROPGROUPTABLE_021	{ get { return 22; } }
		public static int BATTLEDROPGROUPTABLE_022	{ get { return 23; } }
		public static int BATTLEDROPGROUPTABLE_023	{ get { return 24; } }
		public static int BATTLEDROPGROUPTABLE_024	{ get { return 25; } }
		public static int BATTLEDROPGROUPTABLE_025	{ get { return 26; } }
		public static int BATTLEDROPGROUPTABLE_026	{ get { return 27; } }
		public static int BATTLEDROPGROUPTABLE_027	{ get { return 28; } }
		public static int BATTLEDROPGROUPTABLE_028	{ get { return 29; } }
		public static int BATTLEDROPGROUPTABLE_029	{ get { return 30; } }
		public static int BATTLEDROPGROUPTABLE_030	{ get { return 31; } }
		public static int BATTLEDROPGROUPTABLE_031	{ get { return 32; } }
		public static int BATTLEDROPGROUPTABLE_032	{ get { return 33; } }
		public static int BATTLEDROPGROUPTABLE_033	{ get { return 34; } }
		public static int BATTLEDROPGROUPTABLE_034	{ get { return 35; } }
		public static int BATTLEDROPGROUPTABLE_035	{ get { return 36; } }
		public static int BATTLEDROPGROUPTABLE_036	{ get { return 37; } }
		public static int BATTLEDROPGROUPTABLE_037	{ get { return 38; } }
		public static int BATTLEDROPGROUPTABLE_038	{ get { return 39; } }
		public static int BATTLEDROPGROUPTABLE_039	{ get { return 40; } }
		public static int BATTLEDROPGROUPTABLE_040	{ get { return 41; } }
		public static int BATTLEDROPGROUPTABLE_041	{ get { return 42; } }
		public static int BATTLEDROPGROUPTABLE_042	{ get { return 43; } }
		public static int BATTLEDROPGROUPTABLE_043	{ get { return 44; } }
		public static int BATTLEDROPGROUPTABLE_044	{ get { return 45; } }
		public static int BATTLEDROPGROUPTABLE_045	{ get { return 46; } }
		public static int BATTLEDROPGROUPTABLE_046	{ get { return 47; } }
		public static int BATTLEDROPGROUPTABLE_047	{ get { return 48; } }
		public static int BATTLEDROPGROUPTABLE_048	{ get { return 49; } }
		public static int BATTLEDROPGROUPTABLE_049	{ get { return 50; } }
		public static int BATTLEDROPGROUPTABLE_050	{ get { return 51; } }
		public static int BATTLEDROPGROUPTABLE_051	{ get { return 52; } }
		public static int BATTLEDROPGROUPTABLE_052	{ get { return 53; } }
		public static int BATTLEDROPGROUPTABLE_053	{ get { return 54; } }
		public static int BATTLEDROPGROUPTABLE_054	{ get { return 55; } }
		public static int BATTLEDROPGROUPTABLE_055	{ get { return 56; } }
		public static int BATTLEDROPGROUPTABLE_056	{ get { return 57; } }
		public static int BATTLEDROPGROUPTABLE_057	{ get { return 58; } }
		public static int BATTLEDROPGROUPTABLE_058	{ get { return 59; } }
		public static int BATTLEDROPGROUPTABLE_059	{ get { return 60; } }
		public static int BATTLEDROPGROUPTABLE_060	{ get { return 61; } }
		public static int BATTLEDROPGROUPTABLE_061	{ get { return 62; } }
		public static int BATTLEDROPGROUPTABLE_062	{ get { return 63; } }
		public static int BATTLEDROPGROUPTABLE_063	{ get { return 64; } }
		public static int BATTLEDROPGROUPTABLE_064	{ get { return 65; } }
		public static int BATTLEDROPGROUPTABLE_065	{ get { return 66; } }
		public static int BATTLEDROPGROUPTABLE_066	{ get { return 67; } }
		public static int BATTLEDROPGROUPTABLE_067	{ get { return 68; } }
		public static int BATTLEDROPGROUPTABLE_068	{ get { return 69; } }
		public static int BATTLEDROPGROUPTABLE_069	{ get { return 70; } }
		public static int BATTLEDROPGROUPTABLE_070	{ get { return 71; } }
		public static int BATTLEDROPGROUPTABLE_071	{ get { return 72; } }
		public static int BATTLEDROPGROUPTABLE_072	{ get { return 73; } }
		public static int BATTLEDROPGROUPTABLE_073	{ get { return 74; } }
		public static int BATTLEDROPGROUPTABLE_074	{ get { return 75; } }
		public static int BATTLEDROPGROUPTABLE_075	{ get { return 76; } }
		public static int BATTLEDROPGROUPTABLE_076	{ get { return 77; } }
		public static int BATTLEDROPGROUPTABLE_077	{ get { return 78; } }
		public static int BATTLEDROPGROUPTABLE_078	{ get { return 79; } }
		public static int BATTLEDROPGROUPTABLE_079	{ get { return 80; } }
		public static int BATTLEDROPGROUPTABLE_080	{ get { return 81; } }
		public static int BATTLEDROPGROUPTABLE_081	{ get { return 82; } }
		public static int BATTLEDROPGROUPTABLE_082	{ get { return 83; } }
		public static int BATTLEDROPGROUPTABLE_083	{ get { return 84; } }
		public static int BATTLEDROPGROUPTABLE_084	{ get { return 85; } }
		public static int BATTLEDROPGROUPTABLE_085	{ get { return 86; } }
		public static int BATTLEDROPGROUPTABLE_086	{ get { return 87; } }
		public static int BATTLEDROPGROUPTABLE_087	{ get { return 88; } }
		public static int BATTLEDROPGROUPTABLE_088	{ get { return 89; } }
		public static int BATTLEDROPGROUPTABLE_089	{ get { return 90; } }
		public static int BATTLEDROPGROUPTABLE_090	{ get { return 91; } }
		public static int BATTLEDROPGROUPTABLE_091	{ get { return 92; } }
		public static int BATTLEDROPGROUPTABLE_092	{ get { return 93; } }
		public static int BATTLEDROPGROUPTABLE_093	{ get { return 94; } }
		public static int BATTLEDROPGROUPTABLE_094	{ get { return 95; } }
		public static int BATTLEDROPGROUPTABLE_095	{ get { return 96; } }
		public static int BATTLEDROPGROUPTABLE_096	{ get { return 97; } }
		public static int BATTLEDROPGROUPTABLE_097	{ get { return 98; } }
		public static int BATTLEDROPGROUPTABLE_098	{ get { return 99; } }
		public static int BATTLEDROPGROUPTABLE_099	{ get { return 100; } }
		public static int BATTLEDROPGROUPTABLE_100	{ get { return 101; } }
		public static int BATTLEDROPGROUPTABLE_101	{ get { return 102; } }
		public static int BATTLEDROPGROUPTABLE_102	{ get { return 103; } }
		public static int BATTLEDROPGROUPTABLE_103	{ get { return 104; } }
		public static int BATTLEDROPGROUPTABLE_104	{ get { return 105; } }
		public static int BATTLEDROPGROUPTABLE_105	{ get { return 106; } }
		public static int BATTLEDROPGROUPTABLE_106	{ get { return 107; } }
		public static int BATTLEDROPGROUPTABLE_107	{ get { return 108; } }
		public static int BATTLEDROPGROUPTABLE_108	{ get { return 109; } }
		public static int BATTLEDROPGROUPTABLE_109	{ get { return 110; } }
		public static int BATTLEDROPGROUPTABLE_110	{ get { return 111; } }
		public static int BATTLEDROPGROUPTABLE_111	{ get { return 112; } }
		public static int BATTLEDROPGROUPTABLE_112	{ get { return 113; } }
		public static int BATTLEDROPGROUPTABLE_113	{ get { return 114; } }
		public static int BATTLEDROPGROUPTABLE_114	{ get { return 115; } }
		public static int BATTLEDROPGROUPTABLE_115	{ get { return 116; } }
		public static int BATTLEDROPGROUPTABLE_116	{ get { return 117; } }
		public static int BATTLEDROPGROUPTABLE_117	{ get { return 118; } }
		public static int BATTLEDROPGROUPTABLE_118	{ get { return 119; } }
		public static int BATTLEDROPGROUPTABLE_119	{ get { return 120; } }
		public static int BATTLEDROPGROUPTABLE_120	{ get { return 121; } }
		public static int BATTLEDROPGROUPTABLE_121	{ get { return 122; } }
		public static int BATTLEDROPGROUPTABLE_122	{ get { return 123; } }
		public static int BATTLEDROPGROUPTABLE_123	{ get { return 124; } }
		public static int BATTLEDROPGROUPTABLE_124	{ get { return 125; } }
		public static int BATTLEDROPGROUPTABLE_125	{ get { return 126; } }
		public static int BATTLEDROPGROUPTABLE_126	{ get { return 127; } }
		public static int BATTLEDROPGROUPTABLE_127	{ get { return 128; } }
		public static int BATTLEDROPGROUPTABLE_128	{ get { return 129; } }
		public static int BATTLEDROPGROUPTABLE_129	{ get { return 130; } }
		public static int BATTLEDROPGROUPTABLE_130	{ get { return 131; } }
		public static int BATTLEDROPGROUPTABLE_131	{ get { return 132; } }
		public static int BATTLEDROPGROUPTABLE_132	{ get { return 133; } }
		public static int BATTLEDROPGROUPTABLE_133	{ get { return 134; } }
		public static int BATTLEDROPGROUPTABLE_134	{ get { return 135; } }
		public static int BATTLEDROPGROUPTABLE_135	{ get { return 136; } }
		public static int BATTLEDROPGROUPTABLE_136	{ get { return 137; } }
		public static int BATTLEDROPGROUPTABLE_137	{ get { return 138; } }
		public static int BATTLEDROPGROUPTABLE_138	{ get { return 139; } }
		public static int BATTLEDROPGROUPTABLE_139	{ get { return 140; } }
		public static int BATTLEDROPGROUPTABLE_140	{ get { return 141; } }
		public static int BATTLEDROPGROUPTABLE_141	{ get { return 142; } }
		public static int BATTLEDROPGROUPTABLE_142	{ get { return 143; } }
		public static int BATTLEDROPGROUPTABLE_143	{ get { return 144; } }
		public static int BATTLEDROPGROUPTABLE_144	{ get { return 145; } }
		public static int BATTLEDROPGROUPTABLE_145	{ get { return 146; } }
		public static int BATTLEDROPGROUPTABLE_146	{ get { return 147; } }
		public static int BATTLEDROPGROUPTABLE_147	{ get { return 148; } }
		public static int BATTLEDROPGROUPTABLE_148	{ get { return 149; } }
		public static int BATTLEDROPGROUPTABLE_149	{ get { return 150; } }
		public static int BATTLEDROPGROUPTABLE_150	{ get { return 151; } }
		public static int BATTLEDROPGROUPTABLE_151	{ get { return 152; } }
		public static int BATTLEDROPGROUPTABLE_152	{ get { return 153; } }
		public static int BATTLEDROPGROUPTABLE_153	{ get { return 154; } }
		public static int BATTLEDROPGROUPTABLE_154	{ get { return 155; } }
		public static int BATTLEDROPGROUPTABLE_155	{ get { return 156; } }
		public static int BATTLEDROPGROUPTABLE_156	{ get { return 157; } }
		public static int BATTLEDROPGROUPTABLE_157	{ get { return 158; } }
		public static int BATTLEDROPGROUPTABLE_158	{ get { return 159; } }
		public static int BATTLEDROPGROUPTABLE_159	{ get { return 160; } }
		public static int BATTLEDROPGROUPTABLE_160	{ get { return 161; } }
		public static int BATTLEDROPGROUPTABLE_161	{ get { return 162; } }
		public static int BATTLEDROPGROUPTABLE_162	{ get { return 163; } }
		public static int BATTLEDROPGROUPTABLE_163	{ get { return 164; } }
		public static int BATTLEDROPGROUPTABLE_164	{ get { return 165; } }
		public static int BATTLEDROPGROUPTABLE_165	{ get { return 166; } }
		public static int BATTLEDROPGROUPTABLE_166	{ get { return 167; } }
		public static int BATTLEDROPGROUPTABLE_167	{ get { return 168; } }
		public static int BATTLEDROPGROUPTABLE_168	{ get { return 169; } }
		public static int BATTLEDROPGROUPTABLE_169	{ get { return 170; } }
		public static int BATTLEDROPGROUPTABLE_170	{ get { return 171; } }
		public static int BATTLEDROPGROUPTABLE_171	{ get { return 172; } }
		public static int BATTLEDROPGROUPTABLE_172	{ get { return 173; } }
		public static int BATTLEDROPGROUPTABLE_173	{ get { return 174; } }
		public static int BATTLEDROPGROUPTABLE_174	{ get { return 175; } }
		public static int BATTLEDROPGROUPTABLE_175	{ get { return 176; } }
		public static int BATTLEDROPGROUPTABLE_176	{ get { return 177; } }
		public static int BATTLEDROPGROUPTABLE_177	{ get { return 178; } }
		public static int BATTLEDROPGROUPTABLE_178	{ get { return 179; } }
		public static int BATTLEDROPGROUPTABLE_179	{ get { return 180; } }
		public static int BATTLEDROPGROUPTABLE_180	{ get { return 181; } }
		public static int BATTLEDROPGROUPTABLE_181	{ get { return 182; } }
		public static int BATTLEDROPGROUPTABLE_182	{ get { return 183; } }
		public static int BATTLEDROPGROUPTABLE_183	{ get { return 184; } }
		public static int BATTLEDROPGROUPTABLE_184	{ get { return 185; } }
		public static int BATTLEDROPGROUPTABLE_185	{ get { return 186; } }
		public static int BATTLEDROPGROUPTABLE_186	{ get { return 187; } }
		public static int BATTLEDROPGROUPTABLE_187	{ get { return 188; } }
		public static int BATTLEDROPGROUPTABLE_188	{ get { return 189; } }
		public static int BATTLEDROPGROUPTABLE_189	{ get { return 190; } }
		public static int BATTLEDROPGROUPTABLE_190	{ get { return 191; } }
		public static int BATTLEDROPGROUPTABLE_191	{ get { return 192; } }
		public static int BATTLEDROPGROUPTABLE_192	{ get { return 193; } }
		public static int BATTLEDROPGROUPTABLE_193	{ get { return 194; } }
		public static int BATTLEDROPGROUPTABLE_194	{ get { return 195; } }
		public static int BATTLEDROPGROUPTABLE_195	{ get { return 196; } }
		public static int BATTLEDROPGROUPTABLE_196	{ get { return 197; } }
		public static int BATTLEDROPGROUPTABLE_197	{ get { return 198; } }
		public static int BATTLEDROPGROUPTABLE_198	{ get { return 199; } }
		public static int BATTLEDROPGROUPTABLE_199	{ get { return 200; } }
		public static int BATTLEDROPGROUPTABLE_200	{ get { return 201; } }
		public static int BATTLEDROPGROUPTABLE_201	{ get { return 202; } }
		public static int BATTLEDROPGROUPTABLE_202	{ get { return 203; } }
		public static int BATTLEDROPGROUPTABLE_203	{ get { return 204; } }
		public static int BATTLEDROPGROUPTABLE_204	{ get { return 205; } }
		public static int BATTLEDROPGROUPTABLE_205	{ get { return 206; } }
		public static int BATTLEDROPGROUPTABLE_206	{ get { return 207; } }
		public static int BATTLEDROPGROUPTABLE_207	{ get { return 208; } }
		public static int BATTLEDROPGROUPTABLE_208	{ get { return 209; } }
		public static int BATTLEDROPGROUPTABLE_209	{ get { return 210; } }
		public static int BATTLEDROPGROUPTABLE_210	{ get { return 211; } }
		public static int BATTLEDROPGROUPTABLE_211	{ get { return 212; } }
		public static int BATTLEDROPGROUPTABLE_212	{ get { return 213; } }
		/// <summary>
		/// MAX equals the number of values below it (NULL plus 213 entries), so a loop from 1 while
		/// below MAX visits each named entry exactly once.
		/// </summary>
		public static int MAX						{ get { return 214; } }
	}

	/// <summary>
	/// Being a ScriptableObject, this table is stored as a Unity asset whose file name AssetName
	/// reports. The serialized rows in list and the runtime Param objects in listParam are separate
	/// lists that only CopyFromLocal links.
	/// </summary>
	public sealed class BattleDropGroupTable : ScriptableObject
	{
		/// <summary>
		/// One row in the form Unity serializes, since public fields of a [Serializable] class are
		/// written into the asset. Copy carries only delete_flg and selfId into a Param; KeyLabel
		/// and KeyReference stay on the row.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
			public String		KeyLabel;					/* キー：ラベル名 */

			public String		KeyReference;				/* キー：参照 */

			/// <summary>
			/// Stored as a one-element byte array and turned into a single sbyte by
			/// Table.Util.ConvByteArrayToSbyte during Copy. A row created in code starts with one
			/// zero byte.
			/// </summary>
			public byte[]	delete_flg = new byte[1];/* 削除フラグ */

			public int	selfId;						/* 自己参照 */
		}

		/// <summary>
		/// Runtime record. delete_flg and selfId override members declared by ParamBase, so code
		/// holding a ParamBase reads the values set here.
		/// </summary>
		public class Data : ParamBase
		{
			public Data()
			{
			}

			/// <summary>
			/// Reads values through p's properties, which read p.data. The result is a separate
			/// Data object holding the same two values as p's record.
			/// </summary>
			public Data(Param p)
			{
				delete_flg			= p.delete_flg;
				selfId			= p.selfId;
			}

			public override sbyte delete_flg { get; set; }
			public override int selfId { get; set; }
		}

		/// <summary>
		/// Read-only view over a Data object. Callers read delete_flg and selfId through it, while
		/// the table writes through the public data field.
		/// </summary>
		public class Param
		{
			/// <summary>
			/// Casts the given master parameter to Data and stores the result as data.
			/// </summary>
			public Param(gdMasterParam<Data> src)
			{
				data = (Data) src;
			}

			/// <summary>
			/// Starts with a fresh Data whose two values hold their defaults of 0; Copy uses this
			/// constructor and then fills data.
			/// </summary>
			public Param()
			{
				data = new Data();
			}

			/// <summary>
			/// Shares p's Data object instead of copying it. Data is a class, so both Params point
			/// at one record, and a change made through either data field shows in both.
			/// </summary>
			public Param(Param p)
			{
				data = p.data;
			}

			public Data					data;
			/// <summary>
			/// Virtual, so a derived Param can supply values without going through data.
			/// </summary>
			public virtual sbyte delete_flg	{ get { return data.delete_flg; } }
			public virtual int selfId	{ get { return data.selfId; } }
			/// <summary>
			/// Lets a Param be tested as a condition: if (param) is true for any non-null instance.
			/// This pairs with Item returning null for a bad index.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return (null != b);
			}
		}

		public static string AssetName
		{
			get { return BattleDropGroupTable.assetName; }
		}

		/// <summary>
		/// Filled by Unity when the asset loads, and public so the serializer writes and reads it.
		/// Edits to it have no effect on lookups until CopyFromLocal runs again.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();

		private static string assetName = "BattleDropGroupTable.asset";
		/// <summary>
		/// The list every read method uses, built from list by CopyFromLocal.
		/// </summary>
		private List<Param> listParam = new List<Param>();

		/// <summary>
		/// Builds one Param from one serialized row, converting the delete flag from its byte-array
		/// form. For example, a row with selfId 7 yields a Param whose selfId is 7.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			Param p = new Param();

			p.data.delete_flg = Table.Util.ConvByteArrayToSbyte(	i.delete_flg);

			p.data.selfId = i.selfId;

			return p;
		}

		/// <summary>
		/// Counts converted records, not serialized rows, so it stays 0 until CopyFromLocal has
		/// run, even when list holds rows.
		/// </summary>
		public int Count()
		{
			return this.listParam.Count;
		}

		/// <summary>
		/// Valid indexes run from 0 to Count minus 1. With 3 records, index 3 or -1 passes a
		/// message naming the index to NativeLog.nPrintE and returns null instead of throwing.
		/// </summary>
		public Param Item(int index)
		{
			if(index < 0 || this.listParam.Count <= index) {
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}

			return this.listParam[index];
		}

		/// <summary>
		/// Hands back the internal list itself, so adding, removing or reordering through the
		/// result changes what Count, Item and EnumerateNum see.
		/// </summary>
		public List<Param> GetList()
		{
			return this.listParam;
		}

		/// <summary>
		/// Yields records lazily in list order. Because it walks listParam with foreach, any change
		/// to that list during iteration, such as a CopyFromLocal call, makes List's enumerator
		/// throw InvalidOperationException on the next step.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
		{
			foreach(Param data in this.listParam) {
				yield return data;
			}
		}

		/// <summary>
		/// Rebuilds listParam from list with one Param per row in the same order, so index i in
		/// Item matches row i in list.
		/// </summary>
		public void CopyFromLocal()
		{
			// A null list passes a warning to NativeLog.nPrintW and returns early, leaving
			// listParam with whatever it held before. An empty list is not caught here and goes on
			// to clear listParam, leaving Count at 0.
			if(null == this.list) {
				NativeLog.nPrintW("CopyFromLocal list null or empty.");

				return;
			}

			// Clearing first keeps repeated calls from appending a second copy of every record.
			this.listParam.Clear();
			foreach(ParamSeri i in this.list) {
				this.listParam.Add(Copy(i));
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
