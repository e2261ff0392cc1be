/*
 * Unit icon that sits in a deck slot. Setting TextureId starts an asynchronous texture load. In
 * OnAwake the icon becomes draggable by press-and-hold, and when dropped on another UIDeckSlot
 * that slot swaps units with this icon's slot. DispStatus writes one stat chosen by
 * IconStatusDisplay and shows the favourite lock. Parent must be set before DispStatus or
 * SetDragNumPlate, because both read the parent slot.
 */
using System.Collections.Generic;
using System;
using Table;
using UnityEngine;
using UniLinq;

public class UIDeckEditUnit : UITexButton
{
	///////////////////////////////////////////////////////
	// define 

	///////////////////////////////////////////////////////
	// variable

	private int _texId;

	UITexture iconTex;
	Transform statusTF;
	UILabel levelLabel;
	UILabel nameLabel;
	UISprite statusIcon;
	UISprite lockIcon;
	UISprite slotNumber;
	Transform dragNumPlate;
	UIDragDropUnit draggingUnit;

	UIDeckSlot _parentSlot;

	Action onDragStart;
	Action onDragEnd;

	///////////////////////////////////////////////////////
	// property

	public int TextureId
	{
		get { return _texId; }
		set
		{
			_texId = value;
			SetIconTex(_texId);
		}
	}

	public UIDeckSlot Parent
	{
		get { return _parentSlot; }
		set { _parentSlot = value; }
	}

	///////////////////////////////////////////////////////
	// function

	protected override List<Data> GetInitialData()
	{
		List<Data> data = base.GetInitialData();

		// Drops the entry at index 1 of the base list before adding this icon's own entries.
		data.RemoveAt(1);
		data.AddRange(new List<Data>
		{
			new Data(string.Empty, "draggingUnit", typeof(UIDragDropUnit), Data.Mode.Add),
			new Data("unit_ic/unit_ic_tex", "iconTex", typeof(UITexture), Data.Mode.Get),
			new Data("unit_ic/status", "statusTF", typeof(Transform), Data.Mode.Get),
			new Data("unit_ic/status/Label_status", "levelLabel", typeof(UILabel), Data.Mode.Get),
			new Data("unit_ic/status/Label_status_name", "nameLabel", typeof(UILabel), Data.Mode.Get),
			new Data("unit_ic/status/st_ic", "statusIcon", typeof(UISprite), Data.Mode.Get),
			new Data("lock_ic", "lockIcon", typeof(UISprite), Data.Mode.Get),
			new Data("num", "dragNumPlate", typeof(Transform), Data.Mode.Get),
			new Data("num/slot_num", "slotNumber", typeof(UISprite), Data.Mode.Get),
		});

		return data;
	}

	protected override void OnAwake()
	{
		base.OnAwake();

		draggingUnit.restriction = UIDragDropItem.Restriction.PressAndHold;
		draggingUnit.onDragStart = DragStartEvent;
		draggingUnit.onDragEnd = DragEndEvent;
		draggingUnit.onChangeContainer = OnChangeContainer;

		// Dragging is allowed only in the editor's Edit view mode and outside the tutorial. This
		// is decided once, in OnAwake.
		draggingUnit.enabled = (UIDeckEditMain.Instance.viewMode == UIDeckEditMain.Mode.Edit) && !gdUserData.Common.TutorialStep.IsTutorial;

		// Cleared so that no texture shows until the requested one has loaded.
		iconTex.mainTexture = null;
	}

	/// <summary>
	/// Start
	/// </summary>
	protected override void OnStart()
	{
		base.OnStart();
	}

	/// <summary>
	/// Update
	/// </summary>
	protected override void OnUpdate()
	{
		base.OnUpdate();
	}

	/// <summary>
	/// 廃棄
	/// </summary>
	private void OnDestroy()
	{
	}

	/// <summary>
	/// タップイベント処理
	/// </summary>
	protected override void OnTapButton()
	{
		base.OnTapButton();
	}

	private void SetIconTex(int texId)
	{
		// The coroutine runs on UIDeckEditMain.Instance rather than on this component.
		UIDeckEditMain.Instance.StartCoroutine(cmnUtilities.WaitResourceAsync<Texture>(texId, (Texture tex) => 
		{
			if (tex == null)
			{
				NativeLog.nPrintE("#METHOD# failed. invalid texture");
				return;
			}
			if (iconTex == null)
			{
				NativeLog.nPrintE("Error: #METHOD# failed. iconTex not found. " + transform.parent.gameObject.name);
				return;
			}
			// Drops stale results: if TextureId is set to 10 and then to 11 before texture 10
			// arrives, texture 10 is not applied.
			if (_texId == texId)
			{
				iconTex.mainTexture = tex;
			}
		}));
	}

	#region Drag & Drop

	private void DragStartEvent()
	{
		// Shifts the icon and status by (-8, 8) while dragging; DragEndEvent puts both back at the
		// origin.
		iconTex.transform.localPosition = new Vector3(-8, 8, 0);
		statusTF.localPosition = new Vector3(-8, 8, 0);

		if (onDragStart != null)
		{
			onDragStart();
		}
	}

	private void DragEndEvent()
	{
		iconTex.transform.localPosition = new Vector3(0, 0, 0);
		statusTF.localPosition = new Vector3(0, 0, 0);

		if (onDragEnd != null)
		{
			onDragEnd();
		}
	}

	private void OnChangeContainer(UIDragDropContainer container)
	{
		UIDeckSlot slot = container.gameObject.GetComponent<UIDeckSlot>();
		if (slot == null)
		{
			NativeLog.nPrintE("Dropped invalid container.");
			return;
		}
		// A drop onto the icon's own slot changes nothing; any other slot swaps units with the
		// parent slot.
		if (slot != _parentSlot)
		{
			slot.SwapUnit(_parentSlot);
		}
	}

	public void SetDragCallback(Action start, Action end)
	{
		onDragStart = start;
		onDragEnd = end;
	}

	public void SetDragNumPlate(bool enabled, Color color)
	{
		// 親のスロット番号によって、スロット情報のテクスチャを使用
		slotNumber.spriteName = string.Format("deck_slot_hov_num{0:D2}", _parentSlot.Slot.idx);
		slotNumber.color = color;		// ドラッグしてるアイテムのカラーを設定
		dragNumPlate.gameObject.SetActive(enabled);
	}

	#endregion

	/// <summary>
	/// 上記の簡易ステータス表示
	/// </summary>
	/// <param name="type"></param>
	public void DispStatus(UIDeckEditSubtitle.IconStatusDisplay type)
	{
		// Both labels are cleared first. nameLabel stays empty for every type, and a type with no
		// case, such as Max, leaves levelLabel empty too.
		levelLabel.text = string.Empty;
		nameLabel.text = string.Empty;
		switch (type)
		{
			case UIDeckEditSubtitle.IconStatusDisplay.Level:
			{
				// "{0, 2}" pads to width two, so level 5 shows as "Lv. 5".
				levelLabel.text = string.Format("Lv.{0, 2}", _parentSlot.Chara.level);
			} break;
			case UIDeckEditSubtitle.IconStatusDisplay.Cost:
			{
				levelLabel.text = string.Format("Cost.{0, 2}", _parentSlot.Cost);
			} break;
			case UIDeckEditSubtitle.IconStatusDisplay.Hp:
			{
				levelLabel.text = string.Format("{0}", _parentSlot.HP);
			} break;
			case UIDeckEditSubtitle.IconStatusDisplay.Atk:
			{
				levelLabel.text = string.Format("{0}", _parentSlot.ATK);
			} break;
			case UIDeckEditSubtitle.IconStatusDisplay.Def:
			{
				levelLabel.text = string.Format("{0}", _parentSlot.DEF);
			} break;
		}
		// The sprite name comes from the type's label at index 1.
		statusIcon.spriteName = type.ToLabel(1);

		// キャラクターのお気に入り登録がされていた場合にアイコンを貼る
		lockIcon.enabled = _parentSlot.Chara.favorite_flg;
	}

}
