/*
 * Renames its GameObject to _sys in Awake; one frame into Start it collects RESIDENT sound-effect
 * ids and loads them into the UiSE mixer group.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Debug_AudioInitializer : MonoBehaviour
{
	void Awake()
	{
		base.name = "_sys";
	}
	
	IEnumerator Start()
	{
		//  Load SE.
		yield return null;
		
		List<int> listUiSE = new List<int>();
		bsSingleton<bsAudioManager>.Instance.SE_GetDataList( listUiSE, Table.eSoundSETable_GroupID.RESIDENT );
		
		bsAudioRoot.LoadSeData( bsAudioMixerController.eMixierGroup.UiSE, listUiSE );
	}
}
