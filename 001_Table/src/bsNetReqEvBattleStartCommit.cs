/*
 * Confirms the start of an event battle for one room id. AddParam sends only room_id. The reply's
 * BODY has no fields and Result has no data accessor, so after Recv only m_result.header carries
 * information.
 */
using UnityEngine;

public class bsNetReqEvBattleStartCommit :
	bsNetReqBase <
		bsNetReqEvBattleStartCommit.Result
	>
{
	#region Public static
	
	public class Result : BaseResultProtocol
		{
			/// <summary>
			/// Has no fields, so nothing from the reply body is kept when it is mapped.
			/// </summary>
			public class	BODY
				{
				}

			public class	Data
				{
					public Data()
						{
							
						}
				}				

			public override int APIDataId	{	get	{	return	Table.eAPIDataTable.EvBattleStartCommit;}}

			
			public	BODY						body	{	get; set; }	

		}

	#endregion Public static


	#region Private
	// Request Member
	private int _roomId;

	#endregion Private


	#region API I/F
	// Constructor
	public bsNetReqEvBattleStartCommit(System.Action<Result> callback, int roomId) : base(callback)
		{                                                        
			// Stored as given and sent unchanged as room_id.
			_roomId			= roomId;
		}

	public override int APIDataId
		{
			get
			{
	
				return Table.eAPIDataTable.EvBattleStartCommit;
			}
		}

	public static void Request(System.Action<Result> callback, int roomId)
		{
			bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqEvBattleStartCommit(callback, roomId));
		}

	public override bool AddParam(bsJsonForm form)
		{
			// The only form field for this request.
			form.AddField("room_id",			_roomId);
			
			return true;
		}

	public override void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
		{
				// tavle data
				m_result	.	header	=	header;

				// Mapping still runs into the empty BODY, so body is non-null after Recv even
				// though it holds nothing.
				m_result	.	body	=	bsJsonMapper .ToObject <Result . BODY> ( jsonHeader );


				NativeLog .nPrintI ("通信 イベントバトル開始確定成功");
				

		}
	public override void Err(BaseResultProtocol.HEADER header)
		{
			// Base error handling first, then the failure is logged with Debug.Log.
			base.Err(header);
			
			Debug .Log ("通信 イベントバトル開始確定失敗");
			
		}
	#endregion API I/F
}
