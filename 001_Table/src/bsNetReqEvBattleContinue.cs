/*
 * Asks the server to continue an event battle in one room with a chosen continue type, and reads
 * back a property block. The enum is turned into its integer in the constructor, so AddParam sends
 * plain ints for room_id and continue_type. Recv puts the header and the parsed body into
 * m_result, and data.property then reaches the returned property.
 */
using UnityEngine;

public class bsNetReqEvBattleContinue :
	bsNetReqBase <
		bsNetReqEvBattleContinue.Result
	>
{
	#region Public static
	
	public class Result : BaseResultProtocol
		{

			public override int APIDataId{get{return Table.eAPIDataTable.EvBattleContinue;}}

			
			public	BODY						body	{	get; set; }	

			// 詰め替え
			public	Data	data
				{
					// Throws NullReferenceException when read before Recv has set body.
					get	{ return	body .  result ; }
				}
			
			
			public class	BODY
				{
					public	Data	result  = null ;	
				}

			public class				Data
				{
					public	bsNetProperty			property;			

					public Data()
						{
							
						}
				}				
		}

	public enum CONTINUE_TYPE
		{
			NONE = 0,
			/// <summary>
			/// Members go out as their numeric values, so the gap matters: EXCHANGE_CARD_1 is sent
			/// as 4, not 1.
			/// </summary>
			EXCHANGE_CARD_1 = 4,
		}

	#endregion Public static


	#region Private
	// Request Member
	private int _roomId;
	private int _continueType;

	#endregion Private


	#region API I/F
	// Constructor
	public bsNetReqEvBattleContinue(System.Action<Result> callback, int roomId, CONTINUE_TYPE continueType) : base(callback)
		{                                                        
			_roomId			= roomId;
			// Cast once here, so CONTINUE_TYPE.NONE is stored and later sent as 0.
			_continueType		= (int)continueType;
		}

	public override int APIDataId
		{
			get
			{
	
				return Table.eAPIDataTable.EvBattleContinue;
			}
		}

	public static void Request(System.Action<Result> callback, int roomId, CONTINUE_TYPE continueType)
		{
			bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqEvBattleContinue(callback, roomId, continueType));
		}

	public override bool AddParam(bsJsonForm form)
		{
			form.AddField("room_id",			_roomId);
			form.AddField("continue_type",		_continueType);
						
			return true;
		}

	public override void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
		{
				// tavle data
				m_result	.	header	=	header;

				// Parses jsonHeader into BODY; data returns body.result, which stays null unless
				// the mapper fills it.
				m_result	.	body	=	bsJsonMapper .ToObject <Result . BODY> ( jsonHeader );


				NativeLog .nPrintI ("通信 イベントバトルコンティニュー成功");
				

		}
	public override void Err(BaseResultProtocol.HEADER header)
		{
			// Delegates to the base error handling, then logs the failure with Debug.Log instead
			// of NativeLog.
			base.Err(header);
			
			Debug .Log ("通信 イベントバトルコンティニュー失敗");
			
		}
	#endregion API I/F
}
