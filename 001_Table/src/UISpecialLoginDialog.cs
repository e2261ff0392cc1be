/*
 * Shows a special login bonus dialog. It extends the normal login dialog with a banner texture and
 * a subhead label. SetLoginBonusData stores the bonus, sets a zero-based day and writes the bonus
 * group's name into the label. OnStart then loads that group's banner asynchronously, so bonusData
 * must already be set when the coroutine runs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 特別なログインボーナスでのログインダイアログ
/// </summary>
public class UISpecialLoginDialog :UILoginDialog {

	private UITexture bannerTex;
	  // バナー画像
	private UILabel loginName;
	// bonusグループ名
	// 毎回UIMotionLabelはエラーが出るため、個別で用意

	/// <summary>
	/// 初期データ取得の純粋仮想関数
	/// </summary>
	protected override List<Data> GetInitialData()
	{
		List<Data> list = new List<Data>();
		list = base.GetInitialData();
		
		// The two extra bindings are appended after the base dialog's bindings.
		list.AddRange( new List<Data>()
		{
			new Data( "logbo_banner_tex", "bannerTex" , typeof( UITexture ) , Data.Mode.Get ),
			new Data( "subhead_win/Label_subhead_txt", "loginName" , typeof( UILabel ) , Data.Mode.Get ),
		});

		return list;
	}

	/// <summary>
	/// 起動時初期化
	/// </summary>
	protected override void OnStart()
	{
		base.OnStart();

		this.StartCoroutine( SetBanner() );
	}

	private IEnumerator SetBanner()
	{
		// Clears any previous banner, so nothing stale shows while the new texture loads.
		bannerTex.mainTexture = null;

		int id = gTable.Item( this.bonusData.login_bonus_group_id ).banner_id;
		var texAsync = cmnUtilities.CreateResourceAsync<Texture>( id );
		
		yield return this.StartCoroutine( cmnUtilities.WaitResourceAsync( texAsync, ( texture ) => {
			this.bannerTex.mainTexture = texture as Texture;
		} ) );
		
	}

	/// <summary>
	/// ログインボーナスデータの設定
	/// </summary>
	public override void SetLoginBonusData( bsNetSPLoginBonus list )
	{
		bonusData = list;
		// Converts the count to a zero-based day: a bonus_count of 1 gives day 0.
		day = bonusData.bonus_count - 1;

		var bgTbl = bsSingleton<gdTable>.Instance.LoginBonusGroup.Item( bonusData.login_bonus_group_id );

		loginName.text = bsSingleton<gdTable>.Instance.Name.Item( bgTbl.name_id ).name;
	}
}
