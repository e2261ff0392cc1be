/*
 * Holds the reward-group IDs as fixed integers and a Unity ScriptableObject table that turns its
 * serialized rows into read-only wrappers. Rows arrive in `list` as ParamSeri records.
 * CopyFromLocal rebuilds the private listParam by passing each row through Copy, which builds a
 * Param around a new Data object. Count, Item, GetList and EnumerateNum all read listParam. Until
 * CopyFromLocal has run, they see an empty table.
 */
namespace Table
{
	/// <summary>
	/// Each property returns a fixed integer, and the values run in order without gaps. NULL is 0,
	/// TEST_REWARD is 1, and REWARD_GROUP_001 to REWARD_GROUP_175 are 2 to 176. So a group's value
	/// is its number plus one: REWARD_GROUP_010 returns 11.
	/// </summary>
	public sealed class eAchievementRewardGroupTable
	{
		/// <summary>
		/// Every member is static, so an instance carries no state and is not needed to read any
		/// value.
		/// </summary>
		public eAchievementRewardGroupTable() {}

		public static int NULL { get { return 0;}}
		public static int TEST_REWARD { get { return 1;}}
		public static int REWARD_GROUP_001 { get { return 2;}}
		public static int REWARD_GROUP_002 { get { return 3;}}
		public static int REWARD_GROUP_003 { get { return 4;}}
		public static int REWARD_GROUP_004 { get { return 5;}}
		public static int REWARD_GROUP_005 { get { return 6;}}
		public static int REWARD_GROUP_006 { get { return 7;}}
		public static int REWARD_GROUP_007 { get { return 8;}}
		public static int REWARD_GROUP_008 { get { return 9;}}
		public static int REWARD_GROUP_009 { get { return 10;}}
		public static int REWARD_GROUP_010 { get { return 11;}}
		public static int REWARD_GROUP_011 { get { return 12;}}
		public static int REWARD_GROUP_012 { get { return 13;}}
		public static int REWARD_GROUP_013 { get { return 14;}}
		public static int REWARD_GROUP_014 { get { return 15;}}
		public static int REWARD_GROUP_015 { get { return 16;}}
		public static int REWARD_GROUP_016 { get { return 17;}}
		public static int REWARD_GROUP_017 { get { return 18;}}
		public static int REWARD_GROUP_018 { get { return 19;}}
		public static int REWARD_GROUP_019 { get { return 20;}}
		public static int REWARD_GROUP_020 { get { return 21;}}
		public static int REWARD_GROUP_021 { get { return 22;}}
		public static int REWARD_GROUP_022 { get { return 23;}}
		public static int REWARD_GROUP_023 { get { return 24;}}
		public static int REWARD_GROUP_024 { get { return 25;}}
		public static int REWARD_GROUP_025 { get { return 26;}}
		public static int REWARD_GROUP_026 { get { return 27;}}
		public static int REWARD_GROUP_027 { get { return 28;}}
		public static int REWARD_GROUP_028 { get { return 29;}}
		public static int REWARD_GROUP_029 { get { return 30;}}
		public static int REWARD_GROUP_030 { get { return 31;}}
		public static int REWARD_GROUP_031 { get { return 32;}}
		public static int REWARD_GROUP_032 { get { return 33;}}
		public static int REWARD_GROUP_033 { get { return 34;}}
		public static int REWARD_GROUP_034 { get { return 35;}}
		public static int REWARD_GROUP_035 { get { return 36;}}
		public static int REWARD_GROUP_036 { get { return 37;}}
		public static int REWARD_GROUP_037 { get { return 38;}}
		public static int REWARD_GROUP_038 { get { return 39;}}
		public static int REWARD_GROUP_039 { get { return 40;}}
		public static int REWARD_GROUP_040 { get { return 41;}}
		public static int REWARD_GROUP_041 { get { return 42;}}
		public static int REWARD_GROUP_042 { get { return 43;}}
		public static int REWARD_GROUP_043 { get { return 44;}}
		public static int REWARD_GROUP_044 { get { return 45;}}
		public static int REWARD_GROUP_045 { get { return 46;}}
		public static int REWARD_GROUP_046 { get { return 47;}}
		public static int REWARD_GROUP_047 { get { return 48;}}
		public static int REWARD_GROUP_048 { get { return 49;}}
		public static int REWARD_GROUP_049 { get { return 50;}}
		public static int REWARD_GROUP_050 { get { return 51;}}
		public static int REWARD_GROUP_051 { get { return 52;}}
		public static int REWARD_GROUP_052 { get { return 53;}}
		public static int REWARD_GROUP_053 { get { return 54;}}
		public static int REWARD_GROUP_054 { get { return 55;}}
		public static int REWARD_GROUP_055 { get { return 56;}}
		public static int REWARD_GROUP_056 { get { return 57;}}
		public static int REWARD_GROUP_057 { get { return 58;}}
		public static int REWARD_GROUP_058 { get { return 59;}}
		public static int REWARD_GROUP_059 { get { return 60;}}
		public static int REWARD_GROUP_060 { get { return 61;}}
		public static int REWARD_GROUP_061 { get { return 62;}}
		public static int REWARD_GROUP_062 { get { return 63;}}
		public static int REWARD_GROUP_063 { get { return 64;}}
		public static int REWARD_GROUP_064 { get { return 65;}}
		public static int REWARD_GROUP_065 { get { return 66;}}
		public static int REWARD_GROUP_066 { get { return 67;}}
		public static int REWARD_GROUP_067 { get { return 68;}}
		public static int REWARD_GROUP_068 { get { return 69;}}
		public static int REWARD_GROUP_069 { get { return 70;}}
		public static int REWARD_GROUP_070 { get { return 71;}}
		public static int REWARD_GROUP_071 { get { return 72;}}
		public static int REWARD_GROUP_072 { get { return 73;}}
		public static int REWARD_GROUP_073 { get { return 74;}}
		public static int REWARD_GROUP_074 { get { return 75;}}
		public static int REWARD_GROUP_075 { get { return 76;}}
		public static int REWARD_GROUP_076 { get { return 77;}}
		public static int REWARD_GROUP_077 { get { return 78;}}
		public static int REWARD_GROUP_078 { get { return 79;}}
		public static int REWARD_GROUP_079 { get { return 80;}}
		public static int REWARD_GROUP_080 { get { return 81;}}
		public static int REWARD_GROUP_081 { get { return 82;}}
		public static int REWARD_GROUP_082 { get { return 83;}}
		public static int REWARD_GROUP_083 { get { return 84;}}
		public static int REWARD_GROUP_084 { get { return 85;}}
		public static int REWARD_GROUP_085 { get { return 86;}}
		public static int REWARD_GROUP_086 { get { return 87;}}
		public static int REWARD_GROUP_087 { get { return 88;}}
		public static int REWARD_GROUP_088 { get { return 89;}}
		public static int REWARD_GROUP_089 { get { return 90;}}
		public static int REWARD_GROUP_090 { get { return 91;}}
		public static int REWARD_GROUP_091 { get { return 92;}}
		public static int REWARD_GROUP_092 { get { return 93;}}
		public static int REWARD_GROUP_093 { get { return 94;}}
		public static int REWARD_GROUP_094 { get { return 95;}}
		public static int REWARD_GROUP_095 { get { return 96;}}
		public static int REWARD_GROUP_096 { get { return 97;}}
		public static int REWARD_GROUP_097 { get { return 98;}}
		public static int REWARD_GROUP_098 { get { return 99;}}
		public static int REWARD_GROUP_099 { get { return 100;}}
		public static int REWARD_GROUP_100 { get { return 101;}}
		public static int REWARD_GROUP_101 { get { return 102;}}
		public static int REWARD_GROUP_102 { get { return 103;}}
		public static int REWARD_GROUP_103 { get { return 104;}}
		public static int REWARD_GROUP_104 { get { return 105;}}
		public static int REWARD_GROUP_105 { get { return 106;}}
		public static int REWARD_GROUP_106 { get { return 107;}}
		public static int REWARD_GROUP_107 { get { return 108;}}
		public static int REWARD_GROUP_108 { get { return 109;}}
		public static int REWARD_GROUP_109 { get { return 110;}}
		public static int REWARD_GROUP_110 { get { return 111;}}
		public static int REWARD_GROUP_111 { get { return 112;}}
		public static int REWARD_GROUP_112 { get { return 113;}}
		public static int REWARD_GROUP_113 { get { return 114;}}
		public static int REWARD_GROUP_114 { get { return 115;}}
		public static int REWARD_GROUP_115 { get { return 116;}}
		public static int REWARD_GROUP_116 { get { return 117;}}
		public static int REWARD_GROUP_117 { get { return 118;}}
		public static int REWARD_GROUP_118 { get { return 119;}}
		public static int REWARD_GROUP_119 { get { return 120;}}
		public static int REWARD_GROUP_120 { get { return 121;}}
		public static int REWARD_GROUP_121 { get { return 122;}}
		public static int REWARD_GROUP_122 { get { return 123;}}
		public static int REWARD_GROUP_123 { get { return 124;}}
		public static int REWARD_GROUP_124 { get { return 125;}}
		public static int REWARD_GROUP_125 { get { return 126;}}
		public static int REWARD_GROUP_126 { get { return 127;}}
		public static int REWARD_GROUP_127 { get { return 128;}}
		public static int REWARD_GROUP_128 { get { return 129;}}
		public static int REWARD_GROUP_129 { get { return 130;}}
		public static int REWARD_GROUP_130 { get { return 131;}}
		public static int REWARD_GROUP_131 { get { return 132;}}
		public static int REWARD_GROUP_132 { get { return 133;}}
		public static int REWARD_GROUP_133 { get { return 134;}}
		public static int REWARD_GROUP_134 { get { return 135;}}
		public static int REWARD_GROUP_135 { get { return 136;}}
		public static int REWARD_GROUP_136 { get { return 137;}}
		public static int REWARD_GROUP_137 { get { return 138;}}
		public static int REWARD_GROUP_138 { get { return 139;}}
		public static int REWARD_GROUP_139 { get { return 140;}}
		public static int REWARD_GROUP_140 { get { return 141;}}
		public static int REWARD_GROUP_141 { get { return 142;}}
		public static int REWARD_GROUP_142 { get { return 143;}}
		public static int REWARD_GROUP_143 { get { return 144;}}
		public static int REWARD_GROUP_144 { get { return 145;}}
		public static int REWARD_GROUP_145 { get { return 146;}}
		public static int REWARD_GROUP_146 { get { return 147;}}
		public static int REWARD_GROUP_147 { get { return 148;}}
		public static int REWARD_GROUP_148 { get { return 149;}}
		public static int REWARD_GROUP_149 { get { return 150;}}
		public static int REWARD_GROUP_150 { get { return 151;}}
		public static int REWARD_GROUP_151 { get { return 152;}}
		public static int REWARD_GROUP_152 { get { return 153;}}
		public static int REWARD_GROUP_153 { get { return 154;}}
		public static int REWARD_GROUP_154 { get { return 155;}}
		public static int REWARD_GROUP_155 { get { return 156;}}
		public static int REWARD_GROUP_156 { get { return 157;}}
		public static int REWARD_GROUP_157 { get { return 158;}}
		public static int REWARD_GROUP_158 { get { return 159;}}
		public static int REWARD_GROUP_159 { get { return 160;}}
		public static int REWARD_GROUP_160 { get { return 161;}}
		public static int REWARD_GROUP_161 { get { return 162;}}
		public static int REWARD_GROUP_162 { get { return 163;}}
		public static int REWARD_GROUP_163 { get { return 164;}}
		public static int REWARD_GROUP_164 { get { return 165;}}
		public static int REWARD_GROUP_165 { get { return 166;}}
		public static int REWARD_GROUP_166 { get { return 167;}}
		public static int REWARD_GROUP_167 { get { return 168;}}
		public static int REWARD_GROUP_168 { get { return 169;}}
		public static int REWARD_GROUP_169 { get { return 170;}}
		public static int REWARD_GROUP_170 { get { return 171;}}
		public static int REWARD_GROUP_171 { get { return 172;}}
		public static int REWARD_GROUP_172 { get { return 173;}}
		public static int REWARD_GROUP_173 { get { return 174;}}
		public static int REWARD_GROUP_174 { get { return 175;}}
		public static int REWARD_GROUP_175 { get { return 176;}}
		/// <summary>
		/// MAX is 177, one above the largest named value (176). The named values 0 to 176 are
		/// exactly those for which `value &lt; MAX` holds.
		/// </summary>
		public static int MAX { get { return 177;}}
	}

}

namespace Table
{
	/// <summary>
	/// アチーブメント報酬グループエクセル
	/// </summary>
	public sealed class AchievementRewardGroupTable : UnityEngine.ScriptableObject
	{
		/// <summary>
		/// パラメータリスト
		/// </summary>
		public System.Collections.Generic.List<ParamSeri> list = new System.Collections.Generic.List<ParamSeri>(); 

		/// <summary>
		/// パラメータクラス
		/// </summary>
		[System.Serializable]
		public class ParamSeri
		{
			/// <summary>
			/// 管理用キーラベル
			/// </summary>
			public string KeyLabel;
			/// <summary>
			/// Copy does not carry this field or KeyLabel into Param, so they exist only on the
			/// serialized row.
			/// </summary>
			public string KeyReference;

			/// <summary>
			/// 報酬グループ名
			/// </summary>
			public string name;

			/// <summary>
			/// 削除フラグ
			/// </summary>
			public byte[] delete_flg = new byte[1];

			/// <summary>
			/// 登録日
			/// </summary>
			public string insert_date;

			/// <summary>
			/// アップデート日
			/// </summary>
			public string update_date;

			/// <summary>
			/// 自動採番ID
			/// </summary>
			public int selfId;
		}

		/// <summary>
		/// Mutable holder behind each Param. Copy writes its fields once, and Param's getters read
		/// from it on every access.
		/// </summary>
		public class Data : ParamBase
		{
			public Data() {}
			/// <summary>
			/// Reads through Param's getters, so name and the two dates arrive already passed
			/// through Util.ConvProxyChar. delete_flg and selfId are copied as they are.
			/// </summary>
			public Data( Param p )
			{
				name = p.name;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}

			/// <summary>
			/// 報酬グループ名
			/// </summary>
			public virtual string name{ get; set; }

			/// <summary>
			/// 削除フラグ
			/// </summary>
			public override sbyte delete_flg{ get; set; }

			/// <summary>
			/// 登録日
			/// </summary>
			public virtual string insert_date{ get; set; }

			/// <summary>
			/// アップデート日
			/// </summary>
			public virtual string update_date{ get; set; }

			/// <summary>
			/// 自動採番ID
			/// </summary>
			public override int selfId{ get; set; }
		}

		/// <summary>
		/// File name of the asset for this table. The static AssetName property below exposes it
		/// read-only.
		/// </summary>
		private static string assetName = "AchievementRewardGroupTable.asset";

		public static string AssetName
		{
			get{ return assetName; }
		}


		/// <summary>
		/// Starts empty, and only CopyFromLocal fills it. Item indexes into it and Count reports
		/// its size.
		/// </summary>
		private System.Collections.Generic.List<Param> listParam = new System.Collections.Generic.List<Param>(); 

		/// <summary>
		/// Read-only view over one Data instance. It has no setters, and each getter reads the
		/// current Data field, so a later change to that Data shows on the next read.
		/// </summary>
		public class Param
		{
			public Data data;

			/// <summary>
			/// Stores the result of converting src to Data as this wrapper's backing object.
			/// </summary>
			public Param( gdMasterParam<Data> src )
			{
				data = (Data)src;
			}

			/// <summary>
			/// Gives the wrapper a fresh, empty Data, which Copy then fills field by field.
			/// </summary>
			public Param()
			{
				data = new Data();
			}

			/// <summary>
			/// Shares p's Data object rather than duplicating it, so both wrappers read the same
			/// fields.
			/// </summary>
			public Param( Param p )
			{
				data = p.data;
			}

			/// <summary>
			/// 報酬グループ名
			/// </summary>
			public virtual string name
			{
				// Util.ConvProxyChar runs on every read and the result is not cached. The same
				// applies to insert_date and update_date below.
				get{ return Util.ConvProxyChar( data.name ); }
			}

			/// <summary>
			/// 削除フラグ
			/// </summary>
			public virtual sbyte delete_flg
			{
				get{ return data.delete_flg; }
			}

			/// <summary>
			/// 登録日
			/// </summary>
			public virtual string insert_date
			{
				get{ return Util.ConvProxyChar( data.insert_date ); }
			}

			/// <summary>
			/// アップデート日
			/// </summary>
			public virtual string update_date
			{
				get{ return Util.ConvProxyChar( data.update_date ); }
			}

			/// <summary>
			/// 自動採番ID
			/// </summary>
			public virtual int selfId
			{
				get{ return data.selfId; }
			}

			/// <summary>
			/// Lets callers write `if (param)` as a null test, for example on the null that Item
			/// returns for a bad index. `null == b` is a reference comparison because Param defines
			/// no == operator.
			/// </summary>
			public static implicit operator bool( Param b )
			{
				return !(null == b);
			}
		}

		/// <summary>
		/// Builds one Param from one serialized row. The string fields go through
		/// Util.ConvProxyChar and the byte-array flag becomes a single sbyte. selfId is copied
		/// directly.
		/// </summary>
		private Param Copy( ParamSeri i )
		{
			Param w = new Param();

			w.data.name = Util.ConvProxyChar( i.name );
			// The serialized field starts as a one-element byte array. Util.ConvByteArrayToSbyte
			// reduces it to the single sbyte that Data.delete_flg holds.
			w.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
			w.data.insert_date = Util.ConvProxyChar( i.insert_date );
			w.data.update_date = Util.ConvProxyChar( i.update_date );
			w.data.selfId = i.selfId;

			return w;
		}

		public int Count()
		{
			return listParam.Count;
		}

		/// <summary>
		/// Checks both bounds before indexing. With 3 rows, index -1 or 3 logs an error and returns
		/// null instead of throwing, while 0 to 2 return the stored Param.
		/// </summary>
		public Param Item( int index )
		{
			if ( index < 0 || listParam.Count <= index )
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index );
				return null;
			}

			return listParam[index];
		}

		/// <summary>
		/// Returns the internal list itself, not a copy. Adding, removing or clearing through it
		/// changes what Count and Item see.
		/// </summary>
		public System.Collections.Generic.List<Param> GetList()
		{
			return listParam;
		}

		/// <summary>
		/// Yields lazily from listParam. Changing that list (for example through GetList) while a
		/// loop is still consuming this sequence makes List's enumerator throw
		/// InvalidOperationException.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
		{
			foreach ( var data in listParam )
			{
				yield return data;
			}
		}

		/// <summary>
		/// Rebuilds listParam from the serialized `list`. If `list` is null, it logs a warning and
		/// returns, leaving listParam as it was. An empty `list` clears listParam to zero rows.
		/// </summary>
		public void CopyFromLocal()
		{
			if ( list == null )
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			// Clearing first makes the call repeatable. Running it twice over 5 rows leaves 5
			// entries, not 10, and replaces the previous Param objects with new ones.
			listParam.Clear();

			foreach ( var i in list )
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
