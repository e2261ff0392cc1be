/*
 * Fetches the boost effect lists for one event battle room. AddParam sends room_id. Recv stores
 * the header and the parsed BODY in m_result, and data exposes boost_effect and
 * sys_battle_boost_effect.
 */
using System.Collections.Generic;
using UnityEngine;

public class bsNetReqEvBoostList :
	bsNetReqBase <
		bsNetReqEvBoostList.Result
	>
{
	#region Public static
	
	public class Result : BaseResultProtocol
		{
			public class	BODY
				{
					public	Data	result  = null ;	
				}

			/// <summary>
			/// Only the two boost lists; each stays null unless the mapper assigns it.
			/// </summary>
			public class	Data
				{

					public List<bsNetBoostEffect>		boost_effect;		// ブーストエフェクト情報

					public List<bsNetBoostEffect>		sys_battle_boost_effect;		// システムブーストエフェクト情報

					public Data()
						{
							
						}
				}				

			public override int APIDataId{get{return Table.eAPIDataTable.EvBoostList;}}

			
			public	BODY						body	{	get; set; }	

			// 詰め替え
			public	Data	data
				{
					// Throws NullReferenceException when read before Recv has assigned body.
					get	{ return	body .  result ; }
				}
			
		}

	#endregion Public static


	#region Private
	// Request Member
	private int _roomId;

	#endregion Private


	#region API I/F
	// Constructor
	public bsNetReqEvBoostList(System.Action<Result> callback, int roomId) : base(callback)
		{                                                        
			// Stored as given and sent unchanged as room_id.
			_roomId			= roomId;
		}

	public override int APIDataId
		{
			get
			{
	
				return Table.eAPIDataTable.EvBoostList;
			}
		}

	public static void Request(System.Action<Result> callback, int roomId)
		{
			bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqEvBoostList(callback, roomId));
		}

	public override bool AddParam(bsJsonForm form)
		{
			// The room id is the only form field.
			form.AddField("room_id",			_roomId);
						
			return true;
		}

	public override void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
		{
				// tavle data
				m_result	.	header	=	header;

				// The body is parsed from jsonHeader into BODY.
				m_result	.	body	=	bsJsonMapper .ToObject <Result . BODY> ( jsonHeader );


				NativeLog .nPrintI ("通信 イベントブースト一覧取得成功");
				

		}
	public override void Err(BaseResultProtocol.HEADER header)
		{
			// Delegates to the base error handling, then logs the failure with Debug.Log.
			base.Err(header);
			
			Debug .Log ("通信 イベントブースト一覧取得失敗");
			
		}
	#endregion API I/F
}
