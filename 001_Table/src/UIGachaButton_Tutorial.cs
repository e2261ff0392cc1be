/*
 * Draw button used in the tutorial. Init shows a guide dialog whose callback gives the player
 * exactly the single draw's price and points an arrow at that button. GachaStart replaces the
 * normal draw with a confirm dialog. Confirming advances the tutorial step, and that step's result
 * is used as the draw: currency is cleared, the category and result are stored in gdOutGame, and
 * user characters are updated before GotoGachaView is called.
 */
using UniLinq;
using Table;

/// <summary>
/// チュートリアルガチャを引く時に使用する部品
/// </summary>
public class UIGachaButton_Tutorial : UIGachaButtonBase 
{
    protected override void Init()
    {
        base.Init();

        UIDialogHolder.DialogReplaceText replace = new UIDialogHolder.DialogReplaceText();
        replace.AddFormatParam(cmnTableString.GetDescription(Table.eDescriptionTable.OUTGAME_TUTORIAL000));
        UIDialogHolder.Open(Table.eDialogDataTable.BATTLE_TUTORIAL_COMMON, replace, new UIDialogHolder.DialogCallback(delegate (UIDialog.ButtonIdx idx)
        {
            // Setting the currency to exactly consume_price lets the player afford this one draw.
            gdUserData.Parameter.Property.SetCurrency(0, _oneGacha.data.consume_price);

            // ボタンオブジェクトにタップしてもらうための矢印オブジェクト表示
            UITutorialArrow.ShowArrowAutoHeight(_oneGacha.transform);
        }));
    }

    protected override void GachaStart(bsNetGacha gacha)
    {
		// The four format parameters fill the confirm dialog in order: currency name, price with
		// the 個 counter, tutorial gacha name and draw count.
		string jewel = cmnTableString.GetName(bsSingleton<gdTable>.Instance.Item.Item(Table.eItemTable.VIRTUAL_CURRENCY).name_id);

        UIDialogHolder.DialogReplaceText replace = new UIDialogHolder.DialogReplaceText();
        replace.AddFormatParam(jewel);
		replace.AddFormatParam(string.Format("{0}個",gacha.consume_price));
		replace.AddFormatParam(cmnTableString.GetName(Table.eNameTable.TUTORIAL_GACHA));
		replace.AddFormatParam(string.Format("{0}",gacha.get_count));
        UIDialogHolder.DialogCallback callback = new UIDialogHolder.DialogCallback(null, null, delegate(UIDialog.ButtonIdx idx)
        {
            // The coroutine is started on _parent, so _parent owns it rather than this button.
            _parent.StartCoroutine((gdUserData.Common.TutorialStep.Next(delegate (bsNetReqTutorialStep.Result result)
            {
                
            	//宝玉を所持金から削除
	            gdUserData.Parameter.Property.SetCurrency(0, 0);
				
            	//ガチャリストに対象ガチャ設定
				gdOutGame.Instance.Gacha.category = _category;
				
				//対象ガチャの結果を保存
				gdOutGame.Instance.Gacha.result = new bsNetReqGachaPlay.Result.Data
				{
					gacha_result = result.data.gacha_result.ToList()
				};
				
				//結果をUserDataに反映
				bsSingleton<gdUserData>.Instance.Character.Update(result.data.gacha_result.ToList());

				//自動処理にはならないので、実施
				gdOutGame.Instance.Gacha.SetGachaAnim(false);
				
                // Character data has already been updated, so the result view can look up the
                // drawn characters by user_chara_id.
                GotoGachaView();
                
                return true;
            })));
        });
        UIDialogHolder.Open(Table.eDialogDataTable.GACHA_CHECK, replace, callback);
    }
}
