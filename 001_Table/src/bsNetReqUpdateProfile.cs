/*
 * Sends a new player name and reads nothing but the header of the reply. The manager calls
 * AddParam, sends, then calls Recv or Err, then Callback.
 */
using UnityEngine;

/// <summary>
/// Changes the player's name.
/// </summary>
public class bsNetReqUpdateProfile : bsNetReqBase<bsNetReqUpdateProfile.Result> {
	/// <summary>
	/// Sent exactly as given; there is no length or content check here.
	/// </summary>
	private string _name;

	public bsNetReqUpdateProfile( System.Action<bsNetReqUpdateProfile.Result> callback, string name ) : base(callback) {
		_name = name;
	}

	public override int APIDataId { get { return Table.eAPIDataTable.UpdateUserProfile; } }

	public static void Request( System.Action<bsNetReqUpdateProfile.Result> callback, string name ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqUpdateProfile( callback, name ) );
	}

	public override bool AddParam( bsJsonForm form ) {
		// The only field, user_name.
		form.AddField( "user_name", _name );
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		// No body is mapped, so the new name is known only from what was sent.
		m_result.header = header;
		NativeLog.nPrintI( " プロフィール更新成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " プロフィール更新失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.UpdateUserProfile; } }
	}
}
