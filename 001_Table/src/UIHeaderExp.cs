/*
 * Shows how much experience is left before the next rank in a popup and plays its open or close
 * animation. OnAwake adds a tween manager built from this object's tween components and sets a 0.1
 * second delay on the Open group. Open writes the remaining amount and plays that group forward,
 * and Close plays the same group backward. Both need OnAwake to have run and the label from
 * GetInitialData to be bound.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// ユーザEXP変動アニメ
/// </summary>
public class UIHeaderExp : UIBase
{
	//====================================================================================================
	// インターフェイス.
	//====================================================================================================

	UISprite bg;
	UILabel remainExp;
	UITweenManager tm;

	//============================================================
	// UIBase.
	//============================================================

	/// <summary>
	/// 初期化リストデータ取得.
	/// </summary>
	protected override List<Data> GetInitialData()
	{
		List<Data> data = new List<Data>();

		data.Add(new Data("Background", "bg", typeof(UISprite), Data.Mode.Get));
		data.Add(new Data("Label_rank_popup_01", "remainExp", typeof(UILabel), Data.Mode.Get));

		return data;
	}

	/// <summary>
	/// 生成直後のコールバック.
	/// </summary>
	protected override void OnAwake()
	{
		tm = gameObject.AddComponent<UITweenManager>();
		tm.InitFromObject(gameObject, true, false);


		tm.SetDelay((int)Anim.Open, 0.1f);
	}

	/// <summary>
	/// 開始.
	/// </summary>
	protected override void OnStart()
	{
	}

	/// <summary>
	/// 更新.
	/// </summary>
	protected override void OnUpdate()
	{
	}

	private void OnDestroy()
	{
	}

	public void Open(long current, long next)
	{
		// Mathf.Max works on floats, so the difference is clamped at zero and cast back to long.
		// For example, current 120 and next 200 shows 80, while current 250 and next 200 shows 0.
		remainExp.text = ((long)Mathf.Max(next - current, 0f)).ToString();
		// The group is reset before it plays, here and in Close, so each call starts the tween
		// again from its reset state.
		tm.Reset((int)Anim.Open);
		tm.Play((int)Anim.Open, UITweenManager.Dir.Forward, UITweenManager.ResetType.Reverse);

	}
	public void Close()
	{
		tm.Reset((int)Anim.Open);
		tm.Play((int)Anim.Open, UITweenManager.Dir.Backward, UITweenManager.ResetType.Reverse);
	}


	/// <summary>
	/// These values are the tween group indices handed to the tween manager as ints.
	/// </summary>
	enum Anim
	{
		Open = 2,		// 開く.
	}


};
