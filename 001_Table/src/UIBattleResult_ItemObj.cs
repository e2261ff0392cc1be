/*
 * Shows the item part of a drop inside a result box: its icon and a shortened name. The object
 * stays hidden for drops without an item. The new-item badge is tied to the collider state through
 * ColliderEnabled.
 */
using Table;
using UnityEngine;

public class UIBattleResult_ItemObj : UIBase
{
    private BoxCollider _collider;
    private UIButtonEx _button;
    private UITexture _tex;
    private UILabel _name;
    private UITweener _newIconTw;
    private UIBattleResult_ItemBox ItemBox;
    private gdBtlResDrop target;

    protected override System.Collections.Generic.List<Data> GetInitialData()
    {
        var _rv = new System.Collections.Generic.List<Data>();
        _rv.Add(new Data("item_ic_parts", "_collider", typeof(BoxCollider), Data.Mode.Get, false));
        _rv.Add(new Data("item_ic_parts", "_button", typeof(UIButtonEx), Data.Mode.Get, false));
        _rv.Add(new Data("item_ic_parts/item_ic/item_ic_tex", "_tex", typeof(UITexture), Data.Mode.Get, false));
        _rv.Add(new Data("Label_item_txt", "_name", typeof(UILabel), Data.Mode.Get, false));
        _rv.Add(new Data("item_ic_parts/new_ic", "_newIconTw", typeof(UITweener), Data.Mode.Get, false));
        return _rv;
    }

    public bool ColliderEnabled
    {
        get { return _collider.enabled; }
        // The setter re-evaluates the badge, so enabling input is what makes a new item's badge
        // appear.
        set { _collider.enabled = value; TweenReset(); }
    }

    private GameObject _self;

    protected override void OnAwake()
    {
        _self = gameObject;
        // Removes recentering on click, as the box does for itself.
        Destroy(_button.GetComponent<UICenterOnClick>());
    }

    public void Init(UIBattleResult_ItemBox parent)
    {
        ItemBox = parent;
    }

    public void SetItem(gdBtlResDrop item)
    {
        if (null == item || null == item.item)
        {
            _self.SetActive(false);
            return;
        }

        target = item;
        _self.SetActive(true);
        string name = cmnTableString.GetName(target.item.name_id);

        // Names longer than 8 characters keep their first 7 and gain "...". For example, a
        // 10-character name shows as 7 characters plus the ellipsis.
        if (name.Length <= 8)
            _name.text = name;
        else
            _name.text = string.Format("{0}...", name.Substring(0, 7));

        _tex.mainTexture = target.icon;
        TweenReset();
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        // Keeps retrying the texture on each update while it is still unset after SetItem.
        if (null != target && null == _tex.mainTexture)
            _tex.mainTexture = target.icon;
    }

    public void TweenReset()
    {
        _newIconTw.tweenFactor = 0;
        // The badge shows only when the collider is enabled and the current drop is flagged isNew.
        // Resetting tweenFactor restarts its tween.
        _newIconTw.gameObject.SetActive(ColliderEnabled && (null != target && target.isNew));
    }
}
