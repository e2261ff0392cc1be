/*
 * Fetches the player's full state with an empty request. The network manager calls AddParam, then
 * Recv or Err, then Callback. On success the whole reply text is mapped into Result, and
 * Result.data exposes the profile, boosts, dictionaries and information list. A failure runs Err
 * and leaves the request at the head of the stopped queue.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Fetches the player's profile, parameters, boosts, tutorial steps, options and information pages.
/// </summary>
public class bsNetReqUserInfo : bsNetReqBase<bsNetReqUserInfo.Result> {
	public bsNetReqUserInfo( System.Action<bsNetReqUserInfo.Result> callback ) : base(callback) {
	}

	public override int APIDataId { get { return Table.eAPIDataTable.UserInfo; } }

	public static void Request( System.Action<bsNetReqUserInfo.Result> callback ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqUserInfo( callback ) );
	}

	/// <summary>
	/// No fields; true lets the send go ahead.
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		// jsonHeader is the full reply text; BODY.result binds to the reply's result object.
		m_result.body = bsJsonMapper.ToObject<bsNetReqUserInfo.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " ユーザー情報取得成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " ユーザー情報取得失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.UserInfo; } }

		public bsNetReqUserInfo.Result.BODY body { get; set; }
		/// <summary>
		/// Throws until Recv has set body.
		/// </summary>
		public bsNetReqUserInfo.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqUserInfo.Result.Data result;
		}

		/// <summary>
		/// tutorial_step and option share their types with the login reply's Data, so the same
		/// handling can read either.
		/// </summary>
		public class Data {
			public string user_key;
			public long user_id;
			public int player_id;
			public string user_name;
			public int birthday;
			public int user_level;
			public long user_exp;
			public bsNetVitality vitality;
			public bsNetProperty property;
			public int support_point;
			public Chara chara;
			public Friend friend;
			/// <summary>
			/// Bound by its exact name, leading underscore included, so renaming it changes which
			/// reply key it reads.
			/// </summary>
			public bool _login_bonus_recept;
			/// <summary>
			/// Three boost lists of one element type, kept apart by source.
			/// </summary>
			public List<bsNetBoostEffect> boost_effect;
			public List<bsNetBoostEffect> sys_battle_boost_effect;
			public List<bsNetBoostEffect> sys_unit_boost_effect;
			/// <summary>
			/// String keys hold step ids, so an int id must be turned into a string for lookup.
			/// </summary>
			public Dictionary<string, bsNetTutorialStep> tutorial_step;
			public Dictionary<string, bsNetOption> option;
			public List<bsNetInfoData> information_list;
			/// <summary>
			/// Both keys and values are strings as they come in the reply.
			/// </summary>
			public Dictionary<string, string> chat_word;
		}

		/// <summary>
		/// Character box size.
		/// </summary>
		public class Chara {
			/// <summary>
			/// The size of the character box.
			/// </summary>
			public int max_chara_count;
		}

		/// <summary>
		/// Friend list size.
		/// </summary>
		public class Friend {
			public int max_friend_count;
		}
	}
}
