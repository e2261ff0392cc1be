/*
 * Textured button that forwards its click to one optional callback. A banner-button variant adds
 * an effect sprite binding and a tween manager when it wakes.
 */
using UnityEngine;
using System.Collections.Generic;

public class UITexButton : UIBase
{
	public delegate void OnTap();

	protected UIButton btn;
	protected UITexture bg;
	
	public const int BackgroundIndex = 1;

	protected OnTap onTapButton = null;

	public bool isEnabled
	{
		get { return this.btn.isEnabled; }
		set { this.btn.isEnabled = value; }
	}
	
	protected override List<Data> GetInitialData()
	{
		List<Data> list = new List<Data>();
		// An empty path binds the UIButton on this object itself.
		list.Add( new Data( string.Empty, "btn", typeof( UIButton ), Data.Mode.Get ) );
		list.Add( new Data( "Background", "bg", typeof( UITexture ), Data.Mode.Get ) );
		return list;
	}

	protected override void OnAwake()
	{
		// Reuses an existing event trigger or adds one. Set replaces any other onClick handlers on
		// it.
		var trigger = this.btn.gameObject.GetComponent< UIEventTrigger >();
		if ( trigger == null ) {
			trigger = this.btn.gameObject.AddComponent< UIEventTrigger >();
		}

		EventDelegate.Set( trigger.onClick , () => OnTapButton() );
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
	}
	
	private void OnDestroy()
	{
	}

	/// <summary>
	/// コールバック設定
	/// </summary>
	public void SetCallback( OnTap onTap )
	{
		this.onTapButton = onTap;
	}
	
	/// <summary>
	/// Subclasses may override this; the base version does nothing when no callback is set.
	/// </summary>
	protected virtual void OnTapButton()
	{
		if ( this.onTapButton != null ) {
			this.onTapButton();
		}
	}
}

public class UITexEffButton : UIBannerButton
{
	private UITweenManager tm;
	private UISprite eff;

	protected override List< Data > GetInitialData()
	{
		List< Data > list = base.GetInitialData();
		list.AddRange( new List< Data >(){
			new Data( "bg_eff00" , "eff" , typeof( UISprite ) , Data.Mode.Get )
		});
		return list;
	}

	protected override void OnAwake()
	{
		base.OnAwake();

		// The tween manager is added to this object during awake and set up from it.
		this.tm = base.gameObject.AddComponent< UITweenManager >();
		this.tm.InitFromObject( base.gameObject , true , false );
	}

	private enum Anim
	{
		Effect
	}
}
