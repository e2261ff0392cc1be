using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The enhance effect (unit_enhance_anim) of UIUnitEnhanceAnimView. It shows the target and its
/// materials and hands the before and after of the unit to its result panel (status), which runs
/// the count-up and leaves the screen.
/// </summary>
public class UIUnitEnhanceAnim : UIBase
{
	/// <summary>
	/// The result panel; the view sets it before Init.
	/// </summary>
	public UIUnitEnhanceAnim_Status status;

	/// <summary>
	/// The unit as it was before the enhance.
	/// </summary>
	public gdCharacter start { get; private set; }

	/// <summary>
	/// The unit as the server left it.
	/// </summary>
	public UnitDetailData finish { get; private set; }

	public void Init(Texture targetTex, List<Texture> materialTex, gdCharacter start, bsNetReqStrengthenChara.Result.Data server)
	{
		this.start = start;
		this.finish = new UnitDetailData(bsSingleton<gdUserData>.Instance.Character.GetCharacter(start.id));

		// The target's full image goes on the textures under "chr", the material icons in order on
		// the "item" textures; item slots beyond the materials are hidden.
		Transform chr = transform.FindChild("chr");
		if (chr != null)
		{
			Array.ForEach(chr.GetComponentsInChildren<UITexture>(true), v => v.mainTexture = targetTex);
		}
		List<UITexture> items = GetComponentsInChildren<UITexture>(true).Where(v => v.name == "item").ToList();
		for (int i = 0; i < items.Count; ++i)
		{
			if (i < materialTex.Count)
				items[i].mainTexture = materialTex[i];
			else
				items[i].gameObject.SetActive(false);
		}

		status.Init(this, server);
	}
}
