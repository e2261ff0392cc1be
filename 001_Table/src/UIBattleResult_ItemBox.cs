/*
 * Drives one treasure box in an item page: it shows a closed box sized to the drop's rarity, plays
 * a timed opening with sound and an effect, then hides the box and reveals the item or unit.
 * SetItem is the common end point for both the animated and the skipped path.
 */
using System.Collections;
using Table;
using UnityEngine;

/// <summary>
/// アイテム・キャラクターの宝箱
/// </summary>
public class UIBattleResult_ItemBox : UIBase
{
    public UIBattleResultMain ResultMain { get; protected set; }
    public UIBattleResult_ItemPage ItemPage { get; protected set; }
    private UIBattleResult_ItemObj _itemObj;
    private UIBattleResult_UnitObj _unitObj;
    private Transform _boxObj;
    private UISprite _sprite;
    public bool IsActive { get; private set; }

	private GameObject eff;

    protected override System.Collections.Generic.List<Data> GetInitialData()
    {
        var _rv = new System.Collections.Generic.List<Data>();
        _rv.Add(new Data("result_tbox_ic_parts/tbox_ic", "_sprite", typeof(UISprite), Data.Mode.Get, false));
        _rv.Add(new Data("result_tbox_ic_parts", "_boxObj", typeof(Transform), Data.Mode.Get, false));
        _rv.Add(new Data("result_item_ic_parts", "_itemObj", typeof(UIBattleResult_ItemObj), Data.Mode.Add, false));
        _rv.Add(new Data("result_unit_ic_parts", "_unitObj", typeof(UIBattleResult_UnitObj), Data.Mode.Add, false));
        return _rv;
    }

	public void Init(UIBattleResultMain main, UIBattleResult_ItemPage page)
    {
        ResultMain = main;
        ItemPage = page;

        _unitObj.Init(this);
        _itemObj.Init(this);

        // Colliders start disabled, and clicking the box does not recenter the scroll view.
        SetColliderEnabled(false);
        Destroy(_boxObj.GetComponent<UICenterOnClick>());
    }

    public void ResetBox(gdBtlResDrop item)
    {
        // A null drop hides the box and marks it inactive. Otherwise, a stone sprite is used for
        // character drops and a box sprite for other drops, both with the closed "_cl" variant.
        if (null != item)
        {
            IsActive = true;
            _boxObj.gameObject.SetActive(true);

            if (null != item.chara)
                _sprite.spriteName = string.Format("result_stone_ic{0:D2}_cl", item.RarityToSpriteNumber);
            else
                _sprite.spriteName = string.Format("result_tbox_ic{0:D2}_cl", item.RarityToSpriteNumber);
        }
        else
        {
            IsActive = false;
            _boxObj.gameObject.SetActive(false);
        }

        // Any effect left over from the previous drop is destroyed, and both result objects are
        // hidden until the next reveal.
        if(eff)
			Destroy(eff);

		_unitObj.SetActive(false);
        _itemObj.SetActive(false);
    }

    public void StartAnim(gdBtlResDrop item)
    {
        coroutine = OpenBox(item);
        StartCoroutine(coroutine);
    }

    IEnumerator coroutine;
	gdBtlResDrop dropData;

    public IEnumerator OpenBox(gdBtlResDrop item)
    {
        int cnt = 0;
        int seq = 0;
		dropData = item;

        while (true)
        {
			// A frame-counted state machine: cnt counts down one per frame, and seq advances each
			// time cnt expires. Steps 0 and 2 pass after a frame. Step 1 shows the open sprite and
			// waits 15 frames, and step 3 spawns the effect and waits 30. Step 4 reveals the drop.
			if ((--cnt) <= 0)
            {
                switch (seq)
                {
                    case 0:
                        cnt = 0;
                        break;

                    case 1:
                        if (null != item.chara)
                            _sprite.spriteName = string.Format("result_stone_ic{0:D2}_op", item.RarityToSpriteNumber);
                        else
                            _sprite.spriteName = string.Format("result_tbox_ic{0:D2}_op", item.RarityToSpriteNumber);

                        bsSingleton<bsAudioManager>.Instance.SE_Play(eSoundSETable.SE_126);
                        cnt = 15;
                        break;

                    case 2:
                        cnt = 0;
                        break;

                    case 3:
                        eff = cmnUIUtility.CreatePrefab(eResourceTable.eff_ui_004, false, gdResource.SCOPE.SCENE);
                        cmnUtilities.InitGameObject(eff, transform);
                        cnt = 30;
                        bsSingleton<bsAudioManager>.Instance.SE_Play(eSoundSETable.SE_127);
                        break;

                    case 4:
                        _boxObj.gameObject.SetActive(false);
                        // SetItem stops this coroutine, so the endless loop ends at step 4.
                        SetItem(item);
                        break;
                }

                ++seq;
            }

            yield return null;
        }
    }

    public void SetItem(gdBtlResDrop item)
    {
        _boxObj.gameObject.SetActive(false);
        _itemObj.SetItem(item);
        _unitObj.SetItem(item);

        // Stopping the coroutine here lets a skip during OpenBox cut the animation short without
        // the later steps overwriting the reveal.
        if (null != coroutine)
        {
            StopCoroutine(coroutine);
            coroutine = null;
        }

		// Clearing dropData marks the box as revealed, which DestroyEffect relies on.
		dropData = null;
    }

    public void SetColliderEnabled(bool flg)
    {
        // Setting ColliderEnabled on the item object also refreshes its new-item badge.
        _itemObj.ColliderEnabled = flg;
        _unitObj.ColliderEnabled = flg;
        _boxObj.GetComponent<BoxCollider>().enabled = flg;
    }

	public void DestroyEffect()
	{
		if (eff) {
            // The effect is kept only while a drop flagged isNew is still mid-animation. In every
            // case, a pending drop is then revealed at once.
            if (dropData == null || dropData.isNew == false)
            {
                Destroy (eff);
            }
		}

		if (dropData != null) {
			SetItem (dropData);
		}
	}
}
