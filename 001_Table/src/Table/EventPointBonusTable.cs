/*
 * Holds a master-data table of event point bonus rows as a Unity ScriptableObject asset, plus a
 * class of fixed integer row codes. Serialized rows live in the public list of ParamSeri records.
 * CopyFromLocal turns each one into a Param wrapping a Data object and stores it in a private
 * runtime list. Count, Item, GetList and EnumerateNum read only that runtime list, so they see no
 * rows until CopyFromLocal has run on the loaded asset. Param exposes read-only getters over its
 * Data, and a Data can be rebuilt from a Param or cast from a master record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


namespace Table
{
	/// <summary>
	/// Fixed integer codes where each EVPOINTBONUS_nnn returns nnn plus one, so EVPOINTBONUS_042
	/// gives 43 and EVPOINTBONUS_189 gives 190, leaving 190 named codes between NULL and MAX. Each
	/// getter returns a literal, so nothing is stored and nothing can be changed at runtime.
	/// </summary>
	public sealed class eEventPointBonusTable
	{
		/// <summary>
		/// Zero belongs to NULL, so the named codes start at 1.
		/// </summary>
		public static int NULL { get{ return 0; } }
		public static int EVPOINTBONUS_000 { get{ return 1; } }
		public static int EVPOINTBONUS_001 { get{ return 2; } }
		public static int EVPOINTBONUS_002 { get{ return 3; } }
		public static int EVPOINTBONUS_003 { get{ return 4; } }
		public static int EVPOINTBONUS_004 { get{ return 5; } }
		public static int EVPOINTBONUS_005 { get{ return 6; } }
		public static int EVPOINTBONUS_006 { get{ return 7; } }
		public static int EVPOINTBONUS_007 { get{ return 8; } }
		public static int EVPOINTBONUS_008 { get{ return 9; } }
		public static int EVPOINTBONUS_009 { get{ return 10; } }
		public static int EVPOINTBONUS_010 { get{ return 11; } }
		public static int EVPOINTBONUS_011 { get{ return 12; } }
		public static int EVPOINTBONUS_012 { get{ return 13; } }
		public static int EVPOINTBONUS_013 { get{ return 14; } }
		public static int EVPOINTBONUS_014 { get{ return 15; } }
		public static int EVPOINTBONUS_015 { get{ return 16; } }
		public static int EVPOINTBONUS_016 { get{ return 17; } }
		public static int EVPOINTBONUS_017 { get{ return 18; } }
		public static int EVPOINTBONUS_018 { get{ return 19; } }
		public static int EVPOINTBONUS_019 { get{ return 20; } }
		public static int EVPOINTBONUS_020 { get{ return 21; } }
		public static int EVPOINTBONUS_021 { get{ return 22; } }
		public static int EVPOINTBONUS_022 { get{ return 23; } }
		public static int EVPOINTBONUS_023 { get{ return 24; } }
		public static int EVPOINTBONUS_024 { get{ return 25; } }
		public static int EVPOINTBONUS_025 { get{ return 26; } }
		public static int EVPOINTBONUS_026 { get{ return 27; } }
		public static int EVPOINTBONUS_027 { get{ return 28; } }
		public static int EVPOINTBONUS_028 { get{ return 29; } }
		public static int EVPOINTBONUS_029 { get{ return 30; } }
		public static int EVPOINTBONUS_030 { get{ return 31; } }
		public static int EVPOINTBONUS_031 { get{ return 32; } }
		public static int EVPOINTBONUS_032 { get{ return 33; } }
		public static int EVPOINTBONUS_033 { get{ return 34; } }
		public static int EVPOINTBONUS_034 { get{ return 35; } }
		public static int EVPOINTBONUS_035 { get{ return 36; } }
		public static int EVPOINTBONUS_036 { get{ return 37; } }
		public static int EVPOINTBONUS_037 { get{ return 38; } }
		public static int EVPOINTBONUS_038 { get{ return 39; } }
		public static int EVPOINTBONUS_039 { get{ return 40; } }
		public static int EVPOINTBONUS_040 { get{ return 41; } }
		public static int EVPOINTBONUS_041 { get{ return 42; } }
		public static int EVPOINTBONUS_042 { get{ return 43; } }
		public static int EVPOINTBONUS_043 { get{ return 44; } }
		public static int EVPOINTBONUS_044 { get{ return 45; } }
		public static int EVPOINTBONUS_045 { get{ return 46; } }
		public static int EVPOINTBONUS_046 { get{ return 47; } }
		public static int EVPOINTBONUS_047 { get{ return 48; } }
		public static int EVPOINTBONUS_048 { get{ return 49; } }
		public static int EVPOINTBONUS_049 { get{ return 50; } }
		public static int EVPOINTBONUS_050 { get{ return 51; } }
		public static int EVPOINTBONUS_051 { get{ return 52; } }
		public static int EVPOINTBONUS_052 { get{ return 53; } }
		public static int EVPOINTBONUS_053 { get{ return 54; } }
		public static int EVPOINTBONUS_054 { get{ return 55; } }
		public static int EVPOINTBONUS_055 { get{ return 56; } }
		public static int EVPOINTBONUS_056 { get{ return 57; } }
		public static int EVPOINTBONUS_057 { get{ return 58; } }
		public static int EVPOINTBONUS_058 { get{ return 59; } }
		public static int EVPOINTBONUS_059 { get{ return 60; } }
		public static int EVPOINTBONUS_060 { get{ return 61; } }
		public static int EVPOINTBONUS_061 { get{ return 62; } }
		public static int EVPOINTBONUS_062 { get{ return 63; } }
		public static int EVPOINTBONUS_063 { get{ return 64; } }
		public static int EVPOINTBONUS_064 { get{ return 65; } }
		public static int EVPOINTBONUS_065 { get{ return 66; } }
		public static int EVPOINTBONUS_066 { get{ return 67; } }
		public static int EVPOINTBONUS_067 { get{ return 68; } }
		public static int EVPOINTBONUS_068 { get{ return 69; } }
		public static int EVPOINTBONUS_069 { get{ return 70; } }
		public static int EVPOINTBONUS_070 { get{ return 71; } }
		public static int EVPOINTBONUS_071 { get{ return 72; } }
		public static int EVPOINTBONUS_072 { get{ return 73; } }
		public static int EVPOINTBONUS_073 { get{ return 74; } }
		public static int EVPOINTBONUS_074 { get{ return 75; } }
		public static int EVPOINTBONUS_075 { get{ return 76; } }
		public static int EVPOINTBONUS_076 { get{ return 77; } }
		public static int EVPOINTBONUS_077 { get{ return 78; } }
		public static int EVPOINTBONUS_078 { get{ return 79; } }
		public static int EVPOINTBONUS_079 { get{ return 80; } }
		public static int EVPOINTBONUS_080 { get{ return 81; } }
		public static int EVPOINTBONUS_081 { get{ return 82; } }
		public static int EVPOINTBONUS_082 { get{ return 83; } }
		public static int EVPOINTBONUS_083 { get{ return 84; } }
		public static int EVPOINTBONUS_084 { get{ return 85; } }
		public static int EVPOINTBONUS_085 { get{ return 86; } }
		public static int EVPOINTBONUS_086 { get{ return 87; } }
		public static int EVPOINTBONUS_087 { get{ return 88; } }
		public static int EVPOINTBONUS_088 { get{ return 89; } }
		public static int EVPOINTBONUS_089 { get{ return 90; } }
		public static int EVPOINTBONUS_090 { get{ return 91; } }
		public static int EVPOINTBONUS_091 { get{ return 92; } }
		public static int EVPOINTBONUS_092 { get{ return 93; } }
		public static int EVPOINTBONUS_093 { get{ return 94; } }
		public static int EVPOINTBONUS_094 { get{ return 95; } }
		public static int EVPOINTBONUS_095 { get{ return 96; } }
		public static int EVPOINTBONUS_096 { get{ return 97; } }
		public static int EVPOINTBONUS_097 { get{ return 98; } }
		public static int EVPOINTBONUS_098 { get{ return 99; } }
		public static int EVPOINTBONUS_099 { get{ return 100; } }
		public static int EVPOINTBONUS_100 { get{ return 101; } }
		public static int EVPOINTBONUS_101 { get{ return 102; } }
		public static int EVPOINTBONUS_102 { get{ return 103; } }
		public static int EVPOINTBONUS_103 { get{ return 104; } }
		public static int EVPOINTBONUS_104 { get{ return 105; } }
		public static int EVPOINTBONUS_105 { get{ return 106; } }
		public static int EVPOINTBONUS_106 { get{ return 107; } }
		public static int EVPOINTBONUS_107 { get{ return 108; } }
		public static int EVPOINTBONUS_108 { get{ return 109; } }
		public static int EVPOINTBONUS_109 { get{ return 110; } }
		public static int EVPOINTBONUS_110 { get{ return 111; } }
		public static int EVPOINTBONUS_111 { get{ return 112; } }
		public static int EVPOINTBONUS_112 { get{ return 113; } }
		public static int EVPOINTBONUS_113 { get{ return 114; } }
		public static int EVPOINTBONUS_114 { get{ return 115; } }
		public static int EVPOINTBONUS_115 { get{ return 116; } }
		public static int EVPOINTBONUS_116 { get{ return 117; } }
		public static int EVPOINTBONUS_117 { get{ return 118; } }
		public static int EVPOINTBONUS_118 { get{ return 119; } }
		public static int EVPOINTBONUS_119 { get{ return 120; } }
		public static int EVPOINTBONUS_120 { get{ return 121; } }
		public static int EVPOINTBONUS_121 { get{ return 122; } }
		public static int EVPOINTBONUS_122 { get{ return 123; } }
		public static int EVPOINTBONUS_123 { get{ return 124; } }
		public static int EVPOINTBONUS_124 { get{ return 125; } }
		public static int EVPOINTBONUS_125 { get{ return 126; } }
		public static int EVPOINTBONUS_126 { get{ return 127; } }
		public static int EVPOINTBONUS_127 { get{ return 128; } }
		public static int EVPOINTBONUS_128 { get{ return 129; } }
		public static int EVPOINTBONUS_129 { get{ return 130; } }
		public static int EVPOINTBONUS_130 { get{ return 131; } }
		public static int EVPOINTBONUS_131 { get{ return 132; } }
		public static int EVPOINTBONUS_132 { get{ return 133; } }
		public static int EVPOINTBONUS_133 { get{ return 134; } }
		public static int EVPOINTBONUS_134 { get{ return 135; } }
		public static int EVPOINTBONUS_135 { get{ return 136; } }
		public static int EVPOINTBONUS_136 { get{ return 137; } }
		public static int EVPOINTBONUS_137 { get{ return 138; } }
		public static int EVPOINTBONUS_138 { get{ return 139; } }
		public static int EVPOINTBONUS_139 { get{ return 140; } }
		public static int EVPOINTBONUS_140 { get{ return 141; } }
		public static int EVPOINTBONUS_141 { get{ return 142; } }
		public static int EVPOINTBONUS_142 { get{ return 143; } }
		public static int EVPOINTBONUS_143 { get{ return 144; } }
		public static int EVPOINTBONUS_144 { get{ return 145; } }
		public static int EVPOINTBONUS_145 { get{ return 146; } }
		public static int EVPOINTBONUS_146 { get{ return 147; } }
		public static int EVPOINTBONUS_147 { get{ return 148; } }
		public static int EVPOINTBONUS_148 { get{ return 149; } }
		public static int EVPOINTBONUS_149 { get{ return 150; } }
		public static int EVPOINTBONUS_150 { get{ return 151; } }
		public static int EVPOINTBONUS_151 { get{ return 152; } }
		public static int EVPOINTBONUS_152 { get{ return 153; } }
		public static int EVPOINTBONUS_153 { get{ return 154; } }
		public static int EVPOINTBONUS_154 { get{ return 155; } }
		public static int EVPOINTBONUS_155 { get{ return 156; } }
		public static int EVPOINTBONUS_156 { get{ return 157; } }
		public static int EVPOINTBONUS_157 { get{ return 158; } }
		public static int EVPOINTBONUS_158 { get{ return 159; } }
		public static int EVPOINTBONUS_159 { get{ return 160; } }
		public static int EVPOINTBONUS_160 { get{ return 161; } }
		public static int EVPOINTBONUS_161 { get{ return 162; } }
		public static int EVPOINTBONUS_162 { get{ return 163; } }
		public static int EVPOINTBONUS_163 { get{ return 164; } }
		public static int EVPOINTBONUS_164 { get{ return 165; } }
		public static int EVPOINTBONUS_165 { get{ return 166; } }
		public static int EVPOINTBONUS_166 { get{ return 167; } }
		public static int EVPOINTBONUS_167 { get{ return 168; } }
		public static int EVPOINTBONUS_168 { get{ return 169; } }
		public static int EVPOINTBONUS_169 { get{ return 170; } }
		public static int EVPOINTBONUS_170 { get{ return 171; } }
		public static int EVPOINTBONUS_171 { get{ return 172; } }
		public static int EVPOINTBONUS_172 { get{ return 173; } }
		public static int EVPOINTBONUS_173 { get{ return 174; } }
		public static int EVPOINTBONUS_174 { get{ return 175; } }
		public static int EVPOINTBONUS_175 { get{ return 176; } }
		public static int EVPOINTBONUS_176 { get{ return 177; } }
		public static int EVPOINTBONUS_177 { get{ return 178; } }
		public static int EVPOINTBONUS_178 { get{ return 179; } }
		public static int EVPOINTBONUS_179 { get{ return 180; } }
		public static int EVPOINTBONUS_180 { get{ return 181; } }
		public static int EVPOINTBONUS_181 { get{ return 182; } }
		public static int EVPOINTBONUS_182 { get{ return 183; } }
		public static int EVPOINTBONUS_183 { get{ return 184; } }
		public static int EVPOINTBONUS_184 { get{ return 185; } }
		public static int EVPOINTBONUS_185 { get{ return 186; } }
		public static int EVPOINTBONUS_186 { get{ return 187; } }
		public static int EVPOINTBONUS_187 { get{ return 188; } }
		public static int EVPOINTBONUS_188 { get{ return 189; } }
		public static int EVPOINTBONUS_189 { get{ return 190; } }
		/// <summary>
		/// MAX suits an exclusive upper bound: a loop from 1 while the value is below 191 visits
		/// each named code exactly once.
		/// </summary>
		public static int MAX { get{ return 191; } }
	}
	
	/// <summary>
	/// Unity serializes the public list field into the .asset file, while the private listParam has
	/// no SerializeField and so is not saved; it starts empty on every load.
	/// </summary>
	public sealed class EventPointBonusTable : ScriptableObject
	{
		/// <summary>
		/// Row layout as stored in the asset; [Serializable] lets Unity save these public fields
		/// inside the list. KeyLabel and KeyReference are kept here, but Copy does not carry them
		/// into Data.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			public Int32 event_battle_id;
			public Int32 category;
			public Int32 rank;
			public Int32 add_point;
			public Int32 bonus_rate;
			/// <summary>
			/// The flag is stored as a one-byte array that starts with a single zero byte, and Copy
			/// hands the whole array to Util.ConvByteArrayToSbyte to get the sbyte that Data keeps.
			/// </summary>
			public Byte[] delete_flg = new Byte[1];
			public string insert_date;
			public string update_date;
			public Int32 selfId;
		}
		/// <summary>
		/// Serialized source rows and the only input CopyFromLocal reads; edits here reach
		/// listParam only after the next CopyFromLocal.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		
		/// <summary>
		/// Runtime rows built by CopyFromLocal; every reading method goes through this list, never
		/// through list.
		/// </summary>
		private List<Param> listParam = new List<Param>();
		
		/// <summary>
		/// File name of the asset, exposed read-only through AssetName.
		/// </summary>
		private static string assetName = "EventPointBonusTable.asset";
		public  static string AssetName { get { return assetName; } }
		
		/// <summary>
		/// Builds a fresh Param with its own new Data and copies the serialized fields one by one.
		/// The dates pass through Util.ConvProxyChar here, and the Param getters apply it again on
		/// every read.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			Param work = new Param();
			work.data.event_battle_id = i.event_battle_id;
			work.data.category = i.category;
			work.data.rank = i.rank;
			work.data.add_point = i.add_point;
			work.data.bonus_rate = i.bonus_rate;
			work.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			work.data.insert_date = Util.ConvProxyChar(i.insert_date);
			work.data.update_date = Util.ConvProxyChar(i.update_date);
			work.data.selfId = i.selfId;
			return work;
		}
		
		/// <summary>
		/// Counts converted rows, so it returns 0 before CopyFromLocal even when list already holds
		/// rows.
		/// </summary>
		public int Count()
		{
			return listParam.Count;
		}
		
		/// <summary>
		/// Bounds-checked access: for a table of 3 rows, index 0 to 2 returns the row, while -1 or
		/// 3 logs an error and returns null. Callers can test the result with the implicit bool
		/// conversion on Param.
		/// </summary>
		public Param Item(int index)
		{
			if (index < 0 || listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return listParam[index];
		}
		
		/// <summary>
		/// Returns the internal list itself, not a copy, so adding, removing or clearing through it
		/// changes what Count, Item and EnumerateNum see.
		/// </summary>
		public List<Param> GetList()
		{
			return listParam;
		}

		/// <summary>
		/// Lazy iterator over listParam that yields rows in list order as the caller pulls them.
		/// Changing listParam while such a loop is still running makes the List enumerator throw
		/// InvalidOperationException.
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			foreach (var data in listParam)
			{
				yield return data;
			}
		}

		/// <summary>
		/// Rebuilds listParam from list in the same order. It clears first, so calling it twice
		/// yields one row per source row rather than duplicates.
		/// </summary>
		public void CopyFromLocal()
		{
			// Only a null list stops early, and listParam then keeps whatever it held before. An
			// empty list passes this check, clears listParam and leaves it with zero rows.
			if (list == null)
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}
			listParam.Clear();
			foreach(var i in list)
			{
				listParam.Add(Copy(i));
			}
		}
		
		public void CopyFromGDMaster()
		{
		}

		public static void CopyFromGDMasterStatic()
		{
		}

		/// <summary>
		/// Plain record for one row. It derives from ParamBase and overrides its delete_flg and
		/// selfId, while the other columns are declared here as virtual auto-properties.
		/// </summary>
		public class Data : ParamBase
		{
			/// <summary>
			/// Leaves every column at its default: 0 for numbers and null for the date strings.
			/// Param() and Copy rely on this before filling in fields.
			/// </summary>
			public Data()
			{
			}

			/// <summary>
			/// Builds a separate Data from a Param by reading its getters, so the dates arrive
			/// already passed through Util.ConvProxyChar and the new object shares no state with p.
			/// </summary>
			public Data(Param p)
			{
				this.event_battle_id = p.event_battle_id;
				this.category = p.category;
				this.rank = p.rank;
				this.add_point = p.add_point;
				this.bonus_rate = p.bonus_rate;
				this.delete_flg = p.delete_flg;
				this.insert_date = p.insert_date;
				this.update_date = p.update_date;
				this.selfId = p.selfId;
			}
			
			public virtual Int32 event_battle_id { get; set; } // イベントバトルID(m_event_battle_master.id)
			public virtual Int32 category { get; set; } // 集計カテゴリ
			public virtual Int32 rank { get; set; } // 戦闘別順位
			public virtual Int32 add_point { get; set; } // 加算ポイント値
			public override sbyte delete_flg { get; set; }
			public virtual Int32 bonus_rate { get; set; } // 加算ポイントプレイヤーボーナス(%)
			public virtual String insert_date { get; set; }
			public virtual String update_date { get; set; }
			public override Int32 selfId { get; set; }

		}
		
		/// <summary>
		/// Read-only view over one Data. Values change only through the public data field, which
		/// the getters read again on every access.
		/// </summary>
		public class Param
		{
			public Data	data;
			
			/// <summary>
			/// Keeps the given master record as data by casting it to Data, so no column values are
			/// copied.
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
			/// Shares p's Data object instead of copying it, so a change made through either
			/// Param's data shows in both.
			/// </summary>
			public Param(Param p)
			{
				data = p.data;
			}
			
			public virtual Int32 event_battle_id { get{ return data.event_battle_id; 	} } // イベントバトルID(m_event_battle_master.id)
			public virtual Int32 category { get{ return data.category; 	} } // 集計カテゴリ
			public virtual Int32 rank { get{ return data.rank; 	} } // 戦闘別順位
			public virtual Int32 add_point { get{ return data.add_point; 	} } // 加算ポイント値
			public virtual sbyte delete_flg { get{ return data.delete_flg; 	} }
			public virtual Int32 bonus_rate { get{ return data.bonus_rate; 	} } // 加算ポイントプレイヤーボーナス(%)
			/// <summary>
			/// The conversion runs on each read; its result is not stored.
			/// </summary>
			public virtual String insert_date { get{ return Util.ConvProxyChar(data.insert_date);  } }
			public virtual String update_date { get{ return Util.ConvProxyChar(data.update_date);  } }
			public virtual Int32 selfId { get{ return data.selfId; 	} }
			/// <summary>
			/// Lets callers write if (row) to test for null, for example on the result of Item.
			/// Param has no == overload, so the comparison is by reference.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}
		}
		
	}
}
