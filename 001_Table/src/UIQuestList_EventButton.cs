/*
 * Button for one event set: SetData fills the end-date window and loads the banner from the web on
 * ViewHolder, showing a loading texture until it arrives.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class UIQuestList_EventButton : UIQuestList_QuestButtonBase<gdOutGameEventSet>
{
	UIButtonEx _eventBtn;
	UITexture _eventTex;
	UILabel _eventLimit;

	Transform _periodWin;

	protected override List<Data> GetInitialData()
	{
		var list = new List<Data>();

		list.Add( new Data( "list02" , "_eventBtn" , typeof( UIButtonEx ) , Data.Mode.Get ) );
		list.Add( new Data( "list02/list_event_tex" , "_eventTex" , typeof( UITexture ) , Data.Mode.Get ) );
		list.Add( new Data( "list02/period_win/Label_txt00" , "_eventLimit" , typeof( UILabel ) , Data.Mode.Get ) );

		list.Add( new Data( "list02/period_win" , "_periodWin" , typeof( Transform ) , Data.Mode.Get ) );

		return list;
	}

	public override void SetButtonEvent(Action<gdOutGameEventSet> callback)
	{
		// The lambda reads data at click time, so it passes whatever SetData last stored.
		EventDelegate.Set( _eventBtn.onClick , () => { callback( data ); } );
	}

	public override void SetData( gdOutGameEventSet data )
	{
		this.data = data;

		_eventBtn.gameObject.SetActive( true );
		DateTime _end_date = DateTime.ParseExact( data.Master.end_date, "yyyy-MM-dd HH:mm:ss", null );
		// End dates later than a fixed cutoff hide the period window; earlier ones show the
		// formatted date with a suffix.
		if(_end_date > DateTime.ParseExact("2020-01-01 00:00:00", "yyyy-MM-dd HH:mm:ss", null)){
			_eventLimit.text = string.Empty;
			_periodWin.gameObject.SetActive(false);
		}else{
			_eventLimit.text = cmnUtilities.DateToString( data.Master.end_date )+ "まで";
			_periodWin.gameObject.SetActive(true);
		}
		_eventTex.mainTexture = bsWebTex.LoadingTex( new Vector2( _eventTex.width , _eventTex.height ) );
		ViewHolder.StartCoroutine( bsWebTex.GetWebTexture( data.Master.banner_image_id , ( tex ) =>
		{
			// Compares the captured parameter with the current data so a banner that arrives after
			// the button got other data, or was destroyed, is dropped.
			if( this && this.data.Master.banner_image_id == data.Master.banner_image_id )
			{
				_eventTex.mainTexture = tex;
			}
		} , new Vector2( _eventTex.width , _eventTex.height ) ) );
	}

	public override void RefleshTexture()
	{
		_eventTex.enabled = false;
		_eventTex.enabled = true;
	}
}
