/*
 * Shows one stage entry in the area list. SetData fills the name, difficulty, stamina, wave count,
 * an attribute thumbnail and the new icon from the battle data. SetCallback makes a click pass the
 * stored data to the caller.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIQuestMap_StageList_Button : UIComponentBase {
	private UIButtonEx _self = null;
	private UISprite _newIcon = null;
	private UISprite _bgTex = null;
	private UILabel _name = null;
	private UILabel _difficult = null;
	private UILabel _stamina = null;
	private UILabel _battleCnt = null;
	public gdOutGameBattleData data {
		get; private set;
	}

	protected override List<Data> GetInitialData() {
		var initialData = new List<Data>();
		initialData.Add(new Data(string.Empty, "_self", typeof(UIButtonEx), Data.Mode.Get));
		initialData.Add(new Data("new_ic", "_newIcon", typeof(UISprite), Data.Mode.Get));
		initialData.Add(new Data("area_thum", "_bgTex", typeof(UISprite), Data.Mode.Get));
		initialData.Add(new Data("Label_stage_name", "_name", typeof(UILabel), Data.Mode.Get));
		initialData.Add(new Data("Label_txt00", "_difficult", typeof(UILabel), Data.Mode.Get));
		initialData.Add(new Data("Label_txt01", "_stamina", typeof(UILabel), Data.Mode.Get));
		initialData.Add(new Data("Label_txt02", "_battleCnt", typeof(UILabel), Data.Mode.Get));
		return initialData;
	}

	public void SetData(gdOutGameBattleData battleData) {
		data = battleData;
		_name.text = bsSingleton<gdTable>.Instance.Name.Item(data.Master.name_id).name;
		// {0,2} pads to two characters; difficulty 5 gives " 5".
		_difficult.text = string.Format("難易度：{0,2}", data.Master.difficulty);
		_stamina.text = string.Format("消費スタミナ：{0,2}", data.Master.need_stamina);
		_battleCnt.text = string.Format("バトル数：{0,2}", data.Master.wave_count);
		// The thumbnail comes from the attribute's icon id; icon id 3 gives "quest_area_thum03".
		_bgTex.spriteName = string.Format("quest_area_thum{0:D2}", bsSingleton<gdTable>.Instance.Attribute.Item(data.Master.attribute).icon_id);
		_newIcon.gameObject.SetActive(data.IsNew);
	}

	public void SetCallback(System.Action<gdOutGameBattleData> callback) {
		// data is read at click time, so a later SetData changes what is passed. Set replaces any
		// earlier click handler.
		EventDelegate.Set(_self.onClick, () => callback(data));
	}
}
