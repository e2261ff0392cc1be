/*
 * Holds leader skill attack records in two forms: a serializable inspector list and a runtime list
 * of Param wrappers. Each record has plain integer fields, a delete flag, two date strings and an
 * id. Loading fills the runtime list either from the serialized entries through Copy or from the
 * master data records, which are wrapped without copying. Each load clears the runtime list first,
 * so Item and GetList see only what the last load produced.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table{
//内部データフォーマットを保持するためのコンテナ
public sealed class LeaderSkillAttackTable : ScriptableObject
{
	//バイナリ内部に保存するデータ形式 ParamBaseではLabel・Referenceのみ使用
	[System.Serializable]
	public class ParamSeri{
		public string KeyLabel;
		public string KeyReference;
		public int hp_min;
		public int hp_max;
		public int put_type;
		public int damage_up;
		public int hp_recover_ratio;
		public int hp_recover_val;
		public byte[] delete_flg = new byte[1];
		public string insert_date;
		public string update_date;
		public int selfId;
	}
	//バイナリデータ
	public List<LeaderSkillAttackTable.ParamSeri> list = new List<LeaderSkillAttackTable.ParamSeri>();

	//gddデータ
	public class Data : ParamBase
	{
		public Data(){}
		public Data(LeaderSkillAttackTable.Param p) //paramから生成(写し)
		{
		hp_min = p.hp_min;
		hp_max = p.hp_max;
		put_type = p.put_type;
		damage_up = p.damage_up;
		hp_recover_ratio = p.hp_recover_ratio;
		hp_recover_val = p.hp_recover_val;
		delete_flg = p.delete_flg;
		insert_date = p.insert_date;
		update_date = p.update_date;
		selfId = p.selfId;
		}
		public virtual int hp_min { get; set; }
		public virtual int hp_max { get; set; }
		public virtual int put_type { get; set; }
		public virtual int damage_up { get; set; }
		public virtual int hp_recover_ratio { get; set; }
		public virtual int hp_recover_val { get; set; }
		public override sbyte delete_flg { get; set; }
		public virtual string insert_date { get; set; }
		public virtual string update_date { get; set; }
		public override int selfId { get; set; }
	}

	//ツール上からの呼び出し用のラッパー
	public class Param{
		public Param(gdMasterParam<Data> src)//gddからの参照(実体はgddデータ)
		{
			data = (Data)src;
		}
		public Param()//新規作成(生成時に実体を作成。レコードは常に存在する。合理的で良い)
		{
			data = new Data();
		}
		public Param(LeaderSkillAttackTable.Param p)
		{
			data = p.data;
		}
		public Data data;


		/// <summary>
		/// Integer fields come back unchanged; only the date strings pass through
		/// Util.ConvProxyChar on read.
		/// </summary>
		public virtual int hp_min{ get {return data.hp_min;}}
		public virtual int hp_max{ get {return data.hp_max;}}
		public virtual int put_type{ get {return data.put_type;}}
		public virtual int damage_up{ get {return data.damage_up;}}
		public virtual int hp_recover_ratio{ get {return data.hp_recover_ratio;}}
		public virtual int hp_recover_val{ get {return data.hp_recover_val;}}
		public virtual sbyte delete_flg{ get {return data.delete_flg;}}
		public virtual string insert_date{ get {return Util.ConvProxyChar(data.insert_date);}}
		public virtual string update_date{ get {return Util.ConvProxyChar(data.update_date);}}
		public virtual int selfId{ get {return data.selfId;}}

		public static implicit operator bool( Param b) {return b != null;}
	}

	//ツール用的なアクセス以外はこれらを使用する
	//読み込み時にgddP側から作成したバイナリはこれに展開する
	private List<LeaderSkillAttackTable.Param> listParam = new List<LeaderSkillAttackTable.Param>();
	public static string AssetName { get{return assetName;}}
	private static string assetName = "LeaderSkillAttackTable.asset";

	//Section
	private LeaderSkillAttackTable.Param Copy(LeaderSkillAttackTable.ParamSeri i)
	{
		// Starts from a new Param so each copied entry owns its own Data; the integers copy as
		// they are, the dates are converted and the key fields are dropped.
		LeaderSkillAttackTable.Param p = new LeaderSkillAttackTable.Param();
		p.data.hp_min = i.hp_min;
		p.data.hp_max = i.hp_max;
		p.data.put_type = i.put_type;
		p.data.damage_up = i.damage_up;
		p.data.hp_recover_ratio = i.hp_recover_ratio;
		p.data.hp_recover_val = i.hp_recover_val;
		p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		p.data.insert_date = Util.ConvProxyChar(i.insert_date);
		p.data.update_date = Util.ConvProxyChar(i.update_date);
		p.data.selfId = i.selfId;
		return p;
	}

	//参照取得系
	public int Count(){return listParam.Count;}
	public LeaderSkillAttackTable.Param Item(int index){
		if(index < 0 || listParam.Count <= index)
		{
			NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
			return null;
		}
		return listParam[index];//index
	}

	/// <summary>
	/// Returns the internal list itself, so adding or removing through it changes what Count and
	/// Item report.
	/// </summary>
	public List<LeaderSkillAttackTable.Param> GetList(){return listParam;}//foreach用
	/// <summary>
	/// Yields lazily from listParam; if a load or other change to the list happens while the loop
	/// runs, the List enumerator throws InvalidOperationException.
	/// </summary>
	public IEnumerable<LeaderSkillAttackTable.Param> EnumerateNum(){foreach(LeaderSkillAttackTable.Param data in listParam){yield return data;}}//enum

	//インスペクタ上で入力できるようpublicなlistに入った値をbyte変換および型変換したものをスタティッククレスの各リストに入れる
	public void CopyFromLocal(){
		if(list == null)
		{
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}
		listParam.Clear();//cs用
		foreach(LeaderSkillAttackTable.ParamSeri i in list){listParam.Add(Copy(i));}
	}

	public void CopyFromGDMaster(){
		//(非シリアライズ)実体からのコピーに切り替えたときはこっちから行う
		var paramList =  gdMasterData.GetParamList<LeaderSkillAttackTable.Data>();
		var gddList =  gdMasterData.GetList<LeaderSkillAttackTable.Data>();
		// Both lists must exist; otherwise the warning is logged and the previous listParam stays
		// in place. gddList serves only this check.
		if(gddList == null || paramList == null)
		{
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}
		listParam.Clear();//cs用
		// The loop runs over the virtual count of the parameter list, not the number of records
		// present, so missing ids still get a slot.
		var count = paramList.VirtualCount();
		for(int i=0;i<count;++i)
		{
			var gdd = (LeaderSkillAttackTable.Data)gdMasterData.MasterItem<LeaderSkillAttackTable.Data>(i);
			//穴埋め
			if(gdd == null)
			{
				// Filler for a gap: with a virtual count of 4 and no record at index 2,
				// listParam[2] gets a new Data with selfId 2 and delete_flg 1, and callers can
				// skip it by that flag.
				gdd = new LeaderSkillAttackTable.Data();
				gdd.selfId = i;
				gdd.delete_flg = 1;
			}
			listParam.Add(new LeaderSkillAttackTable.Param(gdd));
		}
	}

	public static void CopyFromGDMasterStatic(){
		// If the singleton's table is not set, this check skips the reload silently.
		if(bsSingleton<gdTable>.Instance.LeaderSkillAttack != null)
		{
			bsSingleton<gdTable>.Instance.LeaderSkillAttack.CopyFromGDMaster();
		}
	}
}


}
