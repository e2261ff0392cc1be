/*
 * Shows one event bonus row as a timed sequence. Init stores the result and blanks the labels.
 * DispAnim then reveals the title, the bonus value, a rank badge for ranks of 3 or below, and
 * finally the points, waiting between steps. The public IsSkip flag, set from outside, ends every
 * wait early.
 */
#define BST
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UIBattleResult_EventPointParts : UIComponentBase
{
	protected UILabel	_title;
	protected UILabel	_value;
	protected UILabel	_point;
	protected Transform	_rankPos;

	public bsNetEventResult	_data;
	public bool IsSkip;


	protected override List<Data> GetInitialData()
	{
		var list = new List<Data>();
		list.Add(new Data("Label_event_result_txt_00", "_title", typeof(UILabel), Data.Mode.Get));
		list.Add(new Data("Label_event_result_num_00", "_value", typeof(UILabel), Data.Mode.Get));
		list.Add(new Data("Label_event_result_pt_00", "_point", typeof(UILabel), Data.Mode.Get));
		list.Add(new Data("event_result_rank_pos", "_rankPos", typeof(Transform), Data.Mode.Get));
		return list;
	}

	static string TypeToTitle(int type)
	{
		// Types outside 1 to 10 fall back to the first bonus title.
		int id=Table.eDescriptionTable.PG_RESULT_EVENT_BONUS01;
		switch(type)
		{
		case 1:	id=Table.eDescriptionTable.PG_RESULT_EVENT_BONUS01;	break;
		case 2:	id=Table.eDescriptionTable.PG_RESULT_EVENT_BONUS02;	break;
		case 3:	id=Table.eDescriptionTable.PG_RESULT_EVENT_BONUS03;	break;
		case 4:	id=Table.eDescriptionTable.PG_RESULT_EVENT_BONUS04;	break;
		case 5:	id=Table.eDescriptionTable.PG_RESULT_EVENT_BONUS05;	break;
		case 6:	id=Table.eDescriptionTable.PG_RESULT_EVENT_BONUS06;	break;
		case 7:	id=Table.eDescriptionTable.PG_RESULT_EVENT_BONUS07;	break;
		case 8:	id=Table.eDescriptionTable.PG_RESULT_EVENT_BONUS08;	break;
		case 9:	id=Table.eDescriptionTable.PG_RESULT_EVENT_BONUS09;	break;
		case 10:id=Table.eDescriptionTable.PG_RESULT_EVENT_BONUS10;	break;
		default:break;
		}
		return cmnTableString.GetDescription(id);
	}
	static void SetRankSprite(UISprite sprite, int rank)
	{
		switch(rank)
		{
		case 1:	sprite.spriteName = "battle_result_rank_txt00";	break;
		case 2:	sprite.spriteName = "battle_result_rank_txt01";	break;
		case 3:	sprite.spriteName = "battle_result_rank_txt02";	break;
		// Any rank outside 1 to 3 hides the badge sprite. DispAnim only calls this for ranks of 3
		// or below, so this case is reached for zero or negative ranks.
		default:sprite.cachedGameObject.SetActive(false);		break;
		}
	}

	public void Init(bsNetEventResult data)
	{
		_data = data;
		_title.text = string.Empty;
		_value.text = string.Empty;
		_point.text = string.Empty;
		_rankPos.localScale = Vector3.one;
	}
	public IEnumerator DispAnim()
	{
		// タイトル表示
		_title.text = TypeToTitle(_data.bonus_type);
		int cnt = 45;
		// IsSkip is tested first, so cnt stops counting once skip is set. The post-decrement test
		// passes for cnt values 45 down to 0, giving 46 frames of waiting.
		while(!IsSkip && cnt-->=0)
		{
			yield return null;
		}
		// バトル個数
		_value.text = string.Format("{0}", _data.bonus_value);
		cnt = 45;
		while(!IsSkip && cnt-->=0)
		{
			yield return null;
		}
		// For ranks above 3 there is no badge and no third wait, so the points appear right after
		// the value.
		if(_data.bonus_rank <= 3)
		{
			// 順位表示
			GameObject obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.event_result_rank_anime, false, gdResource.SCOPE.SCENE);
			cmnUtilities.InitGameObject(obj, _rankPos);
			SetRankSprite(obj.GetComponentInChildren<UISprite>(), _data.bonus_rank);
			UITweenManager tween = obj.AddComponent<UITweenManager>();
			tween.InitFromObject(obj, true);
			tween.Play(20, UITweenManager.Dir.kForward);

			cnt = 45;
			while(!IsSkip && cnt-->=0)
			{
				yield return null;
			}
		}
		// 獲得ポイント
		_point.text = string.Format("＋{0}", _data.bonus_point);
		yield break;
	}
}
