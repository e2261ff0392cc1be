/*
 * Holds rarity rows and serves them as Param wrappers through Count, Item, GetList and
 * EnumerateNum. The runtime listParam can be filled in one of two ways. CopyFromLocal converts the
 * serialized ParamSeri list, and CopyFromGDMaster builds one entry per master index, filling gaps
 * with placeholders marked delete_flg 1. Each loader clears listParam first, so the last call
 * wins. It uses the same VirtualCount as eRarityTable.MAX, so after a master load Count() and MAX
 * agree.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	public sealed class RarityTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel; // オブジェクト管理のキー
			public string KeyReference; // データ参照のキー（Enum値）
			public int name_id;
			public int category;
			public int ex_luck1;
			public int ex_luck2;
			public int ex_luck3;
			public int ex_luck4;
			public int ex_luck5;
			public string update_date;
			public string insert_date;
			public int selfId;

			/// <summary>
			/// skill_level_cap is stored as a two-byte array and turned into a short by
			/// Util.ConvByteArrayToShort in Copy. delete_flg is a one-byte array turned into an
			/// sbyte.
			/// </summary>
			public byte[] skill_level_cap = new byte[2];
			public byte[] delete_flg = new byte[1];



		}
		public List<ParamSeri> list = new List<ParamSeri>(); // インスペクター監視用

		// アクセッサ用リスト (アセット内には保存されない)
		List<Param> listParam = new List<Param> ();

		static string assetName = "RarityTable.asset";
		public static string AssetName {
			get { return assetName; }
		}
		
		// ParamSeriをParamに変換
		private Param Copy(ParamSeri i)
		{
			// Copies each column into a fresh Data. Only the two byte-array columns and the date
			// strings go through a Util conversion, and the dates are converted again by the Param
			// getters on read.
			Param p = new Param ();
			p.data.name_id = i.name_id;
			p.data.category = i.category;
			p.data.skill_level_cap = Util.ConvByteArrayToShort(i.skill_level_cap);
			p.data.ex_luck1 = i.ex_luck1;
			p.data.ex_luck2 = i.ex_luck2;
			p.data.ex_luck3 = i.ex_luck3;
			p.data.ex_luck4 = i.ex_luck4;
			p.data.ex_luck5 = i.ex_luck5;
			p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			p.data.update_date = Util.ConvProxyChar(i.update_date);
			p.data.insert_date = Util.ConvProxyChar(i.insert_date);
			p.data.selfId = i.selfId;
			return p;
		}
		
		
		
		// 配列の個数
		public int Count()
		{
			return listParam.Count;
		}
		
		// リストから値を取得
		public Param Item(int index)
		{
			// Valid indices run from 0 to Count-1. With Count 17, Item(17) logs an error and
			// returns null.
			if (index < 0 || listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return listParam[index];
		}
		
		// リストの取得
		public List<Param> GetList()
		{
			// Returns listParam itself, so changes made through it are seen by Count and Item.
			return listParam;
		}
		
		public IEnumerable<Param> EnumerateNum()
		{
			foreach(var data in listParam)
			{
				yield return data;
			}
		}

		public void CopyFromLocal() {
			// A null list returns early and keeps the previous contents. An empty list clears
			// listParam.
			if (list == null) {
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}
			
			// リストを初期化
			listParam.Clear();
			
			foreach (var i in list) {
				listParam.Add(Copy(i));
			}
		}

		public void CopyFromGDMaster()
		{
			// This local list shadows the serialized field. Both master lists must be non-null, or
			// the method returns without touching listParam.
			var list = gdMasterData.GetList<Data>();
			var paramList = gdMasterData.GetParamList<Data>();
			if(list == null || paramList == null)
			{
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}
			
			// リストを初期化
			listParam.Clear();
			
			// Position in listParam equals the master index. For example, with VirtualCount 5 and
			// index 2 missing there are still five entries, and entry 2 is a placeholder with
			// selfId 2 and delete_flg 1.
			int cnt = paramList.VirtualCount();
			for(int i = 0; i < cnt; i++)
			{
				var q = (RarityTable.Data)(gdMasterData.MasterItem<Data>(i));
				if (q == null)
				{
					q = new RarityTable.Data();
					q.selfId = i;
					q.delete_flg = 1;
				}
				listParam.Add(new Param((gdMasterParam<Data>)q));
			}
		}
		
		public static void CopyFromGDMasterStatic()
		{
			// Reloads only when the gdTable singleton has a Rarity instance, and does nothing
			// otherwise.
			if( bsSingleton<gdTable>.Instance.Rarity != null )
				bsSingleton<gdTable>.Instance.Rarity.CopyFromGDMaster();
		}

		// パラメーター
		// gd_master_data.dbで生成できるものをクラス化したもの
		public class Data : ParamBase
		{
			public Data() : base()
			{
			}
			
			/// <summary>
			/// Builds a separate Data from the Param getters. skill_level_cap is copied as the
			/// already converted short.
			/// </summary>
			public Data(Param p)
			{	
				name_id = p.name_id;
				category = p.category;
				skill_level_cap = p.skill_level_cap;
				ex_luck1 = p.ex_luck1;
				ex_luck2 = p.ex_luck2;
				ex_luck3 = p.ex_luck3;
				ex_luck4 = p.ex_luck4;
				ex_luck5 = p.ex_luck5;
				delete_flg = p.delete_flg;
				update_date = p.update_date;
				insert_date = p.insert_date;
				selfId = p.selfId;
			}
			
			// 識別子
			public virtual int name_id { get; set; }
			// レアリティカテゴリ
			public virtual int category { get; set; }
			// 限界スキルLevel
			public virtual short skill_level_cap { get; set; }
			// 経験値ボーナス(1ランクに付き加算)
			public virtual int ex_luck1 { get; set; }
			// 経験値ボーナス(1ランク)
			public virtual int ex_luck2 { get; set; }
			// 経験値ボーナス(1ランク)
			public virtual int ex_luck3 { get; set; }
			// 経験値ボーナス(1ランク)
			public virtual int ex_luck4 { get; set; }
			// 経験値ボーナス(1ランク)
			public virtual int ex_luck5 { get; set; }
			// 削除フラグ
			public override sbyte delete_flg { get; set; }
			// 更新日時[yyyy-MM-dd HH:mm:ss]
			public virtual string update_date { get; set; }
			// 送信日時[yyyy-MM-dd HH:mm:ss]
			public virtual string insert_date { get; set; }
			public override int selfId { get; set; }
		}

		// 呼出用データ
		public class Param
		{
			public Data data;

			// マスターデータから値をコピーするコンストラクタ
			public Param(gdMasterParam<Data> src)
			{
				data = (RarityTable.Data)(src);
			}

			// 空のデータで初期化するコンストラクタ
			public Param()
			{
				data = new Data();
			}

			// パラメータからコピーするコンストラクタ
			public Param(Param p)
			{
				// Shares p's Data object rather than duplicating it.
				data = p.data;
			}
			
			public virtual int name_id
			{
				get { return data.name_id; }
			}
						public virtual int category
			{
				get { return data.category; }
			}
						public virtual short skill_level_cap
			{
				get { return data.skill_level_cap; }
			}
						public virtual int ex_luck1
			{
				get { return data.ex_luck1; }
			}
						public virtual int ex_luck2
			{
				get { return data.ex_luck2; }
			}
						public virtual int ex_luck3
			{
				get { return data.ex_luck3; }
			}
						public virtual int ex_luck4
			{
				get { return data.ex_luck4; }
			}
						public virtual int ex_luck5
			{
				get { return data.ex_luck5; }
			}
						public virtual sbyte delete_flg
			{
				get { return data.delete_flg; }
			}
						public virtual string update_date
			{
				get { return Util.ConvProxyChar(data.update_date); }
			}
						public virtual string insert_date
			{
				get { return Util.ConvProxyChar(data.insert_date); }
			}
						public virtual int selfId
			{
				get { return data.selfId; }
			}
			
			/// <summary>
			/// True for any non-null Param, including placeholders with delete_flg 1.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return (null != b);
			}
		}
	}
}
