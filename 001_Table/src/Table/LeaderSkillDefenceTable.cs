/*
 * Holds leader skill defence records in a serializable list for the inspector and in a runtime
 * list of Param wrappers. Each record has three integer fields, a delete flag, two dates and an
 * id. Param exposes read-only getters over a shared Data object, and a Data can in turn be built
 * from a Param. Runtime code fills listParam through CopyFromLocal or CopyFromGDMaster, each of
 * which clears it first, and then reads it by index or by enumeration.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table{
//内部データフォーマットを保持するためのコンテナ
public sealed class LeaderSkillDefenceTable : ScriptableObject
{
	//バイナリ内部に保存するデータ形式 ParamBaseではLabel・Referenceのみ使用
	[System.Serializable]
	public class ParamSeri{
		public string KeyLabel;
		public string KeyReference;
		public int enemy_attribute;
		public int enemy_attack_type;
		public int damage_cut;
		/// <summary>
		/// Serialized as a byte array and converted to the sbyte delete_flg of Data when Copy runs.
		/// </summary>
		public byte[] delete_flg = new byte[1];
		public string insert_date;
		public string update_date;
		public int selfId;
	}
	//バイナリデータ
	public List<LeaderSkillDefenceTable.ParamSeri> list = new List<LeaderSkillDefenceTable.ParamSeri>();

	//gddデータ
	public class Data : ParamBase
	{
		public Data(){}
		/// <summary>
		/// Building a Data from a Param yields a separate object, unlike the Param(Param)
		/// constructor, which shares one.
		/// </summary>
		public Data(LeaderSkillDefenceTable.Param p) //paramから生成(写し)
		{
		enemy_attribute = p.enemy_attribute;
		enemy_attack_type = p.enemy_attack_type;
		damage_cut = p.damage_cut;
		delete_flg = p.delete_flg;
		insert_date = p.insert_date;
		update_date = p.update_date;
		selfId = p.selfId;
		}
		public virtual int enemy_attribute { get; set; }
		public virtual int enemy_attack_type { get; set; }
		public virtual int damage_cut { get; set; }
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
		/// <summary>
		/// This form always allocates a Data, so data is never null for a Param made this way and
		/// Copy can fill its fields directly.
		/// </summary>
		public Param()//新規作成(生成時に実体を作成。レコードは常に存在する。合理的で良い)
		{
			data = new Data();
		}
		public Param(LeaderSkillDefenceTable.Param p)
		{
			// No copy is made: p and the new Param point at the same Data.
			data = p.data;
		}
		public Data data;


		public virtual int enemy_attribute{ get {return data.enemy_attribute;}}
		public virtual int enemy_attack_type{ get {return data.enemy_attack_type;}}
		public virtual int damage_cut{ get {return data.damage_cut;}}
		public virtual sbyte delete_flg{ get {return data.delete_flg;}}
		public virtual string insert_date{ get {return Util.ConvProxyChar(data.insert_date);}}
		public virtual string update_date{ get {return Util.ConvProxyChar(data.update_date);}}
		public virtual int selfId{ get {return data.selfId;}}

		public static implicit operator bool( Param b) {return b != null;}
	}

	//ツール用的なアクセス以外はこれらを使用する
	//読み込み時にgddP側から作成したバイナリはこれに展開する
	private List<LeaderSkillDefenceTable.Param> listParam = new List<LeaderSkillDefenceTable.Param>();
	public static string AssetName { get{return assetName;}}
	/// <summary>
	/// Fixed file name of the serialized asset, exposed through AssetName.
	/// </summary>
	private static string assetName = "LeaderSkillDefenceTable.asset";

	//Section
	private LeaderSkillDefenceTable.Param Copy(LeaderSkillDefenceTable.ParamSeri i)
	{
		LeaderSkillDefenceTable.Param p = new LeaderSkillDefenceTable.Param();
		p.data.enemy_attribute = i.enemy_attribute;
		p.data.enemy_attack_type = i.enemy_attack_type;
		p.data.damage_cut = i.damage_cut;
		p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		p.data.insert_date = Util.ConvProxyChar(i.insert_date);
		p.data.update_date = Util.ConvProxyChar(i.update_date);
		p.data.selfId = i.selfId;
		return p;
	}

	//参照取得系
	public int Count(){return listParam.Count;}
	public LeaderSkillDefenceTable.Param Item(int index){
		if(index < 0 || listParam.Count <= index)
		{
			NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
			return null;
		}
		return listParam[index];//index
	}

	public List<LeaderSkillDefenceTable.Param> GetList(){return listParam;}//foreach用
	public IEnumerable<LeaderSkillDefenceTable.Param> EnumerateNum(){foreach(LeaderSkillDefenceTable.Param data in listParam){yield return data;}}//enum

	//インスペクタ上で入力できるようpublicなlistに入った値をbyte変換および型変換したものをスタティッククレスの各リストに入れる
	public void CopyFromLocal(){
		// Only a null list is rejected, and in that case listParam keeps its earlier entries.
		if(list == null)
		{
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}
		listParam.Clear();//cs用
		foreach(LeaderSkillDefenceTable.ParamSeri i in list){listParam.Add(Copy(i));}
	}

	public void CopyFromGDMaster(){
		//(非シリアライズ)実体からのコピーに切り替えたときはこっちから行う
		var paramList =  gdMasterData.GetParamList<LeaderSkillDefenceTable.Data>();
		var gddList =  gdMasterData.GetList<LeaderSkillDefenceTable.Data>();
		if(gddList == null || paramList == null)
		{
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}
		// Clearing before the loop means a second call replaces the earlier load rather than
		// adding to it.
		listParam.Clear();//cs用
		var count = paramList.VirtualCount();
		for(int i=0;i<count;++i)
		{
			var gdd = (LeaderSkillDefenceTable.Data)gdMasterData.MasterItem<LeaderSkillDefenceTable.Data>(i);
			//穴埋め
			if(gdd == null)
			{
				// Missing master entries are replaced so that listParam.Count always equals the
				// virtual count; for a count of 3 with index 1 absent, listParam holds 3 Params
				// and the middle one is a deleted filler with selfId 1.
				gdd = new LeaderSkillDefenceTable.Data();
				gdd.selfId = i;
				gdd.delete_flg = 1;
			}
			listParam.Add(new LeaderSkillDefenceTable.Param(gdd));
		}
	}

	public static void CopyFromGDMasterStatic(){
		if(bsSingleton<gdTable>.Instance.LeaderSkillDefence != null)
		{
			bsSingleton<gdTable>.Instance.LeaderSkillDefence.CopyFromGDMaster();
		}
	}
}


}
