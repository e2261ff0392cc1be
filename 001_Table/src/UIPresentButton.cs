/*
 * Displays one gift in the box list. ChangeItem caches the gift and fills the description, name,
 * remaining days, count and icon from the game tables, or hides the entry when given null. Taps go
 * to the handler set by SetCallback, which passes this button back so the owner can read present,
 * Name, Num, MasterId and texID. The icon loads asynchronously, and a load that finishes after the
 * entry was refilled is dropped.
 */
using System.Collections;

using UnityEngine;

using Table;
using UniLinq;

public class UIPresentButton : UIBase
{
    public const float DELAY_INTERVAL = 0.2f;

    public enum Anim
    {
        Playback,
    }

    UIPanel panel;
    UIButtonEx btn;
    UILabel dec;
    UILabel name;
    UILabel limit;
    UILabel num;
    UISprite newSp;
    UISprite get_ic;
    UITweenManager tm;
    UITexture tex;

    public gdPresent present { get; private set; }

    public string Dec
    {
        get { return dec.text; }
        set { dec.text = value; }
    }
    public string Name
    {
        get { return name.text; }
        set { name.text = value; }
    }
    /// <summary>
    /// Setter: a value of zero or more prints the day count between the prefix and the day suffix,
    /// and a negative value prints the no-limit text. The getter parses the label text back.
    /// </summary>
    public int Limit
    {
        get { return int.Parse(limit.text); }
        set
        {
			int l = value;
			string str = "期限：";
			str += ( l >= 0 )? l.ToString() + "日" : "期限なし";
            limit.text = str;
        }
    }
    public bool New
    {
        get { return newSp.enabled; }
        set { newSp.enabled = value; }
    }
    long idx;
    public long ListIdx
    {
        get { return idx; }
        set { idx = value;}
    }
    public string Num
    {
        get { return num.text; }
        set { num.text = value; }
    }
    /// <summary>
    /// Stays -1 until the first non-null ChangeItem.
    /// </summary>
    int masterId = -1;
    public int MasterId
    {
        get { return masterId;}
    }
    public int texID { get; private set;}

    /// <summary>
    /// Lookup result for the current gift; SetTexture takes the icon id from it.
    /// </summary>
    cmnUtilities.PresentData data;

    protected override System.Collections.Generic.List<UIComponentBase.Data> GetInitialData()
    {
        System.Collections.Generic.List<UIComponentBase.Data> list = new System.Collections.Generic.List<UIComponentBase.Data>();

        list.Add(new UIComponentBase.Data(string.Empty, "panel", typeof(UIPanel), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("txt_win/Label_txt", "dec", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("parts_title/Label_parts_title", "name", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("status_win/Label_status_txt", "limit", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("status/Label_status", "num", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("item_ic_tex", "tex", typeof(UITexture), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("new_ic", "newSp", typeof(UISprite), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("get_ic", "get_ic", typeof(UISprite), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data(string.Empty, "tm", typeof(UITweenManager), UIComponentBase.Data.Mode.Add, false)); 

        return list;
    }

    /// <summary>
    /// btn is created here, so SetCallback depends on OnAwake having run first.
    /// </summary>
    protected override void OnAwake()
    {
        btn = gameObject.AddComponent<UIButtonEx>();
    }

    protected override void OnStart()
    {
        get_ic.gameObject.SetActive(false);

        transform.FindChild("ep_win").gameObject.SetActive(false);
    }

    protected override void OnUpdate()
    {
    }
 
	void OnDestroy(){}

    /// <summary>
    /// Handlers are replaced rather than stacked, so refilling the same entry leaves exactly one.
    /// </summary>
    public void SetCallback(System.Action<UIPresentButton> onTap)
    {
        EventDelegate.Set(btn.onClick, ()=>{
            onTap(this);
        });
    }

    #region Change

    /// <summary>
    /// Null hides the entry and returns before any field changes, so present keeps the previous
    /// gift.
    /// </summary>
    public void ChangeItem(gdPresent next)
    {
        transform.gameObject.SetActive(next != null);

        if (next == null)
        {
            return;
        }

        // cache
        present = next;

        idx = next._id;
        masterId = next._objectId; 
        data = cmnUtilities.GetPresentData(present._type ,present._objectId);

        // reflect
        Dec = SetDesciptionText(next);
        Name = SetName(present);
        Limit = next._remainDays;
        Num = SetStatusText(next);
        New = false;

        StartCoroutine(SetTexture());
    }

    /// <summary>
    /// Characters use their resource set icon, deck disks a fixed panel, and everything else the
    /// item table's large icon.
    /// </summary>
    int GetTextureID(gdPresent gd)
    {
        int id = -1;
        if (gd._type == ePresentTypeTable.CHARA)
        {
            CharaTable.Param charaParam = bsSingleton<gdTable>.Instance.Chara.Item(gd._objectId);
            id = bsSingleton<gdTable>.Instance.CharaResourceSet.Item(charaParam.chara_resouce_set_id).icon_resource_id;
        }
        else if (gd._type == ePresentTypeTable.DECK_DISK)
        {
            id = eResourceTable.deck_base_panel00;
        }
        else 
        {
            id = bsSingleton<gdTable>.Instance.Item.Item(gd._objectId).icon_l_id;
        }

        return id;
    }

    IEnumerator SetTexture()
    {
        tex.mainTexture = null;
        // texID is set before loading; an id of 0 leaves the texture cleared and loads nothing.
        texID = data.icon_resource_id;

        if (texID == 0)
        {
            yield break;
        }

        // Captures the id being loaded; if ChangeItem sets a new texID before the load ends, the
        // late texture is discarded.
        int loadID = texID;
        var texAsync = cmnUtilities.CreateResourceAsync<Texture>(texID, false);
        yield return StartCoroutine( cmnUtilities.WaitResourceAsync(texAsync, (texture)=>{
            if (texID != loadID)
            {
                return;
            }
            tex.mainTexture = texture as Texture;

            //iPhone4s用 いちどOFFにして描画し直ししないとテクスチャが描画されないデータがある
            tex.gameObject.SetActive(false);
            tex.gameObject.SetActive(true);
        }));
    }

    /// <summary>
    /// Characters, deck disks and items use their own name_id; gold, friend points and currency use
    /// fixed name entries; any other type is read as an item.
    /// </summary>
    string SetName(gdPresent param)
    {
        string result = string.Empty;
        if (param._type == ePresentTypeTable.CHARA)
        {
            CharaTable.Param charaParam = bsSingleton<gdTable>.Instance.Chara.Item(param._objectId);
            result = bsSingleton<gdTable>.Instance.Name.Item(charaParam.name_id).name;
        }
        else if (param._type == ePresentTypeTable.DECK_DISK)
        {
            DeckDiskTable.Param deckDiskParam = bsSingleton<gdTable>.Instance.DeckDisk.Item(param._objectId);
            result = bsSingleton<gdTable>.Instance.Name.Item(deckDiskParam.name_id).name;
        }
        else if (param._type == ePresentTypeTable.GOLD)
	    {
		    result = bsSingleton<gdTable>.Instance.Name.Item(eNameTable.NameTable_1035).name;
	    }
	    else if (param._type == ePresentTypeTable.FRIEND_POINT)
	    {
		    result = bsSingleton<gdTable>.Instance.Name.Item(eNameTable.NameTable_1036).name;
	    }
	    else if (param._type == ePresentTypeTable.CURRENCY)
	    {
		    result = bsSingleton<gdTable>.Instance.Name.Item(eNameTable.NameTable_1034).name;
	    }
        else
        {
            // item
            ItemTable.Param itemParam = bsSingleton<gdTable>.Instance.Item.Item(param._objectId);
            result = bsSingleton<gdTable>.Instance.Name.Item(itemParam.name_id).name;
        }

        return result;
    }

    /// <summary>
    /// Character and item counts get a × prefix, so a count of 3 gives ×3, while other types give
    /// plain 3.
    /// </summary>
    string SetStatusText(gdPresent param)
    {
        string str = string.Empty;
        
        if (param._type == ePresentTypeTable.CHARA ||
            param._type == ePresentTypeTable.ITEM)
        {
            str = "×" + param._count.ToString();
        }
        else
        {
            str = param._count.ToString();
        }

        return str;
    }

    /// <summary>
    /// The replace string is split at underscores into format arguments, and the first piece may be
    /// turned from an id into a name; for example, 12_3 gives the name for 12 and 3.
    /// </summary>
    string SetDesciptionText(gdPresent param)
    {
        if (param._commentType == ePresentCommentTable.MULTI_BATTLE_RANKING_REWARD)
        {
            return MultiBattleRankingRewardComment(param);
        }

        string result = string.Empty;
        PresentCommentTable.Param presentCommentParam = bsSingleton<gdTable>.Instance.PresentComment.Item(param._commentType);
        result = bsSingleton<gdTable>.Instance.Description.
                    Item(presentCommentParam.comment_content_id).
                    description;

        var strBuff = param._commentReplaceString.Split('_');
        if (strBuff.Length > 0)
        {
            strBuff[0] = GetApplicableName(param, strBuff[0]);
            result = string.Format(result, strBuff);
        }

        return result;
    }

    /// <summary>
    /// Only text that parses as a positive integer is translated, through the table chosen by
    /// comment type; any other case returns the text unchanged.
    /// </summary>
    string GetApplicableName(gdPresent p, string s)
    {
        int receiveId = 0;
        if (!int.TryParse(s, out receiveId))
        {
            // no id
            return s;
        }

        if (receiveId <= 0)
        {
            // error
            return s;
        }

        switch (p._commentType)
        {
            case 4:
                var achievementParam = bsSingleton<gdTable>.Instance.AchievementCondition.Item(receiveId);
                s = bsSingleton<gdTable>.Instance.Name.Item(achievementParam.name_id).name;
                break;

            case 5:
                var loginParam = bsSingleton<gdTable>.Instance.LoginBonusGroup.Item(receiveId);
                s = bsSingleton<gdTable>.Instance.Name.Item(loginParam.name_id).name;
                break;

            case 8:
            case 9:
                var questParam = bsSingleton<gdTable>.Instance.Quest.Item(receiveId);
                s = bsSingleton<gdTable>.Instance.Name.Item(questParam.name_id).name;
                break;

            case 10:
            case 11:
                var eventParam = bsSingleton<gdTable>.Instance.EventSet.Item(receiveId);
                s = bsSingleton<gdTable>.Instance.Name.Item(eventParam.name_id).name;
                break;

            case 12:
            case 13:
            case 14:
            case 15:
                var battleParam = bsSingleton<gdTable>.Instance.Battle.Item(receiveId);
                s = bsSingleton<gdTable>.Instance.Name.Item(battleParam.name_id).name;
                break;

            default:break;
        }

        return s;
    }
	
	/// <summary>
	/// The second underscore piece is the rank reward id, so x_7 gives reward 7; a non-numeric or
	/// non-positive id yields an empty description, otherwise the text is formatted with the event
	/// name and the min and max rank.
	/// </summary>
	string MultiBattleRankingRewardComment(gdPresent param)
	{
        PresentCommentTable.Param presentCommentParam = 
		bsSingleton<gdTable>.Instance.PresentComment.Item(param._commentType);
		
		var strs = param._commentReplaceString.Split('_');
		int eventRankRewardId = 0;
        if(!int.TryParse(strs[1], out eventRankRewardId) || eventRankRewardId <= 0)
		{
			return string.Empty;
		}
			    
        EventRankRewardTable.Param eventRankRewardParam = 
		bsSingleton<gdTable>.Instance.EventRankReward.Item(eventRankRewardId);
		
        EventSetTable.Param eventSetParam = 
		bsSingleton<gdTable>.Instance.EventSet.Item(eventRankRewardParam.event_set_id);
        string eventName = bsSingleton<gdTable>.Instance.Name.Item(eventSetParam.name_id).name;
		
        return string.Format(cmnTableString.GetDescription(presentCommentParam.comment_content_id),
							 eventName, eventRankRewardParam.min_rank, eventRankRewardParam.max_rank);
	}
    #endregion
}
