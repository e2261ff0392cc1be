/*
 * Holds one master-data table as a Unity ScriptableObject, plus a class of named integer constants
 * for it. Unity fills the serialized `list` of ParamSeri rows from the asset. CopyFromLocal turns
 * each row into a Param (wrapping a Data) through Copy and stores the results in `listParam`.
 * Readers then use Count, Item, GetList or EnumerateNum. CopyFromLocal has to run first: until it
 * does, `listParam` is empty and Count returns 0.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Table{
/// <summary>
/// Static-only lookup of integer values: NULL is 0, the numbered entries run from 1 to 196, and MAX
/// is 197.
/// </summary>
public sealed class eBattleRewardGroupSetTable{
public eBattleRewardGroupSetTable(){}
/// <summary>
/// 該当データがなかったとき用.
/// </summary>
public static int	NULL	{
get {return 0;}
}
/// <summary>
/// Each numbered getter returns its suffix plus one, so 0 stays free for NULL. For example, _000
/// gives 1, _099 gives 100 and _195 gives 196.
/// </summary>
public static int	BattleRewardGroupSetTable_000	{
get {return 1;}
}
public static int	BattleRewardGroupSetTable_001	{
get {return 2;}
}
public static int	BattleRewardGroupSetTable_002	{
get {return 3;}
}
public static int	BattleRewardGroupSetTable_003	{
get {return 4;}
}
public static int	BattleRewardGroupSetTable_004	{
get {return 5;}
}
public static int	BattleRewardGroupSetTable_005	{
get {return 6;}
}
public static int	BattleRewardGroupSetTable_006	{
get {return 7;}
}
public static int	BattleRewardGroupSetTable_007	{
get {return 8;}
}
public static int	BattleRewardGroupSetTable_008	{
get {return 9;}
}
public static int	BattleRewardGroupSetTable_009	{
get {return 10;}
}
public static int	BattleRewardGroupSetTable_010	{
get {return 11;}
}
public static int	BattleRewardGroupSetTable_011	{
get {return 12;}
}
public static int	BattleRewardGroupSetTable_012	{
get {return 13;}
}
public static int	BattleRewardGroupSetTable_013	{
get {return 14;}
}
public static int	BattleRewardGroupSetTable_014	{
get {return 15;}
}
public static int	BattleRewardGroupSetTable_015	{
get {return 16;}
}
public static int	BattleRewardGroupSetTable_016	{
get {return 17;}
}
public static int	BattleRewardGroupSetTable_017	{
get {return 18;}
}
public static int	BattleRewardGroupSetTable_018	{
get {return 19;}
}
public static int	BattleRewardGroupSetTable_019	{
get {return 20;}
}
public static int	BattleRewardGroupSetTable_020	{
get {return 21;}
}
public static int	BattleRewardGroupSetTable_021	{
get {return 22;}
}
public static int	BattleRewardGroupSetTable_022	{
get {return 23;}
}
public static int	BattleRewardGroupSetTable_023	{
get {return 24;}
}
public static int	BattleRewardGroupSetTable_024	{
get {return 25;}
}
public static int	BattleRewardGroupSetTable_025	{
get {return 26;}
}
public static int	BattleRewardGroupSetTable_026	{
get {return 27;}
}
public static int	BattleRewardGroupSetTable_027	{
get {return 28;}
}
public static int	BattleRewardGroupSetTable_028	{
get {return 29;}
}
public static int	BattleRewardGroupSetTable_029	{
get {return 30;}
}
public static int	BattleRewardGroupSetTable_030	{
get {return 31;}
}
public static int	BattleRewardGroupSetTable_031	{
get {return 32;}
}
public static int	BattleRewardGroupSetTable_032	{
get {return 33;}
}
public static int	BattleRewardGroupSetTable_033	{
get {return 34;}
}
public static int	BattleRewardGroupSetTable_034	{
get {return 35;}
}
public static int	BattleRewardGroupSetTable_035	{
get {return 36;}
}
public static int	BattleRewardGroupSetTable_036	{
get {return 37;}
}
public static int	BattleRewardGroupSetTable_037	{
get {return 38;}
}
public static int	BattleRewardGroupSetTable_038	{
get {return 39;}
}
public static int	BattleRewardGroupSetTable_039	{
get {return 40;}
}
public static int	BattleRewardGroupSetTable_040	{
get {return 41;}
}
public static int	BattleRewardGroupSetTable_041	{
get {return 42;}
}
public static int	BattleRewardGroupSetTable_042	{
get {return 43;}
}
public static int	BattleRewardGroupSetTable_043	{
get {return 44;}
}
public static int	BattleRewardGroupSetTable_044	{
get {return 45;}
}
public static int	BattleRewardGroupSetTable_045	{
get {return 46;}
}
public static int	BattleRewardGroupSetTable_046	{
get {return 47;}
}
public static int	BattleRewardGroupSetTable_047	{
get {return 48;}
}
public static int	BattleRewardGroupSetTable_048	{
get {return 49;}
}
public static int	BattleRewardGroupSetTable_049	{
get {return 50;}
}
public static int	BattleRewardGroupSetTable_050	{
get {return 51;}
}
public static int	BattleRewardGroupSetTable_051	{
get {return 52;}
}
public static int	BattleRewardGroupSetTable_052	{
get {return 53;}
}
public static int	BattleRewardGroupSetTable_053	{
get {return 54;}
}
public static int	BattleRewardGroupSetTable_054	{
get {return 55;}
}
public static int	BattleRewardGroupSetTable_055	{
get {return 56;}
}
public static int	BattleRewardGroupSetTable_056	{
get {return 57;}
}
public static int	BattleRewardGroupSetTable_057	{
get {return 58;}
}
public static int	BattleRewardGroupSetTable_058	{
get {return 59;}
}
public static int	BattleRewardGroupSetTable_059	{
get {return 60;}
}
public static int	BattleRewardGroupSetTable_060	{
get {return 61;}
}
public static int	BattleRewardGroupSetTable_061	{
get {return 62;}
}
public static int	BattleRewardGroupSetTable_062	{
get {return 63;}
}
public static int	BattleRewardGroupSetTable_063	{
get {return 64;}
}
public static int	BattleRewardGroupSetTable_064	{
get {return 65;}
}
public static int	BattleRewardGroupSetTable_065	{
get {return 66;}
}
public static int	BattleRewardGroupSetTable_066	{
get {return 67;}
}
public static int	BattleRewardGroupSetTable_067	{
get {return 68;}
}
public static int	BattleRewardGroupSetTable_068	{
get {return 69;}
}
public static int	BattleRewardGroupSetTable_069	{
get {return 70;}
}
public static int	BattleRewardGroupSetTable_070	{
get {return 71;}
}
public static int	BattleRewardGroupSetTable_071	{
get {return 72;}
}
public static int	BattleRewardGroupSetTable_072	{
get {return 73;}
}
public static int	BattleRewardGroupSetTable_073	{
get {return 74;}
}
public static int	BattleRewardGroupSetTable_074	{
get {return 75;}
}
public static int	BattleRewardGroupSetTable_075	{
get {return 76;}
}
public static int	BattleRewardGroupSetTable_076	{
get {return 77;}
}
public static int	BattleRewardGroupSetTable_077	{
get {return 78;}
}
public static int	BattleRewardGroupSetTable_078	{
get {return 79;}
}
public static int	BattleRewardGroupSetTable_079	{
get {return 80;}
}
public static int	BattleRewardGroupSetTable_080	{
get {return 81;}
}
public static int	BattleRewardGroupSetTable_081	{
get {return 82;}
}
public static int	BattleRewardGroupSetTable_082	{
get {return 83;}
}
public static int	BattleRewardGroupSetTable_083	{
get {return 84;}
}
public static int	BattleRewardGroupSetTable_084	{
get {return 85;}
}
public static int	BattleRewardGroupSetTable_085	{
get {return 86;}
}
public static int	BattleRewardGroupSetTable_086	{
get {return 87;}
}
public static int	BattleRewardGroupSetTable_087	{
get {return 88;}
}
public static int	BattleRewardGroupSetTable_088	{
get {return 89;}
}
public static int	BattleRewardGroupSetTable_089	{
get {return 90;}
}
public static int	BattleRewardGroupSetTable_090	{
get {return 91;}
}
public static int	BattleRewardGroupSetTable_091	{
get {return 92;}
}
public static int	BattleRewardGroupSetTable_092	{
get {return 93;}
}
public static int	BattleRewardGroupSetTable_093	{
get {return 94;}
}
public static int	BattleRewardGroupSetTable_094	{
get {return 95;}
}
public static int	BattleRewardGroupSetTable_095	{
get {return 96;}
}
public static int	BattleRewardGroupSetTable_096	{
get {return 97;}
}
public static int	BattleRewardGroupSetTable_097	{
get {return 98;}
}
public static int	BattleRewardGroupSetTable_098	{
get {return 99;}
}
public static int	BattleRewardGroupSetTable_099	{
get {return 100;}
}
public static int	BattleRewardGroupSetTable_100	{
get {return 101;}
}
public static int	BattleRewardGroupSetTable_101	{
get {return 102;}
}
public static int	BattleRewardGroupSetTable_102	{
get {return 103;}
}
public static int	BattleRewardGroupSetTable_103	{
get {return 104;}
}
public static int	BattleRewardGroupSetTable_104	{
get {return 105;}
}
public static int	BattleRewardGroupSetTable_105	{
get {return 106;}
}
public static int	BattleRewardGroupSetTable_106	{
get {return 107;}
}
public static int	BattleRewardGroupSetTable_107	{
get {return 108;}
}
public static int	BattleRewardGroupSetTable_108	{
get {return 109;}
}
public static int	BattleRewardGroupSetTable_109	{
get {return 110;}
}
public static int	BattleRewardGroupSetTable_110	{
get {return 111;}
}
public static int	BattleRewardGroupSetTable_111	{
get {return 112;}
}
public static int	BattleRewardGroupSetTable_112	{
get {return 113;}
}
public static int	BattleRewardGroupSetTable_113	{
get {return 114;}
}
public static int	BattleRewardGroupSetTable_114	{
get {return 115;}
}
public static int	BattleRewardGroupSetTable_115	{
get {return 116;}
}
public static int	BattleRewardGroupSetTable_116	{
get {return 117;}
}
public static int	BattleRewardGroupSetTable_117	{
get {return 118;}
}
public static int	BattleRewardGroupSetTable_118	{
get {return 119;}
}
public static int	BattleRewardGroupSetTable_119	{
get {return 120;}
}
public static int	BattleRewardGroupSetTable_120	{
get {return 121;}
}
public static int	BattleRewardGroupSetTable_121	{
get {return 122;}
}
public static int	BattleRewardGroupSetTable_122	{
get {return 123;}
}
public static int	BattleRewardGroupSetTable_123	{
get {return 124;}
}
public static int	BattleRewardGroupSetTable_124	{
get {return 125;}
}
public static int	BattleRewardGroupSetTable_125	{
get {return 126;}
}
public static int	BattleRewardGroupSetTable_126	{
get {return 127;}
}
public static int	BattleRewardGroupSetTable_127	{
get {return 128;}
}
public static int	BattleRewardGroupSetTable_128	{
get {return 129;}
}
public static int	BattleRewardGroupSetTable_129	{
get {return 130;}
}
public static int	BattleRewardGroupSetTable_130	{
get {return 131;}
}
public static int	BattleRewardGroupSetTable_131	{
get {return 132;}
}
public static int	BattleRewardGroupSetTable_132	{
get {return 133;}
}
public static int	BattleRewardGroupSetTable_133	{
get {return 134;}
}
public static int	BattleRewardGroupSetTable_134	{
get {return 135;}
}
public static int	BattleRewardGroupSetTable_135	{
get {return 136;}
}
public static int	BattleRewardGroupSetTable_136	{
get {return 137;}
}
public static int	BattleRewardGroupSetTable_137	{
get {return 138;}
}
public static int	BattleRewardGroupSetTable_138	{
get {return 139;}
}
public static int	BattleRewardGroupSetTable_139	{
get {return 140;}
}
public static int	BattleRewardGroupSetTable_140	{
get {return 141;}
}
public static int	BattleRewardGroupSetTable_141	{
get {return 142;}
}
public static int	BattleRewardGroupSetTable_142	{
get {return 143;}
}
public static int	BattleRewardGroupSetTable_143	{
get {return 144;}
}
public static int	BattleRewardGroupSetTable_144	{
get {return 145;}
}
public static int	BattleRewardGroupSetTable_145	{
get {return 146;}
}
public static int	BattleRewardGroupSetTable_146	{
get {return 147;}
}
public static int	BattleRewardGroupSetTable_147	{
get {return 148;}
}
public static int	BattleRewardGroupSetTable_148	{
get {return 149;}
}
public static int	BattleRewardGroupSetTable_149	{
get {return 150;}
}
public static int	BattleRewardGroupSetTable_150	{
get {return 151;}
}
public static int	BattleRewardGroupSetTable_151	{
get {return 152;}
}
public static int	BattleRewardGroupSetTable_152	{
get {return 153;}
}
public static int	BattleRewardGroupSetTable_153	{
get {return 154;}
}
public static int	BattleRewardGroupSetTable_154	{
get {return 155;}
}
public static int	BattleRewardGroupSetTable_155	{
get {return 156;}
}
public static int	BattleRewardGroupSetTable_156	{
get {return 157;}
}
public static int	BattleRewardGroupSetTable_157	{
get {return 158;}
}
public static int	BattleRewardGroupSetTable_158	{
get {return 159;}
}
public static int	BattleRewardGroupSetTable_159	{
get {return 160;}
}
public static int	BattleRewardGroupSetTable_160	{
get {return 161;}
}
public static int	BattleRewardGroupSetTable_161	{
get {return 162;}
}
public static int	BattleRewardGroupSetTable_162	{
get {return 163;}
}
public static int	BattleRewardGroupSetTable_163	{
get {return 164;}
}
public static int	BattleRewardGroupSetTable_164	{
get {return 165;}
}
public static int	BattleRewardGroupSetTable_165	{
get {return 166;}
}
public static int	BattleRewardGroupSetTable_166	{
get {return 167;}
}
public static int	BattleRewardGroupSetTable_167	{
get {return 168;}
}
public static int	BattleRewardGroupSetTable_168	{
get {return 169;}
}
public static int	BattleRewardGroupSetTable_169	{
get {return 170;}
}
public static int	BattleRewardGroupSetTable_170	{
get {return 171;}
}
public static int	BattleRewardGroupSetTable_171	{
get {return 172;}
}
public static int	BattleRewardGroupSetTable_172	{
get {return 173;}
}
public static int	BattleRewardGroupSetTable_173	{
get {return 174;}
}
public static int	BattleRewardGroupSetTable_174	{
get {return 175;}
}
public static int	BattleRewardGroupSetTable_175	{
get {return 176;}
}
public static int	BattleRewardGroupSetTable_176	{
get {return 177;}
}
public static int	BattleRewardGroupSetTable_177	{
get {return 178;}
}
public static int	BattleRewardGroupSetTable_178	{
get {return 179;}
}
public static int	BattleRewardGroupSetTable_179	{
get {return 180;}
}
public static int	BattleRewardGroupSetTable_180	{
get {return 181;}
}
public static int	BattleRewardGroupSetTable_181	{
get {return 182;}
}
public static int	BattleRewardGroupSetTable_182	{
get {return 183;}
}
public static int	BattleRewardGroupSetTable_183	{
get {return 184;}
}
public static int	BattleRewardGroupSetTable_184	{
get {return 185;}
}
public static int	BattleRewardGroupSetTable_185	{
get {return 186;}
}
public static int	BattleRewardGroupSetTable_186	{
get {return 187;}
}
public static int	BattleRewardGroupSetTable_187	{
get {return 188;}
}
public static int	BattleRewardGroupSetTable_188	{
get {return 189;}
}
public static int	BattleRewardGroupSetTable_189	{
get {return 190;}
}
public static int	BattleRewardGroupSetTable_190	{
get {return 191;}
}
public static int	BattleRewardGroupSetTable_191	{
get {return 192;}
}
public static int	BattleRewardGroupSetTable_192	{
get {return 193;}
}
public static int	BattleRewardGroupSetTable_193	{
get {return 194;}
}
public static int	BattleRewardGroupSetTable_194	{
get {return 195;}
}
public static int	BattleRewardGroupSetTable_195	{
get {return 196;}
}
/// <summary>
/// MAX is 197, one past the highest numbered entry (196). It equals the number of distinct values
/// from NULL up to _195, so a bound test such as value &lt; MAX accepts all of them.
/// </summary>
public static int	MAX	{
get {return 197;}
}
}
/// <summary>
/// Keeps two lists. The serialized `list` of ParamSeri rows is what Unity stores. The private
/// `listParam` of Param wrappers is built from it and is the only list the read methods touch.
/// </summary>
public sealed class BattleRewardGroupSetTable : ScriptableObject{

/// <summary>
/// Marking the class serializable lets Unity store its public fields inside the asset as elements
/// of `list`.
/// </summary>
[System.Serializable]
public class ParamSeri{
public string KeyLabel;
public string KeyReference;
public string	name;
/// <summary>
/// A new row starts with a one-element array. Copy converts this array to the single sbyte that
/// Data keeps.
/// </summary>
public byte[]	delete_flg	= new byte[1];
public string	update_date;
public string	insert_date;
/// <summary>
/// Defaults to 0 when a row gives no id.
/// </summary>
public int	selfId	= 0;
}
/// <summary>
/// Mutable row values. delete_flg and selfId override members of ParamBase, and the other fields
/// are declared here.
/// </summary>
public class Data : ParamBase{
	public Data(){}
	/// <summary>
	/// Copies through the Param getters. So name, update_date and insert_date arrive already passed
	/// through Util.ConvProxyChar once more, while delete_flg and selfId are copied as they are.
	/// </summary>
	public Data(Param p){
name	= p.name;
delete_flg	= p.delete_flg;
update_date	= p.update_date;
insert_date	= p.insert_date;
selfId	= p.selfId;
	}
	//テーブル情報
	public virtual	string	name	{	get; set;	}
	public override	sbyte	delete_flg	{	get; set;	}
	public virtual	string	update_date	{	get; set;	}
	public virtual	string	insert_date	{	get; set;	}
	public override	int	selfId	{	get; set;	}
}
/// <summary>
/// Read-only view over a Data instance. Setting values happens through `data` itself, as Copy does.
/// </summary>
public class Param{
	public Data data;
	public Param(gdMasterParam<Data> src){
		data = (Data)src;
	}
	public Param(){
		// Creates a fresh Data so that Copy can assign to p.data fields straight away without a
		// null check.
		data = new Data();
	}
	public Param(Param p){
		// Data is a class, so the new Param shares the same Data object as p. A later change
		// through either one's `data` is seen by both.
		data = p.data;
	}
	/// <summary>
	/// 参照されているとき用.
	/// </summary>
	public static implicit operator bool (Param b){
		// Lets callers write `if (param)`. A null Param, such as the one Item returns for a bad
		// index, converts to false, and any other instance converts to true.
		return (null == b) ? false : true;
	}
	public virtual string name {
		// Every read passes the stored string through Util.ConvProxyChar. The value Copy stored
		// has already passed through it once.
		get {return Util.ConvProxyChar(data.name);}
	}
	public virtual sbyte delete_flg {
		get {return data.delete_flg;}
	}
	public virtual string update_date {
		get {return Util.ConvProxyChar(data.update_date);}
	}
	public virtual string insert_date {
		get {return Util.ConvProxyChar(data.insert_date);}
	}
	public virtual int selfId {
		get {return data.selfId;}
	}
}// public class
/// <summary>
/// Filled by Unity from the asset and read only by CopyFromLocal. Changing it later has no effect
/// on reads until CopyFromLocal runs again.
/// </summary>
public List<ParamSeri> list = new List<ParamSeri>();
/// <summary>
/// Built only by CopyFromLocal. It is the source for Count, Item, GetList and EnumerateNum.
/// </summary>
private List<Param> listParam = new List<Param>();
/// <summary>
/// File name of the asset this table is stored in, exposed read-only through AssetName.
/// </summary>
static string assetName = "BattleRewardGroupSetTable.asset";
public static string AssetName{get{return assetName;}}
//コピー
	private Param Copy(ParamSeri i){
		// The parameterless Param constructor supplies the Data being filled here. A null element
		// in `list` would throw a NullReferenceException at the first field read.
		Param	p = new Param();
		p.data.name	= Util.ConvProxyChar(i.name);
		// The one-element byte array from the serialized row becomes the single sbyte flag that
		// Data holds.
		p.data.delete_flg	= Util.ConvByteArrayToSbyte(i.delete_flg);
		p.data.update_date	= Util.ConvProxyChar(i.update_date);
		p.data.insert_date	= Util.ConvProxyChar(i.insert_date);
		p.data.selfId	= i.selfId;
		return p;
	}
/// <summary>
/// リストのカウント.
/// </summary>
/// <returns>リスト.Count.</returns>
public int Count(){return listParam.Count;}
/// <summary>
/// リストから一つ返す.
/// </summary>
/// <returns>リストから一つ返す.</returns>
public Param Item(int index){
	// Bounds check against the built list. For example, with 3 rows, index 3 fails 3 <= 3 and
	// index -1 fails index < 0. Both log an error and return null instead of throwing.
	if(index < 0 || listParam.Count <= index){
	NativeLog.nPrintE("インデックスが範囲外"+" listParam:"+index);
	return null;
	}
	return listParam[index];
}
/// <summary>
/// リストから返す.
/// </summary>
/// <returns>リスト.</returns>
public List<Param> GetList(){
	// Returns the live list itself, not a copy. Adding or removing through it changes what Count
	// and Item see, and the next CopyFromLocal clears it.
	return listParam;
}
/// <summary>
/// MoveNext 用.
/// </summary>
				public IEnumerable<Param> EnumerateNum()
				{
					// Runs lazily: nothing is read until the caller enumerates. Changing
					// `listParam` during that enumeration, for example by calling CopyFromLocal,
					// makes List's enumerator throw InvalidOperationException.
					foreach (Param data in listParam)
					{
						yield return data; // 1 ずつ返して、呼び出しから呼び出される.
					}
				}
/// <summary>
/// .asset から復元.
/// </summary>
public void CopyFromLocal(){
// When `list` is null the method returns before clearing, so `listParam` keeps whatever it held
// before. An empty `list` passes this check and leaves `listParam` empty.
if(null == list){
NativeLog.nPrintW ("CopyFromLocal list null or empty.");
return;
}
// Clearing first makes repeated calls rebuild the list instead of appending duplicates. Each row
// gets a new Param and Data, so earlier Param objects are no longer in the list.
listParam.Clear();
// Rows are converted in stored order, so index i in Item matches element i of `list`.
foreach(ParamSeri i in list){
listParam.Add(Copy(i));
}
}
/// <summary>
/// gdMasterLoader から復元.
/// </summary>
				public void CopyFromGDMaster()
				{
				} // func
/// <summary>
/// gdMasterLoader から復元.
/// </summary>
				public static void CopyFromGDMasterStatic()
				{
				} // func
}// class
}// namespace Table.
