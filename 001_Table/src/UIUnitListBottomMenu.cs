/*
 * Hides the bottom menu's window sets when the object wakes up. GetInitialData declares one entry
 * per child, pairing child names menu_win_set00, menu_win_set01 and so on with field names
 * disableWin00, disableWin01 and so on. OnAwake then deactivates the three fields.
 */
using UnityEngine;
using System.Collections.Generic;

//--------------------------------------------------------------------------
//  図鑑・ユニット一覧編成メニュー操作用
//--------------------------------------------------------------------------
public class UIUnitListBottomMenu : UIBase
{
    protected Transform disableWin00 = null;
    protected Transform disableWin01 = null;
    protected Transform disableWin02 = null;

    //--------------------------------------------------------------------------

    protected override List<Data> GetInitialData()
    {
        List<Data> initial_data = new List<Data>();
        int child_count = this.transform.childCount;
        int data_index = 0;
        for (int i = 0; i < child_count; ++i)
        {
            Data data = null;
            // data_index always equals i, so child slot 2 gives "menu_win_set02" paired with
            // "disableWin02".
            string win_name = string.Format("menu_win_set{0:D2}", i);
            data = new Data(win_name,
                string.Format("disableWin{0:D2}", data_index),
                typeof(Transform), Data.Mode.Get, false);
            ++data_index;
            initial_data.Add(data);
        }
        return initial_data;
    }

    //--------------------------------------------------------------------------

    protected override void OnAwake()
    {
        // Assumes all three fields hold transforms before OnAwake runs.
        disableWin00.gameObject.SetActive(false);
        disableWin01.gameObject.SetActive(false);
        disableWin02.gameObject.SetActive(false);
    }
}
