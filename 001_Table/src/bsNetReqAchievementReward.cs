/*
 * Sends an achievement id to the AchievementReward API and maps the reply, a list of bsNetReward,
 * into a Result. Request wraps a new instance and hands it to the bsNetworkManager singleton.
 * AddParam writes the id into the form. On reply, Recv stores the header and deserializes the
 * body, while Err runs the base handler and then logs.
 */
using UnityEngine;
using System.Collections.Generic;

public class bsNetReqAchievementReward : bsNetReqBase<bsNetReqAchievementReward.Result> {

	/// <summary>
	/// Set once in the constructor and sent as "achievement_id" by AddParam.
	/// </summary>
	private int _achievementId;
		
			
	public bsNetReqAchievementReward (System.Action<bsNetReqAchievementReward.Result> callback , int achievementId ) : base(callback) {
				
		_achievementId = achievementId;
				
		
	}

	public override int APIDataId { get { return Table.eAPIDataTable.AchievementReward; } }

	public static void Request( System.Action<bsNetReqAchievementReward.Result> callback , int achievementId ) {
		
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqAchievementReward( callback , achievementId ) );
	}
	
	public override bool AddParam( bsJsonForm form ) {
		
		form.AddField( "achievement_id" , _achievementId );
		
		
		return true;
	}
	
	public override void Recv( WWW www ,int version , string jsonHeader , int bodyTop , BaseResultProtocol.HEADER header) {
		m_result.header = header;
		
		// The body is read from the jsonHeader string; www, version and bodyTop are not used here.
		m_result.body = bsJsonMapper.ToObject<bsNetReqAchievementReward.Result.BODY>(jsonHeader);
		
		
		NativeLog.nPrintI("アチーブメント報酬受取成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( "アチーブメント報酬受取失敗");
	}
	public class Result : BaseResultProtocol {
		
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.AchievementReward; } }

		public bsNetReqAchievementReward.Result.BODY body { get; set; }
		public bsNetReqAchievementReward.Result.Data data { get { return body.result; } }

	
		public class BODY {
			public bsNetReqAchievementReward.Result.Data result;
		}

		public class Data {
			public List<bsNetReward> achievement_reward ;
		}
	}
}
