/*
 * Base for list entry parts. It binds the common icon, badge, title, text and the status, ep and
 * count windows. Subclasses provide IconResId, and LoadTexture loads that icon without blocking.
 * The icon is shown only if the id has not changed by the time loading finishes, so a part
 * recycled during the load does not show the wrong picture.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// =============================================================================
/// <summary>
/// 汎用パーツ
/// </summary>
/// =============================================================================
public abstract class UICommonListParts00 : UIComponentBase
{
    /// <summary>
    /// Button on this object itself, bound by the empty path.
    /// </summary>
    protected UIButtonEx _self;
    protected UITexture  _iconTex;
    protected UISprite   _getIcon;
    protected UISprite   _newIcon;
    protected UILabel    _titleLabel;
    protected UILabel    _textLabel;

    protected Transform  _statusTF;
    protected UISprite   _statusSprite;
    protected UILabel    _statusLabel;

    protected Transform  _epTF;
    protected UISprite   _epSprite;
    protected UILabel    _epLabel;

    protected Transform  _countTF;
    protected UILabel    _countLabel;

    /// <summary>
    /// Resource id of the icon to show. Zero means no icon.
    /// </summary>
    protected abstract int IconResId { get; }

    protected override List<UIComponentBase.Data> GetInitialData()
    {
        var list = new List<UIComponentBase.Data>(); 
        list.Add(new Data(""                      , "_self"        , typeof(UIButtonEx) , Data.Mode.Get, false));
        list.Add(new Data("item_ic_tex"           , "_iconTex"     , typeof(UITexture) , Data.Mode.Get, false));
        list.Add(new Data("get_ic"                , "_getIcon"     , typeof(UISprite)  , Data.Mode.Get, false));
        list.Add(new Data("new_ic"                , "_newIcon"     , typeof(UISprite)  , Data.Mode.Get, false));
        list.Add(new Data("parts_title/Label_parts_title", "_titleLabel" , typeof(UILabel) , Data.Mode.Get, false));
        list.Add(new Data("txt_win/Label_txt"           , "_textLabel"   , typeof(UILabel) , Data.Mode.Get, false));

        list.Add(new Data("status_win"             ,"_statusTF"     , typeof(Transform), Data.Mode.Get, false));
        list.Add(new Data("status_win/Background"  ,"_statusSprite" , typeof(UISprite) , Data.Mode.Get, false));
        list.Add(new Data("status_win/Label_status_txt","_statusLabel" , typeof(UILabel) , Data.Mode.Get, false));

        list.Add(new Data("ep_win"                 ,"_epTF"         , typeof(Transform), Data.Mode.Get, false));
        list.Add(new Data("ep_win/ep_win"          ,"_epSprite"     , typeof(UISprite) , Data.Mode.Get, false));
        list.Add(new Data("ep_win/Label_ep"        ,"_epLabel"      , typeof(UILabel) , Data.Mode.Get, false));

        list.Add(new Data("status"                 ,"_countTF"      , typeof(Transform), Data.Mode.Get, false));
        list.Add(new Data("status/Label_status"    ,"_countLabel"   , typeof(UILabel) , Data.Mode.Get, false));

        return list;
    }

    public bool IsButtonEnabled
    {
        get {
            // The getter only reports whether a button was bound, not whether it is enabled.
            return _self != null;
        }
        set 
        {
            // Toggles both the button and the UIButtonScale on this object. The setter needs that
            // UIButtonScale component to be present.
            _self.enabled = value;
            // 一緒にwidget消してもいい気がするけど、手抜き
            GetComponent<UIButtonScale>().enabled = value;
        }
    }

    protected void LoadTexture()
    {
        // 非同期読込コルーチン呼び出し
        bsCoroutine.StartCoroutine(TextureLoadAsync());
    }

    private IEnumerator TextureLoadAsync()
    {
        // The old icon is cleared first, so nothing stale shows while loading, or at all when the
        // id is zero.
        _iconTex.mainTexture = null;

        // The id is captured now and compared again when the texture arrives.
        int resId = IconResId;
        if (resId == 0)
        {
            yield break;
        }

        yield return bsCoroutine.StartCoroutine(cmnUtilities.WaitResourceAsync<Texture>(resId, (tex) =>
        {
            // 呼び出し中に変更を検出したら値がずれてるので表示させない
            if (resId == IconResId)
            {
                _iconTex.mainTexture = tex;

                // 画像サイズ変更用に一瞬非表示
                _iconTex.cachedGameObject.SetActive(false);
                // Turning the object off and on again makes it refresh its size for the new
                // texture.
                _iconTex.cachedGameObject.SetActive(true);
            }
        }));
    }
}
