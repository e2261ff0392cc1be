/*
 * Fetches the book list from the BookList API with no request fields and maps the reply into a
 * Result. Its data holds a dictionary of bsNetBookStep entries keyed by string. Request passes a
 * new instance to the bsNetworkManager singleton, Recv stores the header and deserializes the
 * body, and Err logs after the base handler.
 */
using UnityEngine;
using System.Collections.Generic;

public class bsNetReqBookList : bsNetReqBase<bsNetReqBookList.Result> {

		
			
	public bsNetReqBookList (System.Action<bsNetReqBookList.Result> callback ) : base(callback) {
				
		
		
	}

	public override int APIDataId { get { return Table.eAPIDataTable.BookList; } }

	public static void Request( System.Action<bsNetReqBookList.Result> callback ) {
		
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqBookList( callback ) );
	}
	
	public override bool AddParam( bsJsonForm form ) {
		
		
		return true;
	}
	
	public override void Recv( WWW www ,int version , string jsonHeader , int bodyTop , BaseResultProtocol.HEADER header) {
		m_result.header = header;
		
		m_result.body = bsJsonMapper.ToObject<bsNetReqBookList.Result.BODY>(jsonHeader);
		
		
		NativeLog.nPrintI("図鑑リスト取得成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( "図鑑リスト取得失敗");
	}
	public class Result : BaseResultProtocol {
		
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.BookList; } }

		public bsNetReqBookList.Result.BODY body { get; set; }
		public bsNetReqBookList.Result.Data data { get { return body.result; } }

	
		public class BODY {
			public bsNetReqBookList.Result.Data result;
		}

		public class Data {
			/// <summary>
			/// Keys are strings as they appear in the JSON object; no conversion to numbers is done
			/// here.
			/// </summary>
			public Dictionary<string, bsNetBookStep>  book_list ;
		}
	}
}
