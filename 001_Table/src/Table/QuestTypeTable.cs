/*
 * Holds quest type rows with the same two-list layout as the other tables here. A serialized
 * ParamSeri list sits in the asset, and a runtime listParam of Param wrappers is what Count, Item,
 * GetList and EnumerateNum read. Here CopyFromGDMaster and CopyFromGDMasterStatic have empty
 * bodies, so of the loaders shown only CopyFromLocal fills listParam. Until it runs, Count is 0
 * and Item returns null.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	public sealed class QuestTypeTable : ScriptableObject
	{
		/// <summary>
		/// Serialized row form. delete_flg is a one-element byte array that Copy turns into an
		/// sbyte, and KeyLabel and KeyReference are not copied into Data.
		/// </summary>
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel; // オブジェクト管理のキー
			public string KeyReference; // データ参照のキー（Enum値）
			public int name_id;
			public int icon_no;
			public int icon_tex;
			public string update_date;
			public string insert_date;
			public int selfId;

			public byte[] delete_flg = new byte[1];



		}
		public List<ParamSeri> list = new List<ParamSeri>(); // インスペクター監視用

		// アクセッサ用リスト (アセット内には保存されない)
		List<Param> listParam = new List<Param> ();

		static string assetName = "QuestTypeTable.asset";
		public static string AssetName {
			get { return assetName; }
		}
		
		// ParamSeriをParamに変換
		private Param Copy(ParamSeri i)
		{
			// Copies each column into a fresh Data. Dates go through Util.ConvProxyChar here and
			// again in the Param getters on read.
			Param p = new Param ();
			p.data.name_id = i.name_id;
			p.data.icon_no = i.icon_no;
			p.data.icon_tex = i.icon_tex;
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
			// Out-of-range indices log an error and return null. With Count 3, Item(3) returns
			// null.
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
			// Returns the live listParam, so mutations through it affect Count and Item.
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
			// A null list keeps the old listParam, while an empty list clears it.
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

		/// <summary>
		/// Empty, so calling it leaves listParam as it was, and no master-data path fills this
		/// table.
		/// </summary>
		public void CopyFromGDMaster()
		{
		}
		
		public static void CopyFromGDMasterStatic()
		{
		}

		// パラメーター
		// gd_master_data.dbで生成できるものをクラス化したもの
		public class Data : ParamBase
		{
			public Data() : base()
			{
			}
			
			/// <summary>
			/// Builds a separate Data from the Param getters, so the date strings come already
			/// converted by Util.ConvProxyChar.
			/// </summary>
			public Data(Param p)
			{	
				name_id = p.name_id;
				icon_no = p.icon_no;
				icon_tex = p.icon_tex;
				delete_flg = p.delete_flg;
				update_date = p.update_date;
				insert_date = p.insert_date;
				selfId = p.selfId;
			}
			
			// クエスト名(ID)
			public virtual int name_id { get; set; }
			// 一覧アイコン番号
			public virtual int icon_no { get; set; }
			// 一覧アイコンテクスチャ
			public virtual int icon_tex { get; set; }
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
				data = (QuestTypeTable.Data)(src);
			}

			// 空のデータで初期化するコンストラクタ
			public Param()
			{
				data = new Data();
			}

			// パラメータからコピーするコンストラクタ
			public Param(Param p)
			{
				// Shares the same Data object with p, so edits to one show in the other.
				data = p.data;
			}
			
			public virtual int name_id
			{
				get { return data.name_id; }
			}
						public virtual int icon_no
			{
				get { return data.icon_no; }
			}
						public virtual int icon_tex
			{
				get { return data.icon_tex; }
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
			/// True whenever the reference is non-null, regardless of delete_flg.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return (null != b);
			}
		}
	}
}
