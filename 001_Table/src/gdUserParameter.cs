/*
 * Holds the user's stamina and shared status. Stamina is kept as a base value plus ticks counted
 * from the last recovery time, one tick per StaminaRecoverTime seconds. Reads add the elapsed
 * ticks, while writes and server data reset that count. gdUserParameter creates one gdUserVitality
 * beside a gdUserProperty.
 */
using System;
using UnityEngine;

// ユーザーステータス
public class gdUserVitality {
	
	public gdUserVitality()
	{
		// StaminaRecoverTime is static, so each construction replaces the default of 300 with the
		// table constant for every instance.
		StaminaRecoverTime = cmnConstProperty.Value(Table.eConstantPropertyTable.STAMINA_RECOVERY_TIME);
		_staminaLastRecoverTime = System.DateTime.Now;
	}
	
	private int _stamina;
	private int _recovered;		// 回復分
	private System.DateTime _staminaLastRecoverTime;	// 最後にスタミナを回復させた日時

	/// <summary>
	/// スタミナの再生時間
	/// </summary> 
	private static int _recoverTime = 300;
	
	public static int StaminaRecoverTime
	{
		get
		{
			return gdUserVitality._recoverTime;
		}
		private set
		{
			gdUserVitality._recoverTime = value;
		}
	}
	
	/// <summary>
	/// スタミナ
	/// </summary>
	public int Stamina
	{
		get
		{
			UpdateRecovered ();
			// Example with 300-second ticks: 750 seconds since the last recovery gives 2
			// recovered, so a stored 10 reads as 12, capped at StaminaMax.
			int rtn = Mathf.Clamp (this._stamina + this._recovered, 0, this._staminaMax);
			return rtn;
		}
		set
		{
			this._stamina = Mathf.Clamp (value, 0, this._staminaMax );
			// An explicit set discards pending recovery, and the clock advances by the whole ticks
			// elapsed, so the next read counts only ticks after this set.
			var span = bsNetworkManager.ServerTimeNow - this._staminaLastRecoverTime;
			// Example: 750 seconds elapsed moves the clock forward by 600, keeping the 150 seconds
			// already counted toward the next tick.
			this._staminaLastRecoverTime = this._staminaLastRecoverTime.AddSeconds(
				((int)span.TotalSeconds / StaminaRecoverTime) * StaminaRecoverTime );
			this._recovered = 0;
		}
	}
	
	/// <summary>
	/// 最大スタミナ
	/// </summary>	
	private int _staminaMax = 999;
	
	public int StaminaMax
	{
		get
		{	
			return this._staminaMax;
		}
		set
		{
			this._staminaMax = Mathf.Clamp (value, 0, 9999);
		}
	}

	/// <summary>
	/// 次回復までの残り時間
	/// </summary>
	public System.TimeSpan NextRecoverTimeRest
	{
		get
		{
			if( Stamina == StaminaMax ) {
				return new System.TimeSpan(0, 0, 0 );
			}
			
			var span = bsNetworkManager.ServerTimeNow - this._staminaLastRecoverTime;
			// Time left in the current tick: 750 seconds elapsed with 300-second ticks leaves 300
			// - 150 = 150 seconds.
			return System.TimeSpan.FromSeconds(
				StaminaRecoverTime - ( span.TotalSeconds % StaminaRecoverTime ) );
		}
	}

	//--------------------------------------------------------------------------------
	/// <summary>
	/// 回復分の更新
	/// </summary>
	private void UpdateRecovered()
	{
		var span = bsNetworkManager.ServerTimeNow - this._staminaLastRecoverTime;
		this._recovered = (int)span.TotalSeconds / StaminaRecoverTime;
	}
	
	/// <summary>
	/// データをセット(システムからのデータ用)
	/// </summary>
	public void Set( bsNetVitality src )
	{
	    this._stamina = src.sp;
		this._staminaMax = src.max_sp;
		this._staminaLastRecoverTime = bsTimeUtil.ToDateTime(src.sp_last_recover_time);
		this._recovered = 0;
		// Recovery is counted again at once from the server's last recovery time, so the first
		// read already includes the ticks elapsed since then.
		this.UpdateRecovered ();
	}
}


/// <summary>
/// ユーザーパラメーター（共通ステータス）
/// </summary>
[Serializable]
public class gdUserParameter 
{
	gdUserProperty _property = null;
	public  gdUserProperty Property { get { return _property; } }
	
	gdUserVitality _vitality = null;
	public gdUserVitality Vitality { get { return _vitality; } }
	
	public gdUserParameter()
	{
		this._property = new gdUserProperty ();
        this._vitality = new gdUserVitality();
	}
	
	static string CachePath { get {
		return Application.persistentDataPath + "/save/" + bsNetDefine.ENV + "/.fp"; } }

	public bool DispFPNotice
	{
		get;
		set;
	}

	public int SupportPoint
	{
		get;
		set;
	}
}
