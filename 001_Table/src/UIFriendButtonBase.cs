/*
 * Base for list entries that show a friend. ChangeItem stores the friend and looks up the
 * character master. It then fills the name, rank, last login, friend flag, SSR effect and one
 * chosen stat, and loads the character icon. A long tap opens the unit detail view for the current
 * friend. A null friend hides the entry.
 */
using UnityEngine;
using Table;

public abstract class UIFriendButtonBase : UICommonListParts01 {

    public enum DispStatus {
        Level,
        Hp,
        Atk,
        Def
    }

    public gdFriend friend { get; protected set; }
    public CharaTable.Param chara { get; protected set; }

    protected override int IconResId
    {
        get 
        {
            if (chara == null)
            {
                // No character gives the NULL resource id, so no icon is loaded.
                return eResourceTable.NULL;
            }
            // The icon comes from the character's resource set row.
            return bsSingleton<gdTable>.Instance.CharaResourceSet.Item(chara.chara_resouce_set_id).icon_resource_id;
        }
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        // 各種非表示
        _eventWinTF.gameObject.SetActive(false);
        _newIcon.gameObject.SetActive(false);
        _pointWinTF.gameObject.SetActive(false);
        _boostWinTF.gameObject.SetActive(false);

        // ロングタップ
        EventDelegate.Set(_self.onLongTap, () => {
            // Long taps on an entry with no friend are ignored.
            if (friend == null) {
                return;
            }
            UIUnitDetailMain.SetData (friend.convertCharacter ());
            ViewHolder.ChangeView (eViewSettingsTable.UIUnitDetailView);
        });
    }

    public virtual bool ChangeItem(gdFriend friendData, DispStatus disp)
    {
        // Stored before the null check, so a null friend also clears the data for the long-tap
        // handler.
        friend = friendData;

        if (friend == null)
        {
            chara = null;
            gameObject.SetActive(false);
            return false;
        }

        // chara must be set before LoadTexture, because IconResId reads it. A null result leaves
        // the entry without an icon.
        chara = friend.getCharaMaster();

        gameObject.SetActive(true);

        _nameLabel.text = friend._name;
        _rankLabel.text = string.Format("ランク　{0,2}", friend._level );
        _textLabel.text = "最終プレイ：" + cmnUtilities.DateToLastStr(friend._lastLoginDate);
        // The friend flag controls the friend icon.
        bool isSendLimit = friend._friendFlg;
        _friendIcon.gameObject.SetActive(isSendLimit);
        // Effect shown only when a character is found and its rarity is SSR or higher.
        _ssrEff.gameObject.SetActive(chara != null && chara.rarity_id >= eRarityTable.SSR);
        SetStatus(disp);

        LoadTexture();

        return true;
    }

    /// <summary>
    /// Shows one stat of the friend's character: Level as Lv. with a width-two number, or Atk, Def
    /// or Hp each with its own icon. Level leaves the icon name empty. The method reads friend, so
    /// it must run only after a non-null friend has been set.
    /// </summary>
    protected void SetStatus(DispStatus disp)
    {
        _statusIcon.cachedGameObject.SetActive(true);

        string _statusIconStr = string.Empty;
        string _statusLabelStr = string.Empty;

        switch (disp)
        {
            case DispStatus.Level: _statusLabelStr =  string.Format("Lv.{0,2}", friend._chara._level); break;
            case DispStatus.Atk:   _statusIconStr = "unit_parts_st_ic00"; _statusLabelStr =  string.Format("{0}",friend._chara._attack); break;
            case DispStatus.Def:   _statusIconStr = "unit_parts_st_ic01"; _statusLabelStr =  string.Format("{0}",friend._chara._defence); break;
            case DispStatus.Hp:    _statusIconStr = "unit_parts_st_ic02"; _statusLabelStr =  string.Format("{0}",friend._chara._hp); break;
        }

        _statusIcon.spriteName = _statusIconStr;
        _statusLabel.text = _statusLabelStr;
    }
}
