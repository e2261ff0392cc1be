/*
 * Item ids are fixed integers returned by static properties, and item rows live in a Unity
 * ScriptableObject that fills a runtime list, listParam, along one of two paths. CopyFromLocal
 * converts the ParamSeri rows serialized in the asset's public list. CopyFromGDMaster instead
 * pulls Data objects from gdMasterData and pads any missing index with a placeholder. Count, Item,
 * GetList and EnumerateNum read only listParam, so one of the copy methods has to run first or the
 * table reads as empty. Param wraps a Data object and exposes its fields through getters only.
 */
namespace Table
{
	/// <summary>
	/// Every property here returns a literal except MAX, whose value depends on whatever master
	/// data is loaded when it is read.
	/// </summary>
	public sealed class eItemTable
	{
		public static int NULL { get { return 0; } }
		public static int VIRTUAL_CURRENCY { get { return 1; } }
		public static int GOLD { get { return 2; } }
		public static int FRIEND_POINT { get { return 3; } }
		/// <summary>
		/// REVOLUTION_MATERIAL_0000 through _0023 occupy ids 4 to 27, so within this run the id is
		/// the suffix plus 4; for example _0010 gives 14.
		/// </summary>
		public static int REVOLUTION_MATERIAL_0000 { get { return 4; } }
		public static int REVOLUTION_MATERIAL_0001 { get { return 5; } }
		public static int REVOLUTION_MATERIAL_0002 { get { return 6; } }
		public static int REVOLUTION_MATERIAL_0003 { get { return 7; } }
		public static int REVOLUTION_MATERIAL_0004 { get { return 8; } }
		public static int REVOLUTION_MATERIAL_0005 { get { return 9; } }
		public static int REVOLUTION_MATERIAL_0006 { get { return 10; } }
		public static int REVOLUTION_MATERIAL_0007 { get { return 11; } }
		public static int REVOLUTION_MATERIAL_0008 { get { return 12; } }
		public static int REVOLUTION_MATERIAL_0009 { get { return 13; } }
		public static int REVOLUTION_MATERIAL_0010 { get { return 14; } }
		public static int REVOLUTION_MATERIAL_0011 { get { return 15; } }
		public static int REVOLUTION_MATERIAL_0012 { get { return 16; } }
		public static int REVOLUTION_MATERIAL_0013 { get { return 17; } }
		public static int REVOLUTION_MATERIAL_0014 { get { return 18; } }
		public static int REVOLUTION_MATERIAL_0015 { get { return 19; } }
		public static int REVOLUTION_MATERIAL_0016 { get { return 20; } }
		public static int REVOLUTION_MATERIAL_0017 { get { return 21; } }
		public static int REVOLUTION_MATERIAL_0018 { get { return 22; } }
		public static int REVOLUTION_MATERIAL_0019 { get { return 23; } }
		public static int REVOLUTION_MATERIAL_0020 { get { return 24; } }
		public static int REVOLUTION_MATERIAL_0021 { get { return 25; } }
		public static int REVOLUTION_MATERIAL_0022 { get { return 26; } }
		public static int REVOLUTION_MATERIAL_0023 { get { return 27; } }
		/// <summary>
		/// RELEASE_MATERIAL_0000 through _0016 take ids 28 to 44, which is 17 entries; for example
		/// _0005 is 28 + 5 = 33.
		/// </summary>
		public static int RELEASE_MATERIAL_0000 { get { return 28; } }
		public static int RELEASE_MATERIAL_0001 { get { return 29; } }
		public static int RELEASE_MATERIAL_0002 { get { return 30; } }
		public static int RELEASE_MATERIAL_0003 { get { return 31; } }
		public static int RELEASE_MATERIAL_0004 { get { return 32; } }
		public static int RELEASE_MATERIAL_0005 { get { return 33; } }
		public static int RELEASE_MATERIAL_0006 { get { return 34; } }
		public static int RELEASE_MATERIAL_0007 { get { return 35; } }
		public static int RELEASE_MATERIAL_0008 { get { return 36; } }
		public static int RELEASE_MATERIAL_0009 { get { return 37; } }
		public static int RELEASE_MATERIAL_0010 { get { return 38; } }
		public static int RELEASE_MATERIAL_0011 { get { return 39; } }
		public static int RELEASE_MATERIAL_0012 { get { return 40; } }
		public static int RELEASE_MATERIAL_0013 { get { return 41; } }
		public static int RELEASE_MATERIAL_0014 { get { return 42; } }
		public static int RELEASE_MATERIAL_0015 { get { return 43; } }
		public static int RELEASE_MATERIAL_0016 { get { return 44; } }
		/// <summary>
		/// QUEST_MATERIAL_0000 through _0004 take ids 45 to 49.
		/// </summary>
		public static int QUEST_MATERIAL_0000 { get { return 45; } }
		public static int QUEST_MATERIAL_0001 { get { return 46; } }
		public static int QUEST_MATERIAL_0002 { get { return 47; } }
		public static int QUEST_MATERIAL_0003 { get { return 48; } }
		public static int QUEST_MATERIAL_0004 { get { return 49; } }
		/// <summary>
		/// RESULT_BOX_0000 through _0007 take ids 50 to 57.
		/// </summary>
		public static int RESULT_BOX_0000 { get { return 50; } }
		public static int RESULT_BOX_0001 { get { return 51; } }
		public static int RESULT_BOX_0002 { get { return 52; } }
		public static int RESULT_BOX_0003 { get { return 53; } }
		public static int RESULT_BOX_0004 { get { return 54; } }
		public static int RESULT_BOX_0005 { get { return 55; } }
		public static int RESULT_BOX_0006 { get { return 56; } }
		public static int RESULT_BOX_0007 { get { return 57; } }
		/// <summary>
		/// RESULT_UNIT names have no underscore before the digits, unlike their neighbours, and
		/// take ids 58 to 61.
		/// </summary>
		public static int RESULT_UNIT0000 { get { return 58; } }
		public static int RESULT_UNIT0001 { get { return 59; } }
		public static int RESULT_UNIT0002 { get { return 60; } }
		public static int RESULT_UNIT0003 { get { return 61; } }
		/// <summary>
		/// DECK_BOARD numbering starts at 0001, not 0000, so the id is 61 plus the suffix: _0001 is
		/// 62 and _0005 is 66.
		/// </summary>
		public static int DECK_BOARD_0001 { get { return 62; } }
		public static int DECK_BOARD_0002 { get { return 63; } }
		public static int DECK_BOARD_0003 { get { return 64; } }
		public static int DECK_BOARD_0004 { get { return 65; } }
		public static int DECK_BOARD_0005 { get { return 66; } }
		/// <summary>
		/// Five blocks of 32 entries follow, each numbered 0000 to 0031 after a one-letter tag: F
		/// starts at 67, T at 99, W at 131, L at 163 and D at 195. Within a block the id is the
		/// start plus the suffix, so QUEST_ITEM_T0010 is 99 + 10 = 109 and QUEST_ITEM_D0031 is 195
		/// + 31 = 226.
		/// </summary>
		public static int QUEST_ITEM_F0000 { get { return 67; } }
		public static int QUEST_ITEM_F0001 { get { return 68; } }
		public static int QUEST_ITEM_F0002 { get { return 69; } }
		public static int QUEST_ITEM_F0003 { get { return 70; } }
		public static int QUEST_ITEM_F0004 { get { return 71; } }
		public static int QUEST_ITEM_F0005 { get { return 72; } }
		public static int QUEST_ITEM_F0006 { get { return 73; } }
		public static int QUEST_ITEM_F0007 { get { return 74; } }
		public static int QUEST_ITEM_F0008 { get { return 75; } }
		public static int QUEST_ITEM_F0009 { get { return 76; } }
		public static int QUEST_ITEM_F0010 { get { return 77; } }
		public static int QUEST_ITEM_F0011 { get { return 78; } }
		public static int QUEST_ITEM_F0012 { get { return 79; } }
		public static int QUEST_ITEM_F0013 { get { return 80; } }
		public static int QUEST_ITEM_F0014 { get { return 81; } }
		public static int QUEST_ITEM_F0015 { get { return 82; } }
		public static int QUEST_ITEM_F0016 { get { return 83; } }
		public static int QUEST_ITEM_F0017 { get { return 84; } }
		public static int QUEST_ITEM_F0018 { get { return 85; } }
		public static int QUEST_ITEM_F0019 { get { return 86; } }
		public static int QUEST_ITEM_F0020 { get { return 87; } }
		public static int QUEST_ITEM_F0021 { get { return 88; } }
		public static int QUEST_ITEM_F0022 { get { return 89; } }
		public static int QUEST_ITEM_F0023 { get { return 90; } }
		public static int QUEST_ITEM_F0024 { get { return 91; } }
		public static int QUEST_ITEM_F0025 { get { return 92; } }
		public static int QUEST_ITEM_F0026 { get { return 93; } }
		public static int QUEST_ITEM_F0027 { get { return 94; } }
		public static int QUEST_ITEM_F0028 { get { return 95; } }
		public static int QUEST_ITEM_F0029 { get { return 96; } }
		public static int QUEST_ITEM_F0030 { get { return 97; } }
		public static int QUEST_ITEM_F0031 { get { return 98; } }
		public static int QUEST_ITEM_T0000 { get { return 99; } }
		public static int QUEST_ITEM_T0001 { get { return 100; } }
		public static int QUEST_ITEM_T0002 { get { return 101; } }
		public static int QUEST_ITEM_T0003 { get { return 102; } }
		public static int QUEST_ITEM_T0004 { get { return 103; } }
		public static int QUEST_ITEM_T0005 { get { return 104; } }
		public static int QUEST_ITEM_T0006 { get { return 105; } }
		public static int QUEST_ITEM_T0007 { get { return 106; } }
		public static int QUEST_ITEM_T0008 { get { return 107; } }
		public static int QUEST_ITEM_T0009 { get { return 108; } }
		public static int QUEST_ITEM_T0010 { get { return 109; } }
		public static int QUEST_ITEM_T0011 { get { return 110; } }
		public static int QUEST_ITEM_T0012 { get { return 111; } }
		public static int QUEST_ITEM_T0013 { get { return 112; } }
		public static int QUEST_ITEM_T0014 { get { return 113; } }
		public static int QUEST_ITEM_T0015 { get { return 114; } }
		public static int QUEST_ITEM_T0016 { get { return 115; } }
		public static int QUEST_ITEM_T0017 { get { return 116; } }
		public static int QUEST_ITEM_T0018 { get { return 117; } }
		public static int QUEST_ITEM_T0019 { get { return 118; } }
		public static int QUEST_ITEM_T0020 { get { return 119; } }
		public static int QUEST_ITEM_T0021 { get { return 120; } }
		public static int QUEST_ITEM_T0022 { get { return 121; } }
		public static int QUEST_ITEM_T0023 { get { return 122; } }
		public static int QUEST_ITEM_T0024 { get { return 123; } }
		public static int QUEST_ITEM_T0025 { get { return 124; } }
		public static int QUEST_ITEM_T0026 { get { return 125; } }
		public static int QUEST_ITEM_T0027 { get { return 126; } }
		public static int QUEST_ITEM_T0028 { get { return 127; } }
		public static int QUEST_ITEM_T0029 { get { return 128; } }
		public static int QUEST_ITEM_T0030 { get { return 129; } }
		public static int QUEST_ITEM_T0031 { get { return 130; } }
		public static int QUEST_ITEM_W0000 { get { return 131; } }
		public static int QUEST_ITEM_W0001 { get { return 132; } }
		public static int QUEST_ITEM_W0002 { get { return 133; } }
		public static int QUEST_ITEM_W0003 { get { return 134; } }
		public static int QUEST_ITEM_W0004 { get { return 135; } }
		public static int QUEST_ITEM_W0005 { get { return 136; } }
		public static int QUEST_ITEM_W0006 { get { return 137; } }
		public static int QUEST_ITEM_W0007 { get { return 138; } }
		public static int QUEST_ITEM_W0008 { get { return 139; } }
		public static int QUEST_ITEM_W0009 { get { return 140; } }
		public static int QUEST_ITEM_W0010 { get { return 141; } }
		public static int QUEST_ITEM_W0011 { get { return 142; } }
		public static int QUEST_ITEM_W0012 { get { return 143; } }
		public static int QUEST_ITEM_W0013 { get { return 144; } }
		public static int QUEST_ITEM_W0014 { get { return 145; } }
		public static int QUEST_ITEM_W0015 { get { return 146; } }
		public static int QUEST_ITEM_W0016 { get { return 147; } }
		public static int QUEST_ITEM_W0017 { get { return 148; } }
		public static int QUEST_ITEM_W0018 { get { return 149; } }
		public static int QUEST_ITEM_W0019 { get { return 150; } }
		public static int QUEST_ITEM_W0020 { get { return 151; } }
		public static int QUEST_ITEM_W0021 { get { return 152; } }
		public static int QUEST_ITEM_W0022 { get { return 153; } }
		public static int QUEST_ITEM_W0023 { get { return 154; } }
		public static int QUEST_ITEM_W0024 { get { return 155; } }
		public static int QUEST_ITEM_W0025 { get { return 156; } }
		public static int QUEST_ITEM_W0026 { get { return 157; } }
		public static int QUEST_ITEM_W0027 { get { return 158; } }
		public static int QUEST_ITEM_W0028 { get { return 159; } }
		public static int QUEST_ITEM_W0029 { get { return 160; } }
		public static int QUEST_ITEM_W0030 { get { return 161; } }
		public static int QUEST_ITEM_W0031 { get { return 162; } }
		public static int QUEST_ITEM_L0000 { get { return 163; } }
		public static int QUEST_ITEM_L0001 { get { return 164; } }
		public static int QUEST_ITEM_L0002 { get { return 165; } }
		public static int QUEST_ITEM_L0003 { get { return 166; } }
		public static int QUEST_ITEM_L0004 { get { return 167; } }
		public static int QUEST_ITEM_L0005 { get { return 168; } }
		public static int QUEST_ITEM_L0006 { get { return 169; } }
		public static int QUEST_ITEM_L0007 { get { return 170; } }
		public static int QUEST_ITEM_L0008 { get { return 171; } }
		public static int QUEST_ITEM_L0009 { get { return 172; } }
		public static int QUEST_ITEM_L0010 { get { return 173; } }
		public static int QUEST_ITEM_L0011 { get { return 174; } }
		public static int QUEST_ITEM_L0012 { get { return 175; } }
		public static int QUEST_ITEM_L0013 { get { return 176; } }
		public static int QUEST_ITEM_L0014 { get { return 177; } }
		public static int QUEST_ITEM_L0015 { get { return 178; } }
		public static int QUEST_ITEM_L0016 { get { return 179; } }
		public static int QUEST_ITEM_L0017 { get { return 180; } }
		public static int QUEST_ITEM_L0018 { get { return 181; } }
		public static int QUEST_ITEM_L0019 { get { return 182; } }
		public static int QUEST_ITEM_L0020 { get { return 183; } }
		public static int QUEST_ITEM_L0021 { get { return 184; } }
		public static int QUEST_ITEM_L0022 { get { return 185; } }
		public static int QUEST_ITEM_L0023 { get { return 186; } }
		public static int QUEST_ITEM_L0024 { get { return 187; } }
		public static int QUEST_ITEM_L0025 { get { return 188; } }
		public static int QUEST_ITEM_L0026 { get { return 189; } }
		public static int QUEST_ITEM_L0027 { get { return 190; } }
		public static int QUEST_ITEM_L0028 { get { return 191; } }
		public static int QUEST_ITEM_L0029 { get { return 192; } }
		public static int QUEST_ITEM_L0030 { get { return 193; } }
		public static int QUEST_ITEM_L0031 { get { return 194; } }
		public static int QUEST_ITEM_D0000 { get { return 195; } }
		public static int QUEST_ITEM_D0001 { get { return 196; } }
		public static int QUEST_ITEM_D0002 { get { return 197; } }
		public static int QUEST_ITEM_D0003 { get { return 198; } }
		public static int QUEST_ITEM_D0004 { get { return 199; } }
		public static int QUEST_ITEM_D0005 { get { return 200; } }
		public static int QUEST_ITEM_D0006 { get { return 201; } }
		public static int QUEST_ITEM_D0007 { get { return 202; } }
		public static int QUEST_ITEM_D0008 { get { return 203; } }
		public static int QUEST_ITEM_D0009 { get { return 204; } }
		public static int QUEST_ITEM_D0010 { get { return 205; } }
		public static int QUEST_ITEM_D0011 { get { return 206; } }
		public static int QUEST_ITEM_D0012 { get { return 207; } }
		public static int QUEST_ITEM_D0013 { get { return 208; } }
		public static int QUEST_ITEM_D0014 { get { return 209; } }
		public static int QUEST_ITEM_D0015 { get { return 210; } }
		public static int QUEST_ITEM_D0016 { get { return 211; } }
		public static int QUEST_ITEM_D0017 { get { return 212; } }
		public static int QUEST_ITEM_D0018 { get { return 213; } }
		public static int QUEST_ITEM_D0019 { get { return 214; } }
		public static int QUEST_ITEM_D0020 { get { return 215; } }
		public static int QUEST_ITEM_D0021 { get { return 216; } }
		public static int QUEST_ITEM_D0022 { get { return 217; } }
		public static int QUEST_ITEM_D0023 { get { return 218; } }
		public static int QUEST_ITEM_D0024 { get { return 219; } }
		public static int QUEST_ITEM_D0025 { get { return 220; } }
		public static int QUEST_ITEM_D0026 { get { return 221; } }
		public static int QUEST_ITEM_D0027 { get { return 222; } }
		public static int QUEST_ITEM_D0028 { get { return 223; } }
		public static int QUEST_ITEM_D0029 { get { return 224; } }
		public static int QUEST_ITEM_D0030 { get { return 225; } }
		public static int QUEST_ITEM_D0031 { get { return 226; } }
		/// <summary>
		/// QUEST_ITEM_EV0001 is the only entry with the EV tag, and its numbering starts at 0001.
		/// </summary>
		public static int QUEST_ITEM_EV0001 { get { return 227; } }
		/// <summary>
		/// REVOLUTION_MATERIAL_0024 to _0027 continue the suffixes of the first run but sit after
		/// every quest item, at 228 to 231. Across the whole prefix, then, the id is not the suffix
		/// plus 4: _0024 is 228, not 28. 231 is the highest fixed id in this class.
		/// </summary>
		public static int REVOLUTION_MATERIAL_0024 { get { return 228; } }
		public static int REVOLUTION_MATERIAL_0025 { get { return 229; } }
		public static int REVOLUTION_MATERIAL_0026 { get { return 230; } }
		public static int REVOLUTION_MATERIAL_0027 { get { return 231; } }
		/// <summary>
		/// When gdMasterData has an ItemTable.Data param list, MAX is that list's VirtualCount.
		/// CopyFromGDMaster loops over the same count, so after a load from an unchanged master MAX
		/// equals Count(). Without a list MAX falls back to 232, one past the highest fixed id,
		/// 231. GetParamList is called twice when the list exists.
		/// </summary>
		public static int MAX { get { return gdMasterData.GetParamList<ItemTable.Data>()!=null ? gdMasterData.GetParamList<ItemTable.Data>().VirtualCount() : 232; } }
	}
	
	/// <summary>
	/// Asset-backed item table. The public list is what Unity serializes into the asset. The
	/// private listParam holds Param objects, which are not serializable, so it exists only at run
	/// time and every reader method uses it.
	/// </summary>
	public sealed class ItemTable : UnityEngine.ScriptableObject
	{
		/// <summary>
		/// One item row in the shape Unity stores in the asset; Copy turns each one into a Param.
		/// </summary>
		[System.SerializableAttribute]
		public class ParamSeri
		{
			/// <summary>
			/// Copy never reads KeyLabel or KeyReference, so neither reaches Data.
			/// </summary>
			public string KeyLabel;
			public string KeyReference;
			public int name_id;
			public int description_id;
			public int category;
			public int rarity;
			public int max_count;
			public int effect_value;
			public int expire_time;
			public int icon_s_id;
			public int icon_m_id;
			public int icon_l_id;
			/// <summary>
			/// delete_flg is stored as a byte array with one element by default; Copy reduces it to
			/// the single sbyte that Data holds, using Util.ConvByteArrayToSbyte.
			/// </summary>
			public byte[] delete_flg = new byte [ 1 ];
			/// <summary>
			/// Both date strings pass through Util.ConvProxyChar in Copy and again in the Param
			/// getters.
			/// </summary>
			public string update_date;
			public string insert_date;
			public int selfId;
		}
		/// <summary>
		/// Serialized rows of the asset; CopyFromLocal reads them, and this class does not write
		/// them after the initializer.
		/// </summary>
		public System.Collections.Generic.List<ParamSeri> list = new System.Collections.Generic.List<global::Table.ItemTable.ParamSeri>();
		/// <summary>
		/// Starts empty, and both copy methods clear it before refilling it.
		/// </summary>
		System.Collections.Generic.List<Param> listParam = new System.Collections.Generic.List<global::Table.ItemTable.Param>();

		static string assetName = "ItemTable.asset";
		public static string AssetName { get { return assetName; } }

		/// <summary>
		/// Item row as held in master data; delete_flg and selfId override members of ParamBase,
		/// and the other fields are new virtual properties.
		/// </summary>
		public class Data : ParamBase
		{
			public Data () {}
			/// <summary>
			/// Copies field by field through p's getters, so the two date strings go through
			/// Util.ConvProxyChar once more on the way in.
			/// </summary>
			public Data ( ItemTable.Param p ) {
				name_id = p.name_id;
				description_id = p.description_id;
				category = p.category;
				rarity = p.rarity;
				max_count = p.max_count;
				effect_value = p.effect_value;
				expire_time = p.expire_time;
				icon_s_id = p.icon_s_id;
				icon_m_id = p.icon_m_id;
				icon_l_id = p.icon_l_id;
				delete_flg = p.delete_flg;
				update_date = p.update_date;
				insert_date = p.insert_date;
				selfId = p.selfId;
			}
			public virtual int name_id { get; set; }
			public virtual int description_id { get; set; }
			public virtual int category { get; set; }
			public virtual int rarity { get; set; }
			public virtual int max_count { get; set; }
			public virtual int effect_value { get; set; }
			public virtual int expire_time { get; set; }
			public virtual int icon_s_id { get; set; }
			public virtual int icon_m_id { get; set; }
			public virtual int icon_l_id { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string update_date { get; set; }
			public virtual string insert_date { get; set; }
			public override int selfId { get; set; }
		}

		/// <summary>
		/// Read-only view over a Data object: each getter forwards to data, and these are the
		/// objects that ItemTable's reader methods hand out.
		/// </summary>
		public class Param
		{
			/// <summary>
			/// Data is a class, so Param(Param) copies only this reference. Two Params can
			/// therefore share one Data, and a write through one's data field shows in the other.
			/// </summary>
			public Data data;
			/// <summary>
			/// Wraps a master entry as ItemTable.Data; CopyFromGDMaster builds its rows through
			/// this constructor.
			/// </summary>
			public Param ( gdMasterParam<ItemTable.Data> src )
				{ data = (ItemTable.Data) src; }
			/// <summary>
			/// Starts with a fresh Data whose fields hold their defaults; Copy fills them in
			/// afterwards.
			/// </summary>
			public Param () {data = new Data();}
			public Param ( ItemTable.Param p ) {data = p.data;}
			public virtual int name_id { get { return data.name_id; } }
			public virtual int description_id { get { return data.description_id; } }
			public virtual int category { get { return data.category; } }
			public virtual int rarity { get { return data.rarity; } }
			public virtual int max_count { get { return data.max_count; } }
			public virtual int effect_value { get { return data.effect_value; } }
			public virtual int expire_time { get { return data.expire_time; } }
			public virtual int icon_s_id { get { return data.icon_s_id; } }
			public virtual int icon_m_id { get { return data.icon_m_id; } }
			public virtual int icon_l_id { get { return data.icon_l_id; } }
			public virtual sbyte delete_flg { get { return data.delete_flg; } }
			/// <summary>
			/// The conversion runs on every read and is not cached, so repeated reads repeat it.
			/// </summary>
			public virtual string update_date { get { return Util.ConvProxyChar( data.update_date ); } }
			public virtual string insert_date { get { return Util.ConvProxyChar( data.insert_date ); } }
			public virtual int selfId { get { return data.selfId; } }
			/// <summary>
			/// Param has no == overload, so null==b is a reference check, and a Param tests true as
			/// a bool exactly when it is non-null. Because Item returns null when out of range, if
			/// (table.Item(i)) is the check for a failed lookup.
			/// </summary>
			public static implicit operator bool ( ItemTable.Param b ) {
				return !(null==b);
			}
		}

		/// <summary>
		/// Builds a Param from one serialized row, carrying over every field except KeyLabel and
		/// KeyReference.
		/// </summary>
		ItemTable.Param Copy(ItemTable.ParamSeri i)
		{
			ItemTable.Param d = new ItemTable.Param();
			d.data.name_id = i.name_id;
			d.data.description_id = i.description_id;
			d.data.category = i.category;
			d.data.rarity = i.rarity;
			d.data.max_count = i.max_count;
			d.data.effect_value = i.effect_value;
			d.data.expire_time = i.expire_time;
			d.data.icon_s_id = i.icon_s_id;
			d.data.icon_m_id = i.icon_m_id;
			d.data.icon_l_id = i.icon_l_id;
			// The byte array collapses to one sbyte here, since Data holds no more than that
			// single value.
			d.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
			d.data.update_date = Util.ConvProxyChar( i.update_date );
			d.data.insert_date = Util.ConvProxyChar( i.insert_date );
			d.data.selfId = i.selfId;
			return d;
		}
		/// <summary>
		/// Number of runtime rows, which is 0 until a copy method has filled listParam.
		/// </summary>
		public int Count()
		{
			return listParam.Count;
		}
		/// <summary>
		/// Returns null instead of throwing when index is outside 0..Count-1, and logs an error
		/// first. With Count 3, Item(2) returns the last row, while Item(3) and Item(-1) return
		/// null.
		/// </summary>
		public ItemTable.Param Item(int index)
		{
			if ( index < 0 || listParam.Count <= index ) {
				NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
				return null;
			}
			return listParam[index];
		}
		/// <summary>
		/// Returns the live list, not a copy, so a caller that adds or removes entries changes what
		/// Count, Item and EnumerateNum see.
		/// </summary>
		public System.Collections.Generic.List<ItemTable.Param> GetList()
		{
			return listParam;
		}
		/// <summary>
		/// Yields rows lazily in list order. Changing listParam during iteration makes the List
		/// enumerator throw InvalidOperationException on the next step.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ItemTable.Param> EnumerateNum()
		{
			foreach ( ItemTable.Param data in listParam ) {
				yield return data;
			}
		}
		/// <summary>
		/// Rebuilds listParam from the serialized rows in list order, one Param per row.
		/// </summary>
		public void CopyFromLocal()
		{
			// On null, listParam is left as it was; an empty list passes this check and ends with
			// an empty table.
			if ( list == null ) {
				NativeLog.nPrintW( "CopyFromLocal list null or empty." );
				return;
			}
			// Clearing first keeps a repeated call from appending duplicates.
			listParam.Clear();
			foreach ( ItemTable.ParamSeri i in list ) {
				listParam.Add(Copy(i));
			}
		}
		/// <summary>
		/// Rebuilds listParam from gdMasterData so that position i holds master item i, or a
		/// placeholder, for every i below VirtualCount.
		/// </summary>
		public void CopyFromGDMaster()
		{
			gdMasterParamList plist = gdMasterData.GetParamList<ItemTable.Data>();
			// mlist is used only in the null check below; the rows themselves come from
			// MasterItem.
			System.Collections.Generic.List<ItemTable.Data> mlist = gdMasterData.GetList<ItemTable.Data>();
			// If either source is missing, the method returns before Clear, so previously loaded
			// rows stay in place.
			if ( mlist == null || plist == null ) {
				NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." );
				return;
			}
			listParam.Clear();
			// VirtualCount fixes the length of the rebuilt list, which can exceed the number of
			// real entries; the loop fills the gaps.
			int max = plist.VirtualCount();
			for ( int i = 0; i < max; i ++ ) {
				ItemTable.Data d = (ItemTable.Data) gdMasterData.MasterItem<ItemTable.Data>( i );
				// A missing index gets a placeholder with selfId set to the index and delete_flg
				// set to 1, so positions never shift. With VirtualCount 5 and items only at 0, 1,
				// 3 and 4, position 2 holds a placeholder with selfId 2, and Count() is 5.
				if ( d==null ) {
					d = new ItemTable.Data();
					d.selfId = i;
					d.delete_flg = 1;
				}
				// The Data is passed as a gdMasterParam so that the Param constructor taking a
				// master entry is chosen.
				listParam.Add( new ItemTable.Param((gdMasterParam<ItemTable.Data>)d) );
			}
		}
		/// <summary>
		/// Refreshes the Item table of the gdTable singleton from master data, and does nothing
		/// when that table is null.
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
			if ( bsSingleton<gdTable>.Instance.Item != null ) {
				bsSingleton<gdTable>.Instance.Item.CopyFromGDMaster();
			}
		}
	}
}
