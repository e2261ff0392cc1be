/*
 * Builds the gacha result screen in OnAwake. It adds a subtitle, wires the back button and hides
 * every child of gatya_parts. In the tutorial it disables the back button and, at one step, shows
 * a guide dialog. Otherwise it activates and initialises the single draw button that matches the
 * current category. Finally it creates one unit icon per drawn character in the grid, and tapping
 * or long-tapping an icon opens that character's detail view.
 */
using UnityEngine;
using System.Collections.Generic;
using Table;

/// <summary>
/// ガチャ結果表示
/// </summary>
public class UIGachaResult : UIBase
{
	private UIButtonEx _backBtn;
	private UIGrid _resultGrid;
	private Transform _gachaParts;
	private UIGachaButton_Event _event;
	private UIGachaButton_Consept _consept;
	private UIGachaButton_Stepup _stepup;
	private UIGachaButton_Box _box;
	private UIGachaButton_Friend _friend;
	private UIGachaButton_Item _item;
	private UIGachaButtonBase gachaButton;

	private gdOutGameGacha gacha
	{
		get { return gdOutGame.Instance.Gacha; }
	}

    /// <summary>
    /// _event and _consept are bound to the same child, event_consept, so one object serves both
    /// button types.
    /// </summary>
    protected override List<Data> GetInitialData()
    {
        var ret = new List<Data>
        {
            new Data("btn_back", "_backBtn", typeof (UIButtonEx)),
            new Data("unit_list", "_resultGrid", typeof (UIGrid)),
            new Data("gatya_parts", "_gachaParts", typeof (Transform)),
            new Data("gatya_parts/event_consept", "_event", typeof (UIGachaButton_Event),Data.Mode.Add),
            new Data("gatya_parts/event_consept", "_consept", typeof (UIGachaButton_Consept),Data.Mode.Add),
            new Data("gatya_parts/stepup", "_stepup", typeof (UIGachaButton_Stepup),Data.Mode.Add),
            new Data("gatya_parts/box", "_box", typeof (UIGachaButton_Box),Data.Mode.Add),
            new Data("gatya_parts/friend", "_friend", typeof (UIGachaButton_Friend),Data.Mode.Add),
        };

        return ret;
    }

    protected override void OnAwake()
	{
        base.OnAwake();
        
        CreateSubtitle();

        EventDelegate.Set(_backBtn.onClick, delegate()
        {
	        ViewHolder.BackView();
        });
	    
	    // コンポーネントをOFF
	    foreach (Transform child in _gachaParts)
	    {
		    // Every child is hidden so that only the button chosen below is shown.
		    child.gameObject.SetActive(false);
	    }
	    
	    // チュートリアルもしくは通常ガチャ毎にコンポーネントをON
	    var tutorial = gdUserData.Common.TutorialStep;
	    // During the tutorial no draw button is activated, and the back button stays disabled.
	    if (tutorial.IsTutorial)
        {
            //バックボタンは止め、ジャンプもしないようにする
            _backBtn.isEnabled = false;
            
            switch (tutorial.StepSequence)
            {
                // Only the COMPLETE_GACHA_EFFECT step shows a guide dialog, and its callback moves
                // the tutorial on to BACK_GACHA_GUIDE2; other steps add nothing here.
                case (int)eGameTutorialSequence.COMPLETE_GACHA_EFFECT:
	                {
		                UIDialogHolder.DialogReplaceText replace = new UIDialogHolder.DialogReplaceText();
		                replace.AddFormatParam(cmnTableString.GetDescription(Table.eDescriptionTable.OUTGAME_TUTORIAL001));
		                UIDialogHolder.Open(Table.eDialogDataTable.BATTLE_TUTORIAL_COMMON, replace, new UIDialogHolder.DialogCallback(delegate (UIDialog.ButtonIdx idx)
			            {
				            tutorial.StepSequence = (int)eGameTutorialSequence.BACK_GACHA_GUIDE2;
			            })); 
			            
	                    break;
	                }
            }
        }
        else
        {
	        // Item cost is checked before button_type, so any category holding an item-cost gacha
	        // gets the item button whatever its button_type.
	        if (IsConsumeItem(gacha.category))
	        {
		        // アイテム消費
		        var updateItem = UnityEngine.Object.Instantiate(_friend.gameObject);
		        // The friend button object is cloned under gatya_parts and named item. Its friend
		        // component is destroyed and UIGachaButton_Item is added, so the clone shows the
		        // item cost instead of friend points.
		        cmnUtilities.InitGameObjectKeepLocalValue(updateItem, _gachaParts);
		        updateItem.name = "item";
		        UnityEngine.Object.Destroy(updateItem.GetComponent<UIGachaButton_Friend>());
		        _item = updateItem.AddComponent<UIGachaButton_Item>();
		        gachaButton = _item;
	        }
	        else
	        {
	        	switch ((UIGachaTop.GachaButtonType)gacha.category.button_type)
		        {
		        	case UIGachaTop.GachaButtonType.Event:
		        		gachaButton = _event;
    					break;
		    		case UIGachaTop.GachaButtonType.Consept:
		        		gachaButton = _consept;
    					break;
		        	case UIGachaTop.GachaButtonType.Stepup:
		        		gachaButton = _stepup;
        				break;
		        	case UIGachaTop.GachaButtonType.Box:
		        		gachaButton = _box;
	    				break;
		        	case UIGachaTop.GachaButtonType.Friend:
		        		gachaButton = _friend;
    					break;
		        }
	        }
	        // 各ガチャの引くボタンの子オブジェクト表示
	        gachaButton.SetActive(true);
	        gachaButton.Init(this, gacha.category, true);
        }

        // ガチャ結果のモンスターアイコン表示
        foreach (var chara in gacha.result.gacha_result)
        {
        	// モンスター表示
	        GameObject unitlist = cmnUIUtility.CreatePrefab(Table.eResourceTable.unit_ic_parts, false, gdResource.SCOPE.SCENE);
			cmnUtilities.InitGameObject(unitlist, _resultGrid.transform);

			var lisIcon = unitlist.AddComponent<UIUnitListIcon>();
            // The character is looked up in user data by user_chara_id, so that data must already
            // hold the drawn characters.
            lisIcon.CharaData = bsSingleton<gdUserData>.Instance.Character.GetCharacter(chara.user_chara_id);
            lisIcon.onTapUnit = delegate(UIUnitListIcon v)
            {
                UIUnitDetailMain.SetData(v.CharaData);
                ViewHolder.ChangeView(Table.eViewSettingsTable.UIUnitDetailView);
            };
	        // A long tap does the same as a tap; the NEW mark is shown for any non-zero
	        // new_chara_flg.
	        lisIcon.onLongTapUnit = lisIcon.onTapUnit;
	        
	        // NEW
	        lisIcon.IsNewIcon = chara.new_chara_flg != 0;
        }
        
		// Called after all icons exist so the grid lays them out together.
		_resultGrid.Reposition();
	}

	/// <summary>
	/// ガチャ結果のサブタイトル
	/// </summary>
	private void CreateSubtitle()
	{
		// Creates the shared subtitle prefab as a child of this view and sets the gacha result
		// title on it.
		GameObject subTitle = cmnUIUtility.CreatePrefab(Table.eResourceTable.ui_cmn_sub_title_win, false, gdResource.SCOPE.SCENE);
		subTitle.name = "subtitle";
		cmnUtilities.InitGameObject(subTitle, this.gameObject.transform);
		UIMaterialListSubtitle subTitle_c = subTitle.AddComponent<UIMaterialListSubtitle>();
		subTitle_c.SetTitle(cmnTableString.GetName(Table.eNameTable.PG_TITLE_GACHARESULT));
	}

	/// <summary>
	/// 消費アイテムのガチャ
	/// </summary>
	private bool IsConsumeItem(bsNetGachaCategory data)
	{
		// Returns true at the first gacha whose cost type is ITEM; a category with no gacha
		// entries returns false.
		foreach (var gacha in data.gacha)
		{
			if (gacha.consume_type == eGachaTable_CostType.ITEM)
			{
				return true;
			}
		}

		return false;
	}
	
}
