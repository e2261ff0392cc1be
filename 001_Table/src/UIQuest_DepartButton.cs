/*
 * Sortie button that shows a battle's difficulty, stamina cost and wave count through description
 * templates and passes the quest and battle rows to a callback on click. One Init takes an event
 * battle, sets the title and locks the button below its required rank; the other takes a quest
 * row, looks up its battle and has no rank check.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Table;

/// <summary>
/// 出撃ボタン
/// </summary>
public class UIQuest_DepartButton : UIComponentBase
{
	UIButtonEx _self;
	UILabel _title;
	UILabel _difficult;
	UILabel _stamina;
	UILabel _battleCnt;

	protected override List<Data> GetInitialData()
	{
		var list = new List<Data>();

		list.Add( new Data( "" , "_self" , typeof( UIButtonEx ) , Data.Mode.Get ) );
		list.Add( new Data( "Label_txt00" , "_title" , typeof( UILabel ) , Data.Mode.Get ) );
		list.Add( new Data( "Label_txt01" , "_difficult" , typeof( UILabel ) , Data.Mode.Get ) );
		list.Add( new Data( "Label_txt02" , "_stamina" , typeof( UILabel ) , Data.Mode.Get ) );
		list.Add( new Data( "Label_txt03" , "_battleCnt" , typeof( UILabel ) , Data.Mode.Get ) );

		return list;
	}

	/// <summary>
	/// 初期化
	/// </summary>
	/// <param name="data">対応するイベントバトル</param>
	/// <param name="callback">コールバック</param>
	public void Init( gdOutGameEventBattle data ,Action<gdOutGameEventBattle,BattleTable.Param> callback )
	{
		BattleTable.Param battleData = data.Battle.Master;

		_title.text = cmnTableString.GetName( data.Master.name_id );
		// Each template gets the battle value as its first format argument.
		_difficult.text = string.Format( cmnTableString.GetDescription( eDescriptionTable.PG_QUEST_BUTTON_DIFFICULT ), battleData.difficulty );
		_stamina.text = string.Format( cmnTableString.GetDescription( eDescriptionTable.PG_QUEST_BUTTON_STAMINA ), battleData.need_stamina );
		_battleCnt.text = string.Format( cmnTableString.GetDescription( eDescriptionTable.PG_QUEST_BUTTON_WAVE ), battleData.wave_count );

		//出撃ボタンに戦闘IDを渡す
		EventDelegate.Set( _self.onClick, () =>
		{
			callback( data , battleData );
		} );

		// The rank check runs after the handler is set, so a locked button swaps it for an empty
		// one, is disabled and shows the needed rank in place of the title.
		if(data.Master.need_rank > gdUserData.General.Rank){
			EventDelegate.Set( _self.onClick, () =>
			{
			} );
			_self.isEnabled = false;
			_title.text = string.Format( cmnTableString.GetDescription( eDescriptionTable.PG_QUEST_BUTTON_NEEDRANK) , data.Master.need_rank);
		}else{
			_self.isEnabled = true;
		}
	}

	public void Init( Table.QuestTable.Param data,Action<QuestTable.Param,BattleTable.Param> callback )
	{
		// This overload leaves the title label as it is.
		BattleTable.Param battleData = bsSingleton<gdTable>.Instance.Battle.Item( data.battle_id );

		// When the difficulty label is missing, the stamina and wave labels are skipped too.
		if( _difficult )
		{
			_difficult.text = string.Format( cmnTableString.GetDescription( eDescriptionTable.PG_QUEST_BUTTON_DIFFICULT ), battleData.difficulty );
			_stamina.text = string.Format( cmnTableString.GetDescription( eDescriptionTable.PG_QUEST_BUTTON_STAMINA ), battleData.need_stamina );
			_battleCnt.text = string.Format( cmnTableString.GetDescription( eDescriptionTable.PG_QUEST_BUTTON_WAVE ), battleData.wave_count );
		}

		//出撃ボタンに戦闘IDを渡す
		EventDelegate.Set( _self.onClick, () =>
		{
			callback( data , battleData );
		} );
	}
}
