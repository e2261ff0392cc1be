/*
 * Holds the enemy card skill AI rows as a Unity asset and gives read access to them by index. Rows
 * are kept as serialized ParamSeri records, but every reader (Count, Item, GetList, EnumerateNum)
 * uses a separate runtime list of Param wrappers. That runtime list stays empty until
 * CopyFromLocal or CopyFromGDMaster fills it. CopyFromLocal converts the serialized records.
 * CopyFromGDMaster instead rebuilds the list from the shared master data, one row per master
 * index.
 */
namespace Table {

using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ENEMY CARD SKILL AIテーブル
/// </summary>
public sealed class EnemyCardSkillAITable : ScriptableObject 
{
	/// <summary>
	/// Unity serializes this public list into the asset; it is the source that CopyFromLocal
	/// converts, and readers never use it directly.
	/// </summary>
	public List<ParamSeri> list = new List<ParamSeri>();
    /// <summary>
    /// Private and not marked for serialization, so Unity does not save it. It is filled only by
    /// CopyFromLocal or CopyFromGDMaster, and until then Count returns 0 and Item returns null for
    /// any index.
    /// </summary>
    private List<Param> listParam = new List<Param>();

	#region Serialize
    private static string assetName = "EnemyCardSkillAITable.asset";
	/// <summary>
	/// Asset名を取得
	/// </summary>
	public static string AssetName {
		get {
			return assetName;
		}
	}
	
	/// <summary>
	/// Converts one serialized record into a wrapper: delete_flg goes from its byte array to an
	/// sbyte and both dates pass through Util.ConvProxyChar. KeyLabel and KeyReference are not
	/// carried over.
	/// </summary>
	private Param Copy(ParamSeri i) {
		Param o = new Param();
		o.data.ai_group = i.ai_group;
		o.data.ai_condition = i.ai_condition;
		o.data.invoke_flag = i.invoke_flag;
		o.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		o.data.insert_date = Util.ConvProxyChar(i.insert_date);
		o.data.update_date = Util.ConvProxyChar(i.update_date);
		o.data.selfId = i.selfId;
		return o;
	}
	#endregion

	/// <summary>
	/// シリアライズされたリストのデータ数を取得
	/// </summary>
	public int Count() {
		return listParam.Count;
	}

	/// <summary>
	/// 指定インデックスのデータを取得
	/// </summary>
	/// <param name="index">Index.</param>
	public Param Item(int index) {
		// Valid indices run from 0 to Count()-1; with 3 rows, Item(3) or Item(-1) logs an error
		// and yields null, which the Param bool conversion turns into false.
		if (index < 0 || listParam.Count <= index) {
			NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
			return null;
		}
		return listParam[index];
	}

	/// <summary>
	/// データのリストを取得
	/// </summary>
	public List<Param> GetList()
	{
		// Returns the internal list itself, so adding or removing through it changes what Count
		// and Item see.
		return listParam;
	}

	#region GDMaster
	/// <summary>
	/// 数だけEnumerate
	/// </summary>
	public IEnumerable<Param> EnumerateNum() {
		foreach (Param data in listParam) {
			yield return data;
		}
	}
	
	/// <summary>
	/// シリアライズされたリストをParamList化
	/// </summary>
	public void CopyFromLocal() {
        // A null list logs a warning and leaves the current rows untouched; an empty list passes
        // and simply clears them.
        if(this.list == null) {
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}
		
		// Rows are rebuilt in serialized order, so Item(i) matches list[i].
		listParam.Clear();
		foreach (ParamSeri i in this.list) {
			listParam.Add(Copy(i));
		}
	}

	/// <summary>
	/// GDMasterからListを生成してListを上書き
	/// </summary>
	public void CopyFromGDMaster() {
		gdMasterParamList paramList = gdMasterData.GetParamList<Table.EnemyCardSkillAITable.Data>();
		var masterList = gdMasterData.GetList<Data>();
		// Both sources are checked before Clear, so a failed fetch keeps the previously loaded
		// rows.
		if(masterList == null || paramList == null) {
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}
		
		listParam.Clear();
		// One row per master index from 0 to VirtualCount-1, so position i in the list always
		// corresponds to master index i.
		int max = paramList.VirtualCount();
		for (int i=0;i<max;i++) {
			Data data = (Data)gdMasterData.MasterItem<Data>(i);
			// A missing master item is replaced by a placeholder with selfId i and delete_flg 1
			// rather than skipped. Skipping it would shift every later row down one position.
			if (data == null) {
				data = new Data();
				data.selfId = i;
				data.delete_flg = 1;
			}
			// The Param constructor casts the value back to Data, so the wrapper holds the master
			// object itself.
			listParam.Add(new Param((gdMasterParam<Data>)data));
		}
	}

	/// <summary>
	/// GDMasterからListを生成してListを上書き
	/// </summary>
	public static void CopyFromGDMasterStatic() {
		// Does nothing when the gdTable singleton has no EnemyCardSkillAI instance.
		if (bsSingleton<gdTable>.Instance.EnemyCardSkillAI != null) {
			bsSingleton<gdTable>.Instance.EnemyCardSkillAI.CopyFromGDMaster();
		}
	}
	#endregion


	#region internal class
	/// <summary>
	/// 各パラメーター
	/// </summary>
	[System.Serializable]
	public class ParamSeri {
		public string KeyLabel;
		public string KeyReference;
		public int ai_group;
		public int ai_condition;
		public int invoke_flag;
		public byte[] delete_flg = new byte[1];
		public string insert_date;
		public string update_date;
		public int selfId;
	}

	///	<summary>
	///	GDMaster内のParamはこれのSubClassでアクセスできる
	///	</summary>
	public class Data : ParamBase {
		public Data() {
		}
		/// <summary>
		/// Copies values out of a wrapper. The dates come through Param's getters, which apply
		/// Util.ConvProxyChar.
		/// </summary>
		public Data(Param p) {
			ai_group = p.ai_group;
			ai_condition = p.ai_condition;
			invoke_flag = p.invoke_flag;
			delete_flg = p.delete_flg;
			insert_date = p.insert_date;
			update_date = p.update_date;
			selfId = p.selfId;
		}
		public virtual int ai_group { get; set; }
		public virtual int ai_condition { get; set; }
		public virtual int invoke_flag { get; set; }
		public override sbyte delete_flg { get; set; }
		public virtual string insert_date { get; set; }
		public virtual string update_date { get; set; }
		public override int selfId { get; set; }
	}
	
	/// <summary>
	/// 各パラメーターの読み取り用ラッパー
	/// </summary>
	public class Param {
		public Data data;
		/// <summary>
		/// Keeps a reference to the master object, so later changes to that object show through
		/// this wrapper.
		/// </summary>
		public Param(gdMasterParam<Data> src) {
			data = (Data)src;
		}
		public Param() {
			data = new Data();
		}
		/// <summary>
		/// Shares the same Data object instead of copying it, so both wrappers see the same values.
		/// </summary>
		public Param(Param p) {
			data = p.data;
		}
		public virtual int ai_group { get { return data.ai_group; } }
		public virtual int ai_condition { get { return data.ai_condition; } }
		public virtual int invoke_flag { get { return data.invoke_flag; } }
		public virtual sbyte delete_flg { get { return data.delete_flg; } }
		public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
		public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } }
		public virtual int selfId { get { return data.selfId; } }
		/// <summary>
		/// Lets callers write if (table.Item(i)) to test whether a row was found; a null Param
		/// converts to false.
		/// </summary>
		public static implicit operator bool(Param b)
		{
			return !(null == b);
		}
	}
	#endregion
}

}
