/*
 * Plays the unit evolution animation. Load fetches the base unit's texture and the evolved form's
 * texture, then loads the view's prefabs, sends the evolve request and refreshes the book list.
 * OnStart passes both textures and the server reply to UIUnitEvolutionAnim, or steps back when no
 * reply data arrived.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UIUnitEvolutionAnimView : UIView
{
	public override int ViewId { get { return Table.eViewSettingsTable.UIUnitEvolutionAnimView; } }
	
	public override bool isUseHeaderAndFooter {
		get { return false; }
	}
    private Texture targetTex;
    private Texture evolvTex;
    /// <summary>
    /// Stays null unless the evolve request's callback runs, and OnStart takes null to mean the
    /// evolution did not go through.
    /// </summary>
    private bsNetReqEvolveChara.Result.Data server;

	public override IEnumerator Load()
	{
        gdOutGameEvolution evol = gdOutGame.Instance.Evolution;

        // Both textures are fetched before base.Load, so they are already set by the time OnStart
        // passes them on.
        int resId = evol.evolStatus.baseUnit.resourceId.tex2df_resource_id;
        yield return Holder.StartCoroutine( cmnUtilities.WaitResourceAsync<Texture>( resId, tex => targetTex = tex ));

        resId = bsSingleton<gdTable>.Instance.CharaResourceSet[evol.evolStatus.evolMaster.chara_resouce_set_id].tex2df_resource_id;
        yield return Holder.StartCoroutine( cmnUtilities.WaitResourceAsync<Texture>( resId, tex => evolvTex = tex ));

        yield return Holder.StartCoroutine(base.Load()); 
        
        // The request is sent after base.Load, so the view's prefabs exist even when it fails. The
        // callback returns true, which lets the sequence end as a success.
        yield return bsCoroutine.StartCoroutine(new netSeqEvolveChara( result => { server = result.data; return true; }, evol.evolStatus.baseUnit.data.id, evol.evolStatus.evolMaster.selfId ));

        // クリエイトではない情報のみ更新 //進化でクリエイト数はかわらない
        yield return Holder.StartCoroutine( new netSeqBookList( res => true ) );

        yield break;
	}

    protected override void OnStart()
    {
        base.OnStart();

        if ( server == null )
        {
            // BackView does nothing while IsDisableChange is true, and PrepareView keeps it true
            // until its fade-in ends, so the back step is tied to that flag being cleared.
            Holder.StartCoroutine( cmnUtilities.WaitFlag( ()=> Holder.IsDisableChange == false, Holder.BackView ) );
            return;
        }

        bsSingleton<bsAudioManager>.Instance.BGM_Stop();

        // The lookup is by key, so unit_evolve_anim must be one of this view's resource rows, or
        // the lookup throws.
        UIUnitEvolutionAnim sale = loadedStore[Table.eResourceTable.unit_evolve_anim].GetComponent<UIUnitEvolutionAnim>();
		sale.SetActive(true);
        sale.Init(targetTex, evolvTex, server);
    }

}
