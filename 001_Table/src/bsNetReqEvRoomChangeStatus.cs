/*
 * Changes an event battle room's status and recruiting flag. The constructor turns the STATUS enum
 * into its int value and the bool into an inverted 0/1 flag. AddParam sends room_id, status and
 * recruit_flg as three ints. The reply has an empty BODY, so after Recv only the header in
 * m_result carries information.
 */
using UnityEngine;

public class bsNetReqEvRoomChangeStatus :
	bsNetReqBase <
		bsNetReqEvRoomChangeStatus.Result
	>
{
	#region Public static

	public enum STATUS
	{
		NONE = 0,
		BEFORE_BATTLE = 1,			// 戦闘前
		NORMAL_BATTLE = 2,			// 戦闘中
		BOSS_BATTLE_JOIN_ENABLE = 3,// ﾎﾞｽ戦闘中参加許可
		/// <summary>
		/// Sent as the listed numbers, so RECRUIT_END goes out as status 4.
		/// </summary>
		RECRUIT_END = 4,			// 募集終了
	}
	
	public class Result : BaseResultProtocol
		{
			public class	BODY
				{
				}

			public class	Data
				{
					public Data()
						{
						
						}
				}				

			public override int APIDataId	{	get	{	return	Table.eAPIDataTable.EvRoomChangeStatus;}}

			
			public	BODY						body	{	get; set; }	

		}

	#endregion Public static


	#region Private
	// Request Member
	private int		_roomId;
	private	int		_status;
	private	int		_recruitFlg;

	#endregion Private


	#region API I/F
	// Constructor
	public bsNetReqEvRoomChangeStatus(System.Action<Result> callback, int roomId, STATUS status, bool recruitFlg) : base(callback)
		{                                                        
			_roomId			= roomId;
			// Cast once here; for example STATUS.NORMAL_BATTLE is stored and sent as 2.
			_status			= (int)status;
			// Inverted mapping: true is sent as recruit_flg 0 and false as 1.
			_recruitFlg		= recruitFlg ? 0 : 1 ;
		}

	public override int APIDataId
		{
			get
			{
	
				return Table.eAPIDataTable.EvRoomChangeStatus;
			}
		}

	public static void Request(System.Action<Result> callback, int roomId, STATUS status, bool recruitFlg)
		{
			bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqEvRoomChangeStatus(callback, roomId, status,recruitFlg));
		}

	public override bool AddParam(bsJsonForm form)
		{
			form.AddField("room_id",		_roomId);
			form.AddField("status",			_status);
			// All three fields are plain ints, in the order room_id, status, recruit_flg.
			form.AddField("recruit_flg",	_recruitFlg);
			return true;
		}

	public override void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
		{
				// tavle data
				m_result	.	header	=	header;

				m_result	.	body	=	bsJsonMapper .ToObject <Result . BODY> ( jsonHeader );


				NativeLog .nPrintI ("通信 ルームステータス変更成功");
				

		}
	public override void Err(BaseResultProtocol.HEADER header)
		{
			// Delegates to the base error handling, then logs the failure.
			base.Err(header);
			
			Debug .Log ("通信 ルームステータス変更失敗");
			
		}
	#endregion API I/F
}
