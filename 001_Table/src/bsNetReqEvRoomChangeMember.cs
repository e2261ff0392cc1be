/*
 * Updates the member list of an event battle room. It sends the room id and a list of
 * bsNetRoomMember entries. The reply's BODY has no fields and Result has no data accessor, so
 * after Recv only m_result.header carries information.
 */
using System.Collections.Generic;
using UnityEngine;

public class bsNetReqEvRoomChangeMember :
	bsNetReqBase <
		bsNetReqEvRoomChangeMember.Result
	>
{
	#region Public static
	
	public class Result : BaseResultProtocol
		{
			/// <summary>
			/// Has no fields, so nothing from the reply body is kept.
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

			public override int APIDataId	{	get	{	return	Table.eAPIDataTable.EvRoomChangeMember;}}

			
			public	BODY						body	{	get; set; }	

		}

	#endregion Public static


	#region Private
	// Request Member
	private int							_roomId;
	/// <summary>
	/// Holds the caller's list by reference, so AddParam sends the list as it stands when AddParam
	/// runs.
	/// </summary>
	private List <bsNetRoomMember>		_member;

	#endregion Private


	#region API I/F
	// Constructor
	public bsNetReqEvRoomChangeMember(System.Action<Result> callback, int roomId, List <bsNetRoomMember> member) : base(callback)
		{                                                        
			_roomId			= roomId;
			// The list is kept as passed; a null list is stored as null.
			_member	        = member;
		}

	public override int APIDataId
		{
			get
			{
	
				return Table.eAPIDataTable.EvRoomChangeMember;
			}
		}

	public static void Request(System.Action<Result> callback, int roomId, List <bsNetRoomMember> member)
		{
			bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqEvRoomChangeMember(callback, roomId, member));
		}

	public override bool AddParam(bsJsonForm form)
		{
			form.AddField("room_id", _roomId);
			// The generic overload is called with the element type given explicitly to serialize
			// the list under member.
			form.AddField <bsNetRoomMember>("member",		_member);
			
			return true;
		}

	public override void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
		{
				// tavle data
				m_result	.	header	=	header;

				// Mapping into the empty BODY still leaves body non-null after Recv.
				m_result	.	body	=	bsJsonMapper .ToObject <Result . BODY> ( jsonHeader );


				NativeLog .nPrintI ("通信 ルーム参加メンバー更新成功");
				

		}
	public override void Err(BaseResultProtocol.HEADER header)
		{
			// Base error handling first, then the failure log line.
			base.Err(header);
			
			Debug .Log ("通信 ルーム参加メンバー更新失敗");
			
		}
	#endregion API I/F
}
