// Stand-in for the uGUI infinite scroll component (a scroll list that reuses its item objects).
// Only what the game's callers use: the item-update event and the setup interface that a controller
// beside it implements (ItemControllerInfinite). Nothing is laid out or scrolled.
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class InfiniteScroll : UIBehaviour
{
	[Serializable]
	public class OnItemUpdateEvent : UnityEvent<int, GameObject> { }

	/// <summary>Called with the item's running count and its object when an item is shown.</summary>
	public OnItemUpdateEvent onUpdateItem = new OnItemUpdateEvent();
}

/// <summary>Implemented by a component beside an InfiniteScroll that fills its items.</summary>
public interface IInfiniteScrollSetup
{
	void OnPostSetupItems();
	void OnUpdateItem(int itemCount, GameObject obj);
}
