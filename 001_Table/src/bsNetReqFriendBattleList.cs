/*
 * Fetches the friends who are in battle for one event id. AddParam sends event_id. Recv stores the
 * header and the parsed BODY in m_result, and data.friend_battle_list then holds the list.
 */
using System.Collections.Generic;
using UnityEngine;

public class bsNetReqFriendBattleList :
	bsNetReqBase <
		bsNetReqFriendBattleList.Result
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
					/// <summary>
					/// Stays null, not empty, unless the mapper assigns a list.
					/// </summary>
					public	List <bsNetEventFriend>	friend_battle_list;			// バトル中フレンドリスト

					public Data()
						{
						
						}
				}				

			public override int APIDataId	{	get	{	return	Table.eAPIDataTable.FriendBattleList;}}

			
			public	BODY						body	{	get; set; }	

			// 詰め替え
			public	Data	data
				{
					// Throws NullReferenceException when read before Recv has set body.
					get	{ return	body .  result ; }
				}
			
		}

	#endregion Public static


	#region Private
	// Request Member
	private int _eventId;

	#endregion Private


	#region API I/F
	// Constructor
	public bsNetReqFriendBattleList(System.Action<Result> callback, int eventId) : base(callback)
		{                                                        
			// Stored as given and sent unchanged as event_id.
			_eventId					= eventId;
		}

	public override int APIDataId
		{
			get
			{
	
				return Table.eAPIDataTable.FriendBattleList;
			}
		}

	public static void Request(System.Action<Result> callback, int eventId)
		{
			bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqFriendBattleList(callback, eventId));
		}

	public override bool AddParam(bsJsonForm form)
		{
			form.AddField("event_id",			_eventId);
						
			return true;
		}

	public override void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
		{
				// tavle data
				m_result	.	header	=	header;

				// The body is parsed from jsonHeader into BODY and stored next to the header.
				m_result	.	body	=	bsJsonMapper .ToObject <Result . BODY> ( jsonHeader );


				NativeLog .nPrintI ("通信 バトル中フレンドリスト取得成功");
				

		}
	public override void Err(BaseResultProtocol.HEADER header)
		{
			// Delegates to the base error handling, then logs the failure.
			base.Err(header);
			
			Debug .Log ("通信 バトル中フレンドリスト取得失敗");
			
		}
	#endregion API I/F
}
