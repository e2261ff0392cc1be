/*
 * Holds label color records in two forms: a serializable list that can be edited in the Unity
 * inspector, and a runtime list of Param wrappers that game code reads. CopyFromLocal turns each
 * ParamSeri entry into a fresh Data wrapped in a Param. CopyFromGDMaster instead wraps the master
 * data records directly and pads any gaps with deleted placeholders. Both methods replace
 * listParam, so Count, Item, GetList and EnumerateNum see only the latest load, and the list is
 * empty until one of them has run.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table{
//内部データフォーマットを保持するためのコンテナ
public sealed class LabelColorTable : ScriptableObject
{
	//バイナリ内部に保存するデータ形式 ParamBaseではLabel・Referenceのみ使用
	[System.Serializable]
	public class ParamSeri{
		/// <summary>
		/// Copy does not carry KeyLabel and KeyReference over; only the remaining fields reach the
		/// runtime Data.
		/// </summary>
		public string KeyLabel;
		public string KeyReference;
		public string gradient_top;
		public string gradient_bottom;
		public string shadow;
		public string effect;
		public string widget;
		/// <summary>
		/// Kept as a one-byte array and turned into an sbyte by Util.ConvByteArrayToSbyte when
		/// copied; CopyFromGDMaster sets 1 on filler records.
		/// </summary>
		public byte[] delete_flg = new byte[1];
		public string insert_date;
		public string update_date;
		public int selfId;
	}
	//バイナリデータ
	public List<LabelColorTable.ParamSeri> list = new List<LabelColorTable.ParamSeri>();

	//gddデータ
	public class Data : ParamBase
	{
		public Data(){}
		/// <summary>
		/// Copies through the Param getters, so the string fields pass through Util.ConvProxyChar
		/// on the way in, while delete_flg and selfId are copied as they are.
		/// </summary>
		public Data(LabelColorTable.Param p) //paramから生成(写し)
		{
		gradient_top = p.gradient_top;
		gradient_bottom = p.gradient_bottom;
		shadow = p.shadow;
		effect = p.effect;
		widget = p.widget;
		delete_flg = p.delete_flg;
		insert_date = p.insert_date;
		update_date = p.update_date;
		selfId = p.selfId;
		}
		public virtual string gradient_top { get; set; }
		public virtual string gradient_bottom { get; set; }
		public virtual string shadow { get; set; }
		public virtual string effect { get; set; }
		public virtual string widget { get; set; }
		public override sbyte delete_flg { get; set; }
		public virtual string insert_date { get; set; }
		public virtual string update_date { get; set; }
		public override int selfId { get; set; }
	}

	//ツール上からの呼び出し用のラッパー
	public class Param{
		public Param(gdMasterParam<Data> src)//gddからの参照(実体はgddデータ)
		{
			// Keeps a reference to the master record rather than a copy, so changes to that record
			// show through this Param; a src that is not a Data fails the cast at run time.
			data = (Data)src;
		}
		public Param()//新規作成(生成時に実体を作成。レコードは常に存在する。合理的で良い)
		{
			data = new Data();
		}
		public Param(LabelColorTable.Param p)
		{
			// Shares the same Data instance as p, so both wrappers read the same record.
			data = p.data;
		}
		public Data data;


		public virtual string gradient_top{ get {return Util.ConvProxyChar(data.gradient_top);}}
		public virtual string gradient_bottom{ get {return Util.ConvProxyChar(data.gradient_bottom);}}
		public virtual string shadow{ get {return Util.ConvProxyChar(data.shadow);}}
		public virtual string effect{ get {return Util.ConvProxyChar(data.effect);}}
		public virtual string widget{ get {return Util.ConvProxyChar(data.widget);}}
		public virtual sbyte delete_flg{ get {return data.delete_flg;}}
		public virtual string insert_date{ get {return Util.ConvProxyChar(data.insert_date);}}
		public virtual string update_date{ get {return Util.ConvProxyChar(data.update_date);}}
		public virtual int selfId{ get {return data.selfId;}}

		/// <summary>
		/// Lets callers write if(param), which is false for the null that Item returns on a bad
		/// index.
		/// </summary>
		public static implicit operator bool( Param b) {return b != null;}
	}

	//ツール用的なアクセス以外はこれらを使用する
	//読み込み時にgddP側から作成したバイナリはこれに展開する
	private List<LabelColorTable.Param> listParam = new List<LabelColorTable.Param>();
	public static string AssetName { get{return assetName;}}
	private static string assetName = "LabelColorTable.asset";

	//Section
	private LabelColorTable.Param Copy(LabelColorTable.ParamSeri i)
	{
		LabelColorTable.Param p = new LabelColorTable.Param();
		p.data.gradient_top = Util.ConvProxyChar(i.gradient_top);
		p.data.gradient_bottom = Util.ConvProxyChar(i.gradient_bottom);
		p.data.shadow = Util.ConvProxyChar(i.shadow);
		p.data.effect = Util.ConvProxyChar(i.effect);
		p.data.widget = Util.ConvProxyChar(i.widget);
		p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		p.data.insert_date = Util.ConvProxyChar(i.insert_date);
		p.data.update_date = Util.ConvProxyChar(i.update_date);
		p.data.selfId = i.selfId;
		return p;
	}

	//参照取得系
	public int Count(){return listParam.Count;}
	public LabelColorTable.Param Item(int index){
		// Valid indexes run from 0 to Count()-1; with 5 entries, index 5 or -1 logs an error and
		// returns null instead of throwing.
		if(index < 0 || listParam.Count <= index)
		{
			NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
			return null;
		}
		return listParam[index];//index
	}

	public List<LabelColorTable.Param> GetList(){return listParam;}//foreach用
	public IEnumerable<LabelColorTable.Param> EnumerateNum(){foreach(LabelColorTable.Param data in listParam){yield return data;}}//enum

	//インスペクタ上で入力できるようpublicなlistに入った値をbyte変換および型変換したものをスタティッククレスの各リストに入れる
	public void CopyFromLocal(){
		if(list == null)
		{
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}
		listParam.Clear();//cs用
		// Entries are added in list order, so listParam[i] comes from list[i]; an empty list
		// leaves listParam empty.
		foreach(LabelColorTable.ParamSeri i in list){listParam.Add(Copy(i));}
	}

	public void CopyFromGDMaster(){
		//(非シリアライズ)実体からのコピーに切り替えたときはこっちから行う
		var paramList =  gdMasterData.GetParamList<LabelColorTable.Data>();
		var gddList =  gdMasterData.GetList<LabelColorTable.Data>();
		if(gddList == null || paramList == null)
		{
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}
		listParam.Clear();//cs用
		var count = paramList.VirtualCount();
		for(int i=0;i<count;++i)
		{
			var gdd = (LabelColorTable.Data)gdMasterData.MasterItem<LabelColorTable.Data>(i);
			//穴埋め
			if(gdd == null)
			{
				gdd = new LabelColorTable.Data();
				gdd.selfId = i;
				gdd.delete_flg = 1;
			}
			listParam.Add(new LabelColorTable.Param(gdd));
		}
	}

	public static void CopyFromGDMasterStatic(){
		if(bsSingleton<gdTable>.Instance.LabelColor != null)
		{
			bsSingleton<gdTable>.Instance.LabelColor.CopyFromGDMaster();
		}
	}
}


}
