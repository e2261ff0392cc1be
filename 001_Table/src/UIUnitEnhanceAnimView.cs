/*
 * Plays the unit enhance animation. Load gathers the target's texture and one icon per material,
 * runs the base load, creates a character object from the target, and then calls the strengthen
 * API. If the tutorial is at the unit enhance step, Load also advances the tutorial. OnStart backs
 * out if no server result arrived; otherwise it stops the BGM, builds the status object under the
 * animation, and passes the textures, the character object and the result to Init.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIUnitEnhanceAnimView : UIView
{
	private Texture targetTex;

	/// <summary>
	/// Filled by loading one material icon at a time, awaiting each load before the next starts.
	/// </summary>
	private List<Texture> materialTex;

	private bsNetReqStrengthenChara.Result.Data server;

	private gdCharacter startData;


	/// <summary>
	/// このViewのIdを取得.
	/// </summary>
	public override int ViewId
	{
		get { return (Table.eViewSettingsTable.UIUnitEnhanceAnimView); }
	}

	public override bool isUseHeaderAndFooter
	{
		get { return false; }
	}

	public override IEnumerator Load()
	{
		var enhance = gdOutGame.Instance.Enhance;

		int resId = bsSingleton<gdTable>.Instance.CharaResourceSet.Item(bsSingleton<gdUserData>.Instance.Character.GetCharacter(enhance.target_id).Master.chara_resouce_set_id).tex2df_resource_id;
		yield return (Holder.StartCoroutine(cmnUtilities.WaitResourceAsync<Texture>(resId, tex => targetTex = tex)));

		materialTex = new List<Texture>();
		foreach (long materialId in enhance.material_ids)
		{
			resId = bsSingleton<gdTable>.Instance.CharaResourceSet.Item(bsSingleton<gdUserData>.Instance.Character.GetCharacter(materialId).Master.chara_resouce_set_id).icon_resource_id;
			yield return (Holder.StartCoroutine(cmnUtilities.WaitResourceAsync<Texture>(resId, tex => materialTex.Add(tex))));
		}

		yield return (Holder.StartCoroutine(base.Load()));

		// Created from the target character before the strengthen request is sent, and later
		// passed to Init alongside the server result.
		startData = new gdCharacter(bsSingleton<gdUserData>.Instance.Character.GetCharacter(enhance.target_id));

		// 合成APIを叩く
		yield return (bsCoroutine.StartCoroutine(new netSeqStrengthenChara(result => { server = result.data; return (true); }, enhance.target_id, enhance.material_ids)));

		//チュートリアル中に合成を行った場合はStep変更
		var tutorial=gdUserData.Common.TutorialStep;
		// Advances only when the tutorial is at the unit enhance step; the callback sets
		// StepSequence to 37.
		if(tutorial.IsTutorial && tutorial.nowStep == gdTutorialStep.Step.UNIT_ENHANCE)
		{
			yield return (Holder.StartCoroutine(gdUserData.Common.TutorialStep.Next(result => { tutorial.StepSequence = 37; return (true); })));
		}
	}

	/// <summary>
	/// リソース読み込み完了時のシーケンス用の処理.
	/// </summary>
	protected override void OnStart()
	{
		base.OnStart();

		if (server == null)
		{
			// Without a server result, it waits until view changes are allowed and returns to the
			// previous view instead of playing the animation.
			Holder.StartCoroutine(cmnUtilities.WaitFlag(() => !Holder.IsDisableChange, () => Holder.BackView()));
			return;
		}

		bsSingleton<bsAudioManager>.Instance.BGM_Stop(1f);

        UIUnitEnhanceAnim anim = this.loadedStore[Table.eResourceTable.unit_enhance_anim].GetComponent<UIUnitEnhanceAnim>();

        // ステータス
        GameObject obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.unit_enhance_anim_status, false, gdResource.SCOPE.SCENE);
		// The status component is added at runtime and assigned to anim before Init runs.
		anim.status = obj.AddComponent<UIUnitEnhanceAnim_Status>();
		cmnUtilities.InitGameObject(obj, anim.transform);
		obj.name = "enhance_status";

		anim.gameObject.SetActive(true);
		anim.Init(targetTex, materialTex, startData, server);
	}

	protected override void RestoreView(RestoreData data)
	{
	}

	protected override RestoreData GetSaveData()
	{
		RestoreData data = new ViewRestoreData();
		return data;
	}

	public class ViewRestoreData : RestoreData
	{

	}
}
