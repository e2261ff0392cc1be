/*
 * Sends a friend approval for one friend id and reads back a list of friend requests. Request
 * builds the object and hands it to the network manager singleton. AddParam writes the id as
 * friend_id, Recv stores the header and the parsed BODY in m_result, and Err passes the header to
 * the base class before logging.
 */
using System.Collections.Generic;
using UnityEngine;

public class bsNetReqAllowApprovalRequest :
	bsNetReqBase <
		bsNetReqAllowApprovalRequest.Result
	>
{
	#region Public static
	
	public class Result : BaseResultProtocol
		{
			public class	BODY
				{
					public	Data	result  = null ;	
				}

			public class				Data
				{
					public List<bsNetFriendRequest>		request_list;					// リクエストリスト情報

					public Data()
						{
							
						}
				}				

			/// <summary>
			/// Returns the same table id as the outer request's APIDataId.
			/// </summary>
			public override int APIDataId	{	get	{	return	Table.eAPIDataTable.AllowApprovalRequest;}}

			
			public	BODY						body	{	get; set; }	

			// 詰め替え
			public	Data	data
				{
					// Throws NullReferenceException if read before Recv has assigned body, because
					// body starts null.
					get	{ return	body .  result ; }
				}
			
		}

	#endregion Public static


	#region Private
	// Request Member
	private long _friendId;

	#endregion Private


	#region API I/F
	// Constructor
	public bsNetReqAllowApprovalRequest(System.Action<Result> callback, long friendId) : base(callback)
		{                                                        
			_friendId			= friendId;
		}

	public override int APIDataId
		{
			get
			{
	
				return Table.eAPIDataTable.AllowApprovalRequest;
			}
		}

	public static void Request(System.Action<Result> callback, long friendId)
		{
			bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqAllowApprovalRequest(callback, friendId));
		}

	public override bool AddParam(bsJsonForm form)
		{
			form.AddField("friend_id",			_friendId);
						
			return true;
		}

	public override void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
		{
				// tavle data
				m_result	.	header	=	header;

				// The body is parsed from the jsonHeader string into BODY; result keeps its null
				// initializer unless the mapper sets it.
				m_result	.	body	=	bsJsonMapper .ToObject <Result . BODY> ( jsonHeader );


				NativeLog .nPrintI ("フレンド承認成功");
				

		}
	public override void Err(BaseResultProtocol.HEADER header)
		{
			// Base error handling runs first, and only then is the failure logged with Debug.Log.
			base.Err(header);
			
			Debug .Log ("フレンド承認失敗");
			
		}
	#endregion API I/F
}
