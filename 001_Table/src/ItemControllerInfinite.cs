/*
 * Once the scroll finishes setting up its items, this subscribes to item updates and passes each
 * index to the row's InfiniteItem. It also sets the parent ScrollRect to unrestricted movement.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

	[RequireComponent (typeof(InfiniteScroll))]
	public class ItemControllerInfinite : UIBehaviour, IInfiniteScrollSetup {
	public void OnPostSetupItems(){
		GetComponent<InfiniteScroll> ().onUpdateItem.AddListener (this.OnUpdateItem);
		
		GetComponentInParent<ScrollRect>().movementType=ScrollRect.MovementType.Unrestricted;
	}

	public void OnUpdateItem(int itemCount, GameObject obj) {
		var item = obj.GetComponentInChildren<InfiniteItem> ();            
		item.UpdateItem (itemCount);
	}
}
