/*
 * Loads the event home data for one event id: an event point block and the friend battle flag.
 * AddParam sends event_id. Recv stores the header and the parsed BODY in m_result, and data
 * returns body.result.
 */
using UnityEngine;

public class bsNetReqEventHome :
	bsNetReqBase <
		bsNetReqEventHome.Result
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
					public	bsNetEventPoint	event_point;						// エール数

					/// <summary>
					/// Kept as an int exactly as the reply sends it.
					/// </summary>
					public	int	friend_battle_flg;								// フレンドバトルが開放されているか(0：開放、1：未開放）

					public Data()
						{
							
						}
				}				

			public override int APIDataId	{	get	{	return	Table.eAPIDataTable.EventHome;}}

			
			public	BODY						body	{	get; set; }	

			// 詰め替え
			public	Data	data
				{
					// Throws NullReferenceException if read before Recv has assigned body.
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
	public bsNetReqEventHome(System.Action<Result> callback, int eventId) : base(callback)
		{                                                        
			// Stored as given and sent unchanged as event_id.
			_eventId			= eventId;
		}

	public override int APIDataId
		{
			get
			{
	
				return Table.eAPIDataTable.EventHome;
			}
		}

	public static void Request(System.Action<Result> callback, int eventId)
		{
			bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqEventHome(callback, eventId));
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

				// Parses jsonHeader into BODY; event_point stays null unless the mapper assigns
				// it.
				m_result	.	body	=	bsJsonMapper .ToObject <Result . BODY> ( jsonHeader );


				NativeLog .nPrintI ("通信 イベントホーム成功");
				

		}
	public override void Err(BaseResultProtocol.HEADER header)
		{
			// Base error handling first, then the failure is logged with Debug.Log.
			base.Err(header);
			
			Debug .Log ("通信 イベントホーム失敗");
			
		}
	#endregion API I/F
}
