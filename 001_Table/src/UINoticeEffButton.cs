/*
 * A notice button that also binds an effect sprite. During awake, after the base awake has built
 * the badge, it attaches a UITweenManager and initialises it from its own game object.
 */
using System.Collections.Generic;
using UnityEngine;

public class UINoticeEffButton : UINoticeButton {
	private enum Anim {
		Effect,
	}
	/// <summary>
	/// Created in OnAwake rather than bound through GetInitialData.
	/// </summary>
	private UITweenManager tm;
	private UISprite eff;

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> initialData = base.GetInitialData();
		initialData.AddRange(new List<UIComponentBase.Data>() {
			new UIComponentBase.Data("bg_eff00", "eff", typeof(UISprite), UIComponentBase.Data.Mode.Get),
			});
		return initialData;
	}

	protected override void OnAwake() {
		base.OnAwake();
		// A new UITweenManager is added on this object each time OnAwake runs.
		tm = gameObject.AddComponent<UITweenManager>();
		tm.InitFromObject(gameObject, true, false);
	}

	protected override void OnStart() {
		base.OnStart();
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();
	}

	private void OnDestroy()
	{
	}
}
