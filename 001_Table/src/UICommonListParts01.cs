/*
 * Base for a list-row widget that names the child objects bound into its serialized fields and
 * loads the row's icon texture asynchronously. GetInitialData pairs each child path with the field
 * name and type it fills. Subclasses supply IconResId, and LoadTexture starts the loader for them.
 * When the texture arrives, the loader reads IconResId again and applies the texture only if the
 * id has not changed, so a row that gets new content mid-load is not overwritten with a stale
 * icon.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public abstract class UICommonListParts01 : UIBase
{
	[SerializeField][HideInInspector] protected UIButtonEx _self;
	[SerializeField][HideInInspector] protected UITexture _iconTex;
	[SerializeField][HideInInspector] protected UILabel _statusLabel;
	[SerializeField][HideInInspector] protected UISprite _statusIcon;
	[SerializeField][HideInInspector] protected TweenAlpha _ssrEff;
	[SerializeField][HideInInspector] protected TweenPosition _newIcon;
	[SerializeField][HideInInspector] protected UISprite _friendIcon;

	[SerializeField][HideInInspector] protected UILabel _nameLabel;
	[SerializeField][HideInInspector] protected Transform _rankWinTF;
	[SerializeField][HideInInspector] protected Transform _textWinTF;
	[SerializeField][HideInInspector] protected Transform _eventWinTF;
	[SerializeField][HideInInspector] protected Transform _pointWinTF;
	[SerializeField][HideInInspector] protected Transform _boostWinTF;
	[SerializeField][HideInInspector] protected UILabel _rankLabel;
	[SerializeField][HideInInspector] protected UILabel _pointLabel;
	[SerializeField][HideInInspector] protected UILabel _textLabel;
	[SerializeField][HideInInspector] protected UILabel _eventArea;
	[SerializeField][HideInInspector] protected UILabel _eventBattleCnt;
	[SerializeField][HideInInspector] protected UILabel _eventPr;
	[SerializeField][HideInInspector] protected UILabel _eventDiff;
	[SerializeField][HideInInspector] protected UILabel _eventStamina;

	/// <summary>
	/// Resource id of the icon to show, where Table.eResourceTable.NULL means no icon; it is read
	/// both when loading starts and again when the texture arrives.
	/// </summary>
	abstract protected int IconResId { get; }

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> data = new List<UIComponentBase.Data>();

		// _self takes an empty path, where every other entry names a child path.
		data.Add(new UIComponentBase.Data(string.Empty, "_self", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("unit_ic/unit_ic_tex", "_iconTex", typeof(UITexture), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("unit_ic/status/Label_status", "_statusLabel", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("unit_ic/status/st_ic", "_statusIcon", typeof(UISprite), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("unit_ic/unit_ic_ef", "_ssrEff", typeof(TweenAlpha), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("new_ic", "_newIcon", typeof(TweenPosition), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("friend_ic", "_friendIcon", typeof(UISprite), UIComponentBase.Data.Mode.Get));

		data.Add(new UIComponentBase.Data("parts_title/Label_parts_title", "_nameLabel", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("rank_win", "_rankWinTF", typeof(Transform), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("txt_win", "_textWinTF", typeof(Transform), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("txt_win01", "_eventWinTF", typeof(Transform), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("fp_win", "_pointWinTF", typeof(Transform), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("boost_ic", "_boostWinTF", typeof(Transform), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("rank_win/Label_rank_num", "_rankLabel", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("fp_win/Label_fp_num", "_pointLabel", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("txt_win/Label_txt", "_textLabel", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("txt_win01/Label_txt00", "_eventArea", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("txt_win01/Label_txt01", "_eventBattleCnt", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("txt_win01/Label_txt02", "_eventPr", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("txt_win01/Label_txt03", "_eventDiff", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		data.Add(new UIComponentBase.Data("txt_win01/Label_txt04", "_eventStamina", typeof(UILabel), UIComponentBase.Data.Mode.Get));

		return data;
	}

	public bool IsButtonEnabled
	{
		get
		{
			// This relies on Unity's implicit Object-to-bool conversion, so the getter reports
			// whether _self is assigned and not destroyed, not the value last given to the setter.
			return _self;
		}
		set
		{
			// The setter also switches the UIButtonScale on this same GameObject, so that
			// component must be present or GetComponent returns null and the call throws.
			_self.enabled = value;
			GetComponent<UIButtonScale>().enabled = value;
		}
	}

	protected void LoadTexture()
	{
		bsCoroutine.StartCoroutine(TextureLoadAsync());
	}

	private IEnumerator TextureLoadAsync()
	{
		// Clearing first means the old icon never lingers while loading, and a NULL id leaves the
		// icon blank.
		_iconTex.mainTexture = null;

		// The id is captured here so the callback can compare it with the id current when loading
		// finishes.
		int resId = IconResId;
		if (resId == Table.eResourceTable.NULL)
		{
			yield break;
		}

		yield return bsCoroutine.StartCoroutine(cmnUtilities.WaitResourceAsync<Texture>(resId, (tex) => 
		{
			// For example, a load starts for id 100 but the row is reassigned to id 200 before it
			// completes; the callback sees 100 != 200 and drops the texture, leaving the newer
			// load to fill it.
			if (resId == IconResId)
			{
				_iconTex.mainTexture = tex;
				// Deactivating and reactivating runs the widget's disable and enable steps so the
				// new texture is picked up, and it always leaves the icon object active.
				_iconTex.cachedGameObject.SetActive(false);
				_iconTex.cachedGameObject.SetActive(true);
			}
		}));
	}
}
