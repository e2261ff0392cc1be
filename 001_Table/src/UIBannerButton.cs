/*
 * Works as a home-screen banner driven by one HomeBannerTable row. Setup stores the row, starts
 * downloading its image into bg and wires the tap action. Until the download finishes, bg shows a
 * loading texture sized to bg; with autoActive the button stays hidden until the real texture
 * arrives. TexLoaded tells callers whether the image has arrived. act_type picks the tap action:
 * change view, open a dialog or open a web view dialog.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

public class UIBannerButton : UITexButton
{
	private Table.HomeBannerTable.Param _data;
	
	public bool TexLoaded { get; private set; }
	
	protected override List<UIComponentBase.Data> GetInitialData()
	{
		return base.GetInitialData();
	}

	protected override void OnAwake ()
	{
		base.OnAwake ();
	}

	protected override void OnStart ()
	{
		base.OnStart ();
	}

	protected override void OnUpdate ()
	{
		base.OnUpdate ();
	}

	public void Setup(Table.HomeBannerTable.Param data, bool autoActive = false)
	{
		_data = data;

		LoadBackground(autoActive);
		SetActionType();
	}

	private void LoadBackground(bool autoActive)
	{
		if (autoActive)
		{
			this.gameObject.SetActive(false);
		}
		TexLoaded = false;
		bg.mainTexture = bsWebTex.LoadingTex(new Vector2(bg.width, bg.height));
		ViewHolder.StartCoroutine(
			bsWebTex.GetWebTexture(
			_data.resource_id, (Texture2D tex) => 
			{
				// Unity's destroyed-object check keeps a late download from touching bg after the
				// banner is destroyed.
				if (!this)
				{
					return;
				}
				bg.mainTexture = tex;
				TexLoaded = true;
				if (autoActive)
				{
					this.gameObject.SetActive(true);
				}
		  	}, new Vector2(bg.width, bg.height)));
	}

	private void SetActionType()
	{
		var trigger = this.gameObject.GetComponent<UIEventTrigger>();
		if (_data.act_type == Table.eHomeBannerTable_ActionType.CHANGE_VIEW)
		{
			EventDelegate.Set(trigger.onClick, delegate()
			{
				int viewId = _data.view_id;
				// On each tap, the view id and handlers for three supported views go to
				// cmnUtilities.Switch. The gacha handler stores act_data before changing view. The
				// quest handlers change view only inside the Call_BattleAndQuestAPI callback.
				var dic = new Dictionary<int, Action>();
				dic.Add(Table.eViewSettingsTable.UIGachaTopView, delegate()
				{
					UIGachaTop.fromBannerData = _data.act_data;
					ViewHolder.ChangeView(_data.view_id);
				});
				dic.Add(Table.eViewSettingsTable.UIQuestEventView, delegate()
				{
					// Started on this banner, so the call stops if the banner is destroyed.
					StartCoroutine(UIQuestListView.Call_BattleAndQuestAPI(this, delegate()
					{
						// バナーのIDをEventIDとして代用している
						gdOutGame.Instance.QuestList.FocusEventId = _data.act_data;
						ViewHolder.ChangeView(_data.view_id);
					}));
				});
				dic.Add(Table.eViewSettingsTable.UIQuestListView, delegate()
				{
					StartCoroutine(UIQuestListView.Call_BattleAndQuestAPI(this, delegate()
					{
						UIQuestList._nowTab = UIQuestList.TabType.Special;
						ViewHolder.ChangeView(_data.view_id);
					}));
				});

				cmnUtilities.Switch(viewId, dic);
			});
		}
		else if (_data.act_type == Table.eHomeBannerTable_ActionType.POPUP_DIALOG)
		{
			EventDelegate.Set(trigger.onClick, delegate()
			{
				UIDialogHolder.Open(_data.act_data, null, 252);
			});
		}
		else if (_data.act_type == Table.eHomeBannerTable_ActionType.POPUP_WEBVIEW)
		{
			EventDelegate.Set(trigger.onClick, delegate()
			{
				UIWebViewDialog.Open(_data.act_data);
			});
		}
		else
		{
			// Other action types leave the tap unbound.
			NativeLog.nPrintE("Unknown ActionType detected. ");
		}
	}
}
