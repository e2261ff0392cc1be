/*
 * Story replay list for the menu. Prologue stories come first, each labelled "プロローグ" with a
 * one-based number. Every story the player has read follows. Each button opens its story with Menu
 * timing.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using UniLinq;

public class UIStoryList : UICommonList< gdOutGameStoryData, UIStoryList_Button >
{
	protected override int ButtonResourceId { get { return Table.eResourceTable.menu_btn_parts; } }
	protected override float ButtonSizeY { get { return 104; } }

	public override int TopEmptyCount { get { return 1; } }
	protected override int ScrollEnableLine { get { return 6; } }

	/// <summary>
	/// The list is built at once and the coroutine ends in one step. Example: the second prologue
	/// id gets the label プロローグ2.
	/// </summary>
	protected override IEnumerator LoadDataList()
	{
		// プロローグ
        DataList = new List< gdOutGameStoryData >( 
            gdUserData.Common.TutorialStep.PrologueIds
            .Select( ( story_id, index ) => new gdOutGameStoryData( bsSingleton<gdTable>.Instance.Story.Item( story_id ), "プロローグ" + ( index + 1 ) ) )
        );

        // 読んだストーリー
        DataList.AddRange( gdOutGame.Instance.StoryList.StoryList.Where( v => v.IsReaded ) );

		yield break;
	}
	
	protected override void InitButton( UIStoryList_Button btn )
	{
		// The click passes the story master's selfId to the story view.
		btn.SetCallback( v => {
			gdOutGame.Instance.StoryList.GotoStoryView( ViewHolder , gdOutGameStoryList.Timing.Menu , v.data.Master.selfId );
		} );
	}

	protected override void UpdateButton( UIStoryList_Button btn , gdOutGameStoryData data )
	{
		btn.SetData( data );
	}
}
