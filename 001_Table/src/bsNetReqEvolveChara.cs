/*
 * Evolves a user character along a given evolution entry. The constructor keeps the character id
 * and evolution id, AddParam sends them as user_chara_id and chara_evolution_id, and Request hands
 * a new instance to the bsNetworkManager singleton. Recv keeps the header and maps the JSON reply
 * into Result.BODY. Its Data reports consume_cp together with the changed parameters, character
 * list, property and item list.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class bsNetReqEvolveChara : bsNetReqBase<bsNetReqEvolveChara.Result> {
	//=============================================================================
	// 内部メソッド
	//=============================================================================

	private long _baseCharaId;
	/// <summary>
	/// Held as int while the character id is long; both are set once in the constructor and read
	/// only by AddParam.
	/// </summary>
	private int	 _charaEvolutionId;

	public bsNetReqEvolveChara( System.Action<Result> callback, long baseCharaId, int charaEvolutionId ) : base(callback) {
		_baseCharaId = baseCharaId;
		_charaEvolutionId = charaEvolutionId;
	}
	
	public override int	APIDataId{ get{ return Table.eAPIDataTable.EvolveChara; } }

	/// <summary>
	/// リクエスト
	/// </summary>
	public static void Request ( System.Action<Result> callback, long baseCharaId, int charaEvolutionId ) {
		bsNetworkManager mgr = bsSingleton<bsNetworkManager>.Instance;
		mgr.Request(new bsNetReqEvolveChara(callback, baseCharaId, charaEvolutionId));
	}
		
	/// <summary>
	/// パラメータ追加
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		// The base character id goes out under the key user_chara_id, not under a name of its own.
		form.AddField("user_chara_id", _baseCharaId);
		form.AddField("chara_evolution_id", _charaEvolutionId);
		return true;
	}

	/// <summary>
	/// 受信
	/// </summary>
	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<bsNetReqEvolveChara.Result.BODY>(jsonHeader);
		NativeLog.nPrintI ("キャラ進化成功");
	}

	/// <summary>
	/// エラー
	/// </summary>
	public override void Err (BaseResultProtocol.HEADER header) {
		base.Err (header);
		Debug.Log ("キャラ進化失敗");
	}

	/// <summary>
	/// 通信結果クラス
	/// </summary>
	public class Result : BaseResultProtocol {
		public Result ()  {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.EvolveChara; } }
		//---------------------------------------------------
		public BODY body { get; set; }
		public Data data { get { return body.result; } }
		//---------------------------------------------------
		public class BODY {
			public Data result;
		}
		/// <summary>
		/// Each field name must match the reply's JSON key exactly for the mapper to fill it.
		/// </summary>
		public class Data {
			public int consume_cp;
			public bsNetChangeParam change_param;
			public List<bsNetChara> chara_list;
			public bsNetProperty property;
			public List<bsNetItem> item_list;
		}
	}
}
