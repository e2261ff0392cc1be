/*
 * One story list row. It wraps an added menu button, shows the story name as the button label and
 * passes itself to the click callback, so the caller can read data.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class UIStoryList_Button : UIComponentBase
{
	private UINoticeLabelButton btn;

	protected override List<Data> GetInitialData()
	{
		List<Data> list = new List<Data>();

		list.Add( new Data( "menu_btn", "btn", typeof( UINoticeLabelButton ), Data.Mode.Add ) );

		return list;
	}

	public gdOutGameStoryData data { get; private set; }

	public void SetData( gdOutGameStoryData story )
	{
		// A null story hides the row and leaves data as it was.
		this.gameObject.SetActive( story != null );
		if ( story == null ) {
			return;
		}

		this.data = story;

		btn.Label = data.StoryName;
	}

	public void SetCallback( Action< UIStoryList_Button > callback )
	{
		btn.SetCallback( () => { callback( this ); } );
	}
}
