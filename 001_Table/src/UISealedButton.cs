/*
 * Common button with one extra label, which SetUnsealRank fills with the rank as plain digits. The
 * lifecycle overrides only forward to the base class.
 */
using UnityEngine;
using System.Collections.Generic;

public class UISealedButton : UICommonButton 
{
	private UILabel _unsealRank = null;

	protected override List<Data> GetInitialData()
	{
		List<Data> result = base.GetInitialData();
		result.AddRange(new List<Data>() {
			new Data("Label_rank_num_00",	"_unsealRank",	typeof(UILabel),	Data.Mode.Get,	false)
		});
		
		return result;
	}

	protected override void OnAwake()
	{
		base.OnAwake();
	}

	// Use this for initialization
	protected override void OnStart () 
	{
		base.OnStart();
	}
	
	// Update is called once per frame
	protected override void OnUpdate () 
	{
		base.OnUpdate();
	}

	void OnDestroy()
	{

	}

	public void SetUnsealRank(int rank)
	{
		// Rank 25 shows as 25.
		_unsealRank.text = rank.ToString();
	}
}
