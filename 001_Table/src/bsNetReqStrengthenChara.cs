/*
 * Enhances one character, using others as material. AddParam turns the base id and the material
 * ids into form fields. Recv maps the reply into Result, where data holds the changed characters,
 * the property block, the exp gained and a level-up flag. A failure runs Err and leaves the
 * request at the head of the queue.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Enhances a character with others as material; the reply has the character before and after.
/// </summary>
public class bsNetReqStrengthenChara : bsNetReqBase<bsNetReqStrengthenChara.Result> {
	/// <summary>
	/// Sent as user_chara_id for the character being enhanced.
	/// </summary>
	private long _baseCharaId;
	/// <summary>
	/// The caller's list itself, read when AddParam runs. A null list throws there, and the manager
	/// reports it as CreateParamsFailed.
	/// </summary>
	private List<long> _materials;

	public bsNetReqStrengthenChara( System.Action<bsNetReqStrengthenChara.Result> callback, long baseCharaId, List<long> materials ) : base(callback) {
		_baseCharaId = baseCharaId;
		_materials = materials;
	}

	public override int APIDataId { get { return Table.eAPIDataTable.StrengthenChara; } }

	public static void Request( System.Action<bsNetReqStrengthenChara.Result> callback, long baseCharaId, List<long> materials ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqStrengthenChara( callback, baseCharaId, materials ) );
	}

	public override bool AddParam( bsJsonForm form ) {
		form.AddField( "user_chara_id", _baseCharaId );
		// Each material id becomes its own object. For example, base 100 with materials [7, 8]
		// sends user_chara_id 100 and material_list [{user_chara_id:7},{user_chara_id:8}].
		List<bsReqStrengthenChara> list = new List<bsReqStrengthenChara>();
		foreach( long id in _materials ) {
			bsReqStrengthenChara chara = new bsReqStrengthenChara();
			chara.user_chara_id = id;
			list.Add( chara );
		}
		form.AddField( "material_list", list );
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		// The whole reply text is mapped, so BODY.result is the reply's result object.
		m_result.body = bsJsonMapper.ToObject<bsNetReqStrengthenChara.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " キャラ強化成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " キャラ強化失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.StrengthenChara; } }

		public bsNetReqStrengthenChara.Result.BODY body { get; set; }
		public bsNetReqStrengthenChara.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqStrengthenChara.Result.Data result;
		}

		public class Data {
			/// <summary>
			/// Per the summary, this carries the character before and after, as two entries in one
			/// list rather than two fields.
			/// </summary>
			public List<bsNetChara> chara_list;
			public bsNetProperty property;
			public long strengthen_exp;
			/// <summary>
			/// An int flag, so callers compare it with a number.
			/// </summary>
			public int levelup_flg;
		}
	}
}
