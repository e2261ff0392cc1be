/*
 * Builds the unit sale list screen. OnStart takes the list, subtitle and bottom menu components
 * from the loaded prefabs, shows all three and links them to one another. The list's sale
 * selection, rarity selection and screen state are saved when the view is left and put back when
 * it is shown again.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIUnitListView : UIUnitListViewBase
{
    public override int ViewId { get { return Table.eViewSettingsTable.UIUnitListView; } }

    private UIUnitListSale list;
    private UIUnitListSubtitle subtitle;
    private UIUnitListSaleBottomMenu menu;

    protected override void OnAwake()
    {
    }

    protected override void OnStart()
    {
        list = loadedStore[Table.eResourceTable.ui_cmn_unit_list].GetComponent<UIUnitListSale>();
        subtitle = loadedStore[Table.eResourceTable.ui_cmn_sub_title_win].GetComponent<UIUnitListSubtitle>();
        menu = loadedStore[Table.eResourceTable.bottom_menu].GetComponent<UIUnitListSaleBottomMenu>();

        list.gameObject.SetActive(true);
        subtitle.gameObject.SetActive(true);
        menu.gameObject.SetActive(true);

        // The subtitle and the menu reach the list through these links, and the list reaches both
        // of them.
        list.subtitle = subtitle;
        list.bottomMenu = menu;
        subtitle.unitList = list;
        menu.unitList = list;
    }

    protected override void OnUpdate()
    {
    }

    protected override void OnLoadEnd()
    {
    }

    protected override void OnUnloadEnd()
    {
    }

    protected override void OnDestroy()
    {
    }

    protected override void RestoreView(RestoreData data)
    {
        // UIView.Start runs this after OnStart, so list is already set. The data is the object
        // that list.GetSaveData returned when this view was last left.
        ViewRestoreData vrd = data as ViewRestoreData;
        list.saleList = vrd.SaleList;
        list.state = vrd.State;
        list.saleRarityList = vrd.SaleRarityList;
    }

    protected override RestoreData GetSaveData()
    {
        // UIView.ViewChange stores this under ViewId before Unload, while list still exists.
        ViewRestoreData data = list.GetSaveData();
        return data;
    }

    public void OnTapAllGetButton()
    {
    }

    public class ViewRestoreData : RestoreData
    {
        public List<long> SaleList = new List<long>();
        public List<int> SaleRarityList = new List<int>();
        public UIUnitListSale.ScreenState State;
    }
}
