/*
 * Collects what a finished battle produced and sends it to the BattleEnd API, then maps the reply
 * into a Result. The reply holds level, experience, vitality, property, drops, bonuses and boost
 * effects. bsReqBattleEnd is a plain holder filled by the caller; it nests per-wave
 * bsReqBattleInfo entries, each with enemy and drop lists, plus achievement id and count pairs.
 * The request keeps a reference to that holder and reads it only when AddParam writes the form, so
 * changes made to it before AddParam runs are what gets sent.
 */
using UnityEngine;
using System.Collections.Generic;

// バトル終了で記録したい情報
public class bsReqBattleEnd
{
	public long															battle_token;
	public List<bsReqBattleInfo>				battle_info;
	public List<bsReqAchievement>				achievement_info;
	public int																	param0;
	public int																	param1;
	public int																	param2;
	public int																	battle_params;	
}

// バトル中の情報
public class bsReqBattleInfo
{
	public int														wave;
	public List<bsReqBattleEnemy>		enemy;
	public List<bsReqBattleDrop>		drop;
}

public class bsReqBattleEnemy
{
	public int			position_no;
	public int			enemy_id;
	public int			enemy_drop_flg;
		
}

public class bsReqBattleDrop
{
	public int			drop_id;
}


// アチーブメント
public class bsReqAchievement
{
	public int		id;
	public int		count;
}




public class bsNetReqBattleEnd : bsNetReqBase<bsNetReqBattleEnd.Result> {

	/// <summary>
	/// Held by reference, not copied; a null holder makes AddParam throw NullReferenceException on
	/// its first field read.
	/// </summary>
	private bsReqBattleEnd _reqBattleEnd;
			
	public bsNetReqBattleEnd (System.Action<bsNetReqBattleEnd.Result> callback , bsReqBattleEnd reqBattleEnd ) : base(callback) {	
				
		_reqBattleEnd = reqBattleEnd;				
		
	}

	public override int APIDataId { get { return Table.eAPIDataTable.BattleEnd; } }

	public static void Request( System.Action<bsNetReqBattleEnd.Result> callback , bsReqBattleEnd reqBattleEnd ) {
		
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqBattleEnd( callback , reqBattleEnd ) );
	}
	
	public override bool AddParam( bsJsonForm form ) {
		
		form.AddField( "battle_token" , _reqBattleEnd.battle_token );
		
		// The list fields go through the generic AddField<T> overload, unlike the scalar fields
		// written above and below.
		form.AddField<bsReqBattleInfo>( "battle_info" , _reqBattleEnd.battle_info );
		form.AddField<bsReqAchievement>( "achievement_info" , _reqBattleEnd.achievement_info );

		form.AddField( "param0" , _reqBattleEnd.param0 );
		form.AddField( "param1" , _reqBattleEnd.param1 );
		form.AddField( "param2" , _reqBattleEnd.param2 );
		form.AddField( "battle_params" , _reqBattleEnd.battle_params );
		
		return true;
	}
	
	public override void Recv( WWW www ,int version , string jsonHeader , int bodyTop , BaseResultProtocol.HEADER header) {
		m_result.header = header;
		
		// As elsewhere, the body is mapped from jsonHeader; www and bodyTop are not read.
		m_result.body = bsJsonMapper.ToObject<bsNetReqBattleEnd.Result.BODY>(jsonHeader);
		
		
		NativeLog.nPrintI("通信  バトル終了成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( "通信  バトル終了失敗");
	}
	public class Result : BaseResultProtocol {
		
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.BattleEnd; } }

		public bsNetReqBattleEnd.Result.BODY body { get; set; }
		public bsNetReqBattleEnd.Result.Data data { get { return body.result; } }

	
		public class BODY {
			public bsNetReqBattleEnd.Result.Data result;
		}

		/// <summary>
		/// Result.data returns body.result, so it is usable only after body has been set, which
		/// Recv does.
		/// </summary>
		public class Data {
			public int										user_level;
			public int										user_exp;
			public int										get_exp;
			public int										levelup_flg;
			public bsNetVitality							vitality;
			public bsNetGetProperty							property;
			public bsNetGetDeckDisk 						deck_disk;
			public List<bsNetChangeParam>					drop_chara;
			public List<bsNetItem>							drop_item;
			public List<bsNetClearBonus>					clear_bonus;
			public List<bsNetBoostEffect>					boost_effect;				
			public List<bsNetBoostEffect>					sys_battle_boost_effect;
		}
	}
}
