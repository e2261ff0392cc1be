/*
 * Title part of the battle result screen. It plays every child tweener forward and moves straight
 * to the next part without waiting for them.
 */
using System;

using UnityEngine;
using Table;
using MessagePack;



public class UIBattleResult_Title : UIBattleResultParts
{
	TweenPosition tween;

	protected override System.Collections.Generic.List<Data> GetInitialData()
	{
		System.Collections.Generic.List<Data> dat = new System.Collections.Generic.List<Data>();

		dat.Add(new Data("title_txt/title_txt_11", "tween", typeof(TweenPosition), Data.Mode.Get));

		return dat;
	}

	/// <summary>
	/// This empty override replaces the base OnAwake behaviour for this part.
	/// </summary>
	protected override void OnAwake()
	{
	}

	protected override void AnimInit()
	{
		Array.ForEach(GetComponentsInChildren<UITweener>(), tw => tw.PlayForward());

		// Runs right after the tweens start, so the next part's animation overlaps the title
		// animation.
		Next();
	}

	protected override void AnimUpdate()
	{
	}
}
