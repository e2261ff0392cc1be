/*
 * Draw button for a box gacha, with an extra reset button. Pressing reset opens a confirmation
 * dialog naming the gacha. The dialog callback starts BoxReset, which sends the reset request for
 * the category's first gacha. Once the result handler has run, BoxReset shows a success dialog
 * with the same name.
 */
using System.Collections;
using System.Collections.Generic;
using UniLinq;
using UnityEngine;

public class UIGachaButton_Box : UIGachaButtonBase
{
    protected UIButtonEx _resetBtn;
    
    protected override List<Data> GetInitialData()
    {
        var ret = base.GetInitialData();
        ret.AddRange(new List<Data>
        {
            new Data("reset_btn_00", "_resetBtn", typeof (UIButtonEx)),
        });

        return ret;
    }

    protected override void Init()
    {
        base.Init();

        EventDelegate.Set(_resetBtn.onClick, delegate()
        {
            UIDialogHolder.DialogReplaceText replace = new UIDialogHolder.DialogReplaceText();
            replace.AddFormatParam(cmnTableString.GetName(_category.gacha_name_id));
            // BoxReset is started from the delegate passed as the callback's third argument; the
            // first two are null.
            UIDialogHolder.Open(Table.eDialogDataTable.GACHA_BOXRESET_CHECK, replace, new UIDialogHolder.DialogCallback(null, null, delegate(UIDialog.ButtonIdx idx)
            {
                StartCoroutine(BoxReset());
            }));

        });

    }

    private IEnumerator BoxReset()
    {
        // success becomes true only inside the result delegate, so if that delegate never runs the
        // success dialog is skipped.
        bool success = false;
        yield return StartCoroutine(new netSeqGachaReset(
            delegate(bsNetReqGachaReset.Result result)
            {
                return success = true;
            },
            _category.gacha.First().gacha_id));

        if(!success)
        {
            yield break;
        }

        UIDialogHolder.DialogReplaceText replace = new UIDialogHolder.DialogReplaceText();
        replace.AddFormatParam(cmnTableString.GetName(_category.gacha_name_id));
        UIDialogHolder.Open(Table.eDialogDataTable.GACHA_BOXRESET_SUCCESS, replace, null);

        yield break;
    }

}
