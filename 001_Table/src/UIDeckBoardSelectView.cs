/*
 * Shows board selection for deck editing. OnStart runs the base start and then activates the
 * UIDeckBoardSelect from the deck_edit resource. Leaving for any other view reverts the deck edit
 * buffer, so unsaved formation changes are dropped.
 */
using UnityEngine;

// 各クラスへのイベント通知
// タグ生成変換ツール
// Viewの名前は全て後ろに「View」をつけてください
public class UIDeckBoardSelectView : UIView
{
    public override int ViewId { get { return Table.eViewSettingsTable.UIDeckBoardSelectView; } }
    
    protected override void OnStart()
    {
        base.OnStart();
        var uiDeckBoardSelect = loadedStore[Table.eResourceTable.deck_edit].GetComponent<UIDeckBoardSelect>();
        uiDeckBoardSelect.SetActive(true);
    }
    
    protected override void OnViewChange(int nextViewId)
    {
        // 遷移したらメンバー編成情報をロールバックします.
        bsSingleton<gdUserData>.Instance.DeckDisk.RevertEditBuffer();
    }
}
