using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

using System.Xml.Serialization;

#if !UNITY_EDITOR
using System.Threading.Tasks;		//	.NET4.0
#endif

// DeckSkillEnemyAdd.tsv用
namespace Table
{
	// ScriptableObject
	public sealed class DeckSkillEnemyAddTable : ScriptableObject
	{
		// ScriptableObject参照用アセット名
		private static string assetName = "DeckSkillEnemyAddTable.asset";
		public static string AssetName{ get { return DeckSkillEnemyAddTable.assetName; } }
	
		// シリアライズ用パラメータ定義
		[System.Serializable]
		public class ParamSeri
		{
			// シリアライズ用パラメータ定義
			public string	KeyLabel;		// ラベル名
			public string	KeyReference;	// 参照キー名
			public int deck_skill_id;
			public int enemy_add_id;
			public byte[]	delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId;
		};
		public List<DeckSkillEnemyAddTable.ParamSeri> list = new List<DeckSkillEnemyAddTable.ParamSeri>();	// シリアライズ用リスト

		// 非シリアライズ用パラメータ定義
		public class Data : ParamBase
		{
			public Data()
			{
			}
			public Data(DeckSkillEnemyAddTable.Param p)
			{
				deck_skill_id = p.deck_skill_id;
				enemy_add_id = p.enemy_add_id;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}
			public virtual int deck_skill_id { get; set; }
			public virtual int enemy_add_id { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
		};
		// 非シリアライズ用パラメータ定義
		public class Param
		{
			public DeckSkillEnemyAddTable.Data	data;	// 共通フィールド群
			// コンストラクタ
			public Param(gdMasterParam<DeckSkillEnemyAddTable.Data> src){ data = (DeckSkillEnemyAddTable.Data)src; }
			// デフォルトコンストラクタ
			public Param(){ data = new DeckSkillEnemyAddTable.Data(); }
			// コピーコンストラクタ
			public Param(DeckSkillEnemyAddTable.Param p){ data = p.data; }
			public virtual int deck_skill_id { get { return data.deck_skill_id; } }
			public virtual int enemy_add_id { get { return data.enemy_add_id; } }
			public virtual sbyte delete_flg { get { return data.delete_flg; } }
			public virtual string insert_date { get { return Util.ConvProxyChar( data.insert_date ); } }
			public virtual string update_date { get { return Util.ConvProxyChar( data.update_date ); } }
			public virtual int selfId { get { return data.selfId; } }
			// boolの暗黙の変換
			public static implicit operator bool(DeckSkillEnemyAddTable.Param b) { return !(null == b); }
		};

		private List<DeckSkillEnemyAddTable.Param> listParam = new List<DeckSkillEnemyAddTable.Param>();	// 非シリアライズ用リスト

		// シリアライズ用からのコピー処理
		private DeckSkillEnemyAddTable.Param Copy(DeckSkillEnemyAddTable.ParamSeri i)
		{
			DeckSkillEnemyAddTable.Param p = new DeckSkillEnemyAddTable.Param();
			p.data.deck_skill_id = i.deck_skill_id;
			p.data.enemy_add_id = i.enemy_add_id;
			p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			p.data.insert_date = Util.ConvProxyChar( i.insert_date );
			p.data.update_date = Util.ConvProxyChar( i.update_date );
			p.data.selfId = i.selfId;
			return p;
		}

		// 要素数の取得
		public int Count(){ return listParam.Count; }

		// 要素取得
		public DeckSkillEnemyAddTable.Param Item(int index)
		{
			if(index < 0 || this.listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return this.listParam[index];
		}

		// リストの取得
		public List<DeckSkillEnemyAddTable.Param> GetList(){ return this.listParam; }

		// ENUM列挙コール.
		public IEnumerable<DeckSkillEnemyAddTable.Param> EnumerateNum()
		{
			foreach(var data in this.listParam)
			{
				yield return data;
			}
		}

		public void CopyFromLocal()
		{
			if(null == this.list )
			{
				NativeLog.nPrintW( "CopyFromLocal list null or empty." );
				return;
			}
			this.listParam.Clear();
			foreach( var data in this.list )
			{
				this.listParam.Add( this.Copy( data ) );
			}
		}

		public void CopyFromGDMaster()
		{
			gdMasterParamList paramList = gdMasterData.GetParamList<DeckSkillEnemyAddTable.Data>();
			var masterList = gdMasterData.GetList<DeckSkillEnemyAddTable.Data>();
			if( null == masterList || null == paramList )
			{
				NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." );
				return;
			}
			this.listParam.Clear();
			int vcnt = paramList.VirtualCount();
			for( int i = 0; i < vcnt; ++i )
			{
				DeckSkillEnemyAddTable.Data data = (DeckSkillEnemyAddTable.Data)gdMasterData.MasterItem<DeckSkillEnemyAddTable.Data>( i );
				if( null == data )
				{
					data = new DeckSkillEnemyAddTable.Data();
					data.selfId = i;
					data.delete_flg = 1;
				}
				this.listParam.Add( new DeckSkillEnemyAddTable.Param( data ) );
			}
		}

		// 汎用的なシステムから呼び出される
		public static void CopyFromGDMasterStatic()
		{
			if( null != bsSingleton<gdTable>.Instance.DeckSkillEnemyAdd )
			{
				bsSingleton<gdTable>.Instance.DeckSkillEnemyAdd.CopyFromGDMaster();
			}
		}

	};	// class
};	// Table
