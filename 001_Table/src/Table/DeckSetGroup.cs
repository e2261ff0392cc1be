/*
 * Defines integer codes for deck acquisition groups and a Unity ScriptableObject that stores the
 * rows of that table. Rows are serialized in the public list of ParamSeri. CopyFromLocal must run
 * before any lookup: it turns each row into a Param wrapping a Data object and fills the private
 * listParam that Count, Item, GetList and EnumerateNum read. Text fields pass through
 * Util.ConvProxyChar and the one-byte delete flag through Util.ConvByteArrayToSbyte on the way in.
 * Both master-data copy methods have empty bodies, so the serialized asset is the only data source
 * here.
 */
namespace Table
{
	/// <summary>
	/// デッキ入手方法種別へのコードマクロ
	/// </summary>
	public sealed class eDeckSetGroup
	{
		/// <summary>
		/// Codes run without gaps from 0 here up to 92, each property one above the previous; zero
		/// is the NULL code.
		/// </summary>
		public static int NULL { get { return 0; } }
		public static int Test { get { return 1; } }
		public static int Normal { get { return 2; } }
		public static int HighNormal { get { return 3; } }
		public static int Rare { get { return 4; } }
		public static int SuperRare { get { return 5; } }
		public static int SpecialSuperRare { get { return 6; } }
		public static int LegendRare { get { return 7; } }
		public static int DeckSetGroup_000 { get { return 8; } }
		public static int DeckSetGroup_001 { get { return 9; } }
		public static int DeckSetGroup_002 { get { return 10; } }
		public static int DeckSetGroup_003 { get { return 11; } }
		public static int DeckSetGroup_004 { get { return 12; } }
		public static int DeckSetGroup_005 { get { return 13; } }
		public static int DeckSetGroup_006 { get { return 14; } }
		public static int DeckSetGroup_007 { get { return 15; } }
		public static int DeckSetGroup_008 { get { return 16; } }
		public static int DeckSetGroup_009 { get { return 17; } }
		public static int DeckSetGroup_010 { get { return 18; } }
		public static int DeckSetGroup_011 { get { return 19; } }
		public static int DeckSetGroup_012 { get { return 20; } }
		public static int DeckSetGroup_013 { get { return 21; } }
		public static int DeckSetGroup_014 { get { return 22; } }
		public static int DeckSetGroup_015 { get { return 23; } }
		public static int DeckSetGroup_016 { get { return 24; } }
		public static int DeckSetGroup_017 { get { return 25; } }
		public static int DeckSetGroup_018 { get { return 26; } }
		public static int DeckSetGroup_019 { get { return 27; } }
		public static int DeckSetGroup_020 { get { return 28; } }
		public static int DeckSetGroup_021 { get { return 29; } }
		public static int DeckSetGroup_022 { get { return 30; } }
		public static int DeckSetGroup_023 { get { return 31; } }
		public static int DeckSetGroup_024 { get { return 32; } }
		public static int DeckSetGroup_025 { get { return 33; } }
		public static int DeckSetGroup_026 { get { return 34; } }
		public static int DeckSetGroup_027 { get { return 35; } }
		public static int DeckSetGroup_028 { get { return 36; } }
		public static int DeckSetGroup_029 { get { return 37; } }
		public static int DeckSetGroup_030 { get { return 38; } }
		public static int DeckSetGroup_031 { get { return 39; } }
		public static int DeckSetGroup_032 { get { return 40; } }
		public static int DeckSetGroup_033 { get { return 41; } }
		public static int DeckSetGroup_034 { get { return 42; } }
		public static int DeckSetGroup_035 { get { return 43; } }
		public static int DeckSetGroup_036 { get { return 44; } }
		public static int DeckSetGroup_037 { get { return 45; } }
		public static int DeckSetGroup_038 { get { return 46; } }
		public static int DeckSetGroup_039 { get { return 47; } }
		public static int DeckSetGroup_040 { get { return 48; } }
		public static int DeckSetGroup_041 { get { return 49; } }
		public static int DeckSetGroup_042 { get { return 50; } }
		public static int DeckSetGroup_043 { get { return 51; } }
		public static int DeckSetGroup_044 { get { return 52; } }
		public static int DeckSetGroup_045 { get { return 53; } }
		public static int DeckSetGroup_046 { get { return 54; } }
		public static int DeckSetGroup_047 { get { return 55; } }
		public static int DeckSetGroup_048 { get { return 56; } }
		public static int DeckSetGroup_049 { get { return 57; } }
		public static int DeckSetGroup_050 { get { return 58; } }
		public static int DeckSetGroup_051 { get { return 59; } }
		public static int DeckSetGroup_052 { get { return 60; } }
		public static int DeckSetGroup_053 { get { return 61; } }
		public static int DeckSetGroup_054 { get { return 62; } }
		public static int DeckSetGroup_055 { get { return 63; } }
		public static int DeckSetGroup_056 { get { return 64; } }
		public static int DeckSetGroup_057 { get { return 65; } }
		public static int DeckSetGroup_058 { get { return 66; } }
		public static int DeckSetGroup_059 { get { return 67; } }
		public static int DeckSetGroup_060 { get { return 68; } }
		public static int DeckSetGroup_061 { get { return 69; } }
		public static int DeckSetGroup_062 { get { return 70; } }
		public static int DeckSetGroup_063 { get { return 71; } }
		public static int DeckSetGroup_064 { get { return 72; } }
		public static int DeckSetGroup_065 { get { return 73; } }
		public static int DeckSetGroup_066 { get { return 74; } }
		public static int DeckSetGroup_067 { get { return 75; } }
		public static int DeckSetGroup_068 { get { return 76; } }
		public static int DeckSetGroup_069 { get { return 77; } }
		public static int DeckSetGroup_070 { get { return 78; } }
		public static int DeckSetGroup_071 { get { return 79; } }
		public static int DeckSetGroup_072 { get { return 80; } }
		public static int DeckSetGroup_073 { get { return 81; } }
		public static int DeckSetGroup_074 { get { return 82; } }
		public static int DeckSetGroup_075 { get { return 83; } }
		public static int DeckSetGroup_076 { get { return 84; } }
		public static int DeckSetGroup_077 { get { return 85; } }
		public static int DeckSetGroup_078 { get { return 86; } }
		public static int DeckSetGroup_079 { get { return 87; } }
		public static int DeckSetGroup_080 { get { return 88; } }
		public static int DeckSetGroup_081 { get { return 89; } }
		public static int DeckSetGroup_082 { get { return 90; } }
		public static int DeckSetGroup_083 { get { return 91; } }
		public static int DeckSetGroup_084 { get { return 92; } }
		/// <summary>
		/// MAX is one past the last code (DeckSetGroup_084 is 92), so it works as an exclusive
		/// upper bound; a loop from 0 to MAX - 1 visits all 93 values.
		/// </summary>
		public static int MAX { get { return 93; } }
	}
	/// <summary>
	/// デッキ入手方法種別
	/// </summary>
	public sealed class DeckSetGroup : UnityEngine.ScriptableObject
	{
		/// <summary> アセットのファイル名 </summary>
		private static string assetName = "DeckSetGroup.asset";
		/// <summary> アセットのファイル名 </summary>
		public static string AssetName
		{
			get
			{
				// Only the file name is returned; where the asset is loaded from is up to the
				// caller.
				return DeckSetGroup.assetName;
			}
		}

		/// <summary> デッキ入手方法種別 </summary>
		[System.Serializable]
		public class ParamSeri
		{
			/// <summary>
			/// KeyLabel and KeyReference are serialized with the row, but Copy does not carry them
			/// into Data.
			/// </summary>
			public string KeyLabel;
			public string KeyReference;
			public string name;
			/// <summary>
			/// Stored as a one-element byte array and turned into an sbyte by
			/// Util.ConvByteArrayToSbyte when the row is copied.
			/// </summary>
			public byte[] delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId;
		};

		/// <summary> デッキ入手方法種別 </summary>
		public class Data : ParamBase
		{
			public Data(){}
			/// <summary>
			/// Reads through Param's getters, so name and the two date strings pass through
			/// Util.ConvProxyChar again rather than being taken straight from p.data.
			/// </summary>
			public Data( Param p )
			{
				name = p.name;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}

			public virtual string name{ get; set; }
			/// <summary>
			/// delete_flg and selfId override ParamBase members, while the string properties are
			/// new virtual ones.
			/// </summary>
			public override sbyte delete_flg{ get; set; }
			public virtual string insert_date{ get; set; }
			public virtual string update_date{ get; set; }
			public override int selfId{ get; set; }
		};

		/// <summary> デッキ入手方法種別 </summary>
		public class Param
		{
			public Data data;
			
			/// <summary>
			/// The cast result itself becomes data, so this Param wraps the given object rather
			/// than a copy of it.
			/// </summary>
			public Param( gdMasterParam<Data> src ){ data = (Data)src; }
			public Param(){ data = new Data(); }
			
			/// <summary>
			/// Shares p's Data instance, so a change made through one Param's data is seen by the
			/// other.
			/// </summary>
			public Param( Param p ){ data = p.data; }

			/// <summary>
			/// Each string getter converts on every read, on top of the conversion Copy already
			/// applied to the stored value.
			/// </summary>
			public virtual string name{ get{ return Util.ConvProxyChar( data.name ); } }
			public virtual sbyte delete_flg{ get{ return data.delete_flg; } }
			public virtual string insert_date{ get{ return Util.ConvProxyChar( data.insert_date ); } }
			public virtual string update_date{ get{ return Util.ConvProxyChar( data.update_date ); } }
			public virtual int selfId{ get{ return data.selfId; } }

			/// <summary>
			/// Lets callers write if (param); a null reference, such as the one Item returns for a
			/// bad index, tests false.
			/// </summary>
			public static implicit operator bool( Param b ){ return ( null == b ) ? false : true; }
		}

		/// <summary>
		/// Public so Unity serializes it into the asset; lookups only see it after CopyFromLocal
		/// converts it into listParam.
		/// </summary>
		public System.Collections.Generic.List<ParamSeri> list = new System.Collections.Generic.List<ParamSeri>();
		private System.Collections.Generic.List<Param> listParam = new System.Collections.Generic.List<Param>();

		/// <summary>
		/// Builds a fresh Param with its own Data, so entries in listParam share no state with the
		/// serialized rows.
		/// </summary>
		private Param Copy( ParamSeri i )
		{
			Param tData = new Param();
			tData.data.name = Util.ConvProxyChar(i.name);
			tData.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			tData.data.insert_date = Util.ConvProxyChar(i.insert_date);
			tData.data.update_date = Util.ConvProxyChar(i.update_date);
			tData.data.selfId = i.selfId;
			return tData;
		}
		
		public int Count()
		{
			return listParam.Count; 
		}
		/// <summary>
		/// An out-of-range index, for example 5 when Count() is 5, logs an error and returns null
		/// instead of throwing.
		/// </summary>
		public Param Item( int index )
		{
			if ( index < 0 || listParam.Count <= index )
			{ NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index ); return null; }
			return listParam[ index ]; 
		}
		public System.Collections.Generic.List<Param> GetList()
		{
			// Returns the internal list itself, so adding or removing through it changes what
			// Count and Item see.
			return listParam; 
		}
		public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
		{
			// Items are produced lazily as the caller iterates, and changing listParam mid-loop
			// makes the List<T> enumerator throw InvalidOperationException.
			foreach ( var data in listParam ){ yield return data; }
		}
		public void CopyFromLocal()
		{
			// A null list only logs a warning and leaves any previously built listParam in place;
			// an empty list passes this check and ends with listParam cleared.
			if ( null == list ){
				NativeLog.nPrintW( "CopyFromLocal list null or empty." );
				return;
			}

			// Clearing first makes repeated calls rebuild the list rather than append to it, so
			// rows are not duplicated.
			listParam.Clear();

			foreach ( var sData in list ){
				listParam.Add( Copy( sData ) );
			}            
		}

		
		// デッキ入手方法種別はマスタデータが存在しません。	
		public void CopyFromGDMaster(){}
		/// <summary>
		/// Like the instance method above it, this does nothing.
		/// </summary>
		public static void CopyFromGDMasterStatic(){}
	}
}
