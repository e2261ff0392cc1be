/*
 * Title bar with a text label and a back button that returns to the previous view.
 */
using UnityEngine;
using System.Collections.Generic;

public class UITitleWindow : UIBase
{
	private UILabel titleLabel;

	public string Title
	{
		get { return titleLabel.text; }
		set { titleLabel.text = value; }
	}

	private UICommonButton backBtn;

	protected override List<Data> GetInitialData()
	{
		List<Data> list = new List<Data>();
		list.Add( new Data( "title_win/Label_title_txt", "titleLabel", typeof( UILabel ), Data.Mode.Get ) );
		list.Add( new Data( "btn_back", "backBtn", typeof( UICommonButton ), Data.Mode.Add ) );
		return list;
	}

	protected override void OnAwake()
	{
		this.backBtn.SetCallback( () => { OnBackButton(); } );
	}

	/// <summary>
	/// 起動時初期化
	/// </summary>
	protected override void OnStart()
	{
	}

	/// <summary>
	/// 更新処理
	/// </summary>
	protected override void OnUpdate()
	{
		// Runs every frame. Back is enabled outside the tutorial, and during the tutorial only on
		// the unit detail view.
		this.backBtn.isEnabled = ! gdUserData.Common.TutorialStep.IsTutorial
		                         || ViewHolder.Current.ViewId == Table.eViewSettingsTable.UIUnitDetailView;
	}

	private void OnDestroy()
	{
	}
	
	private void OnBackButton()
	{
		ViewHolder.BackView();
	}
}
