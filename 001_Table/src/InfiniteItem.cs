/*
 * Base list row whose empty UpdateItem subclasses override per index.
 */
using UnityEngine.EventSystems;

public class InfiniteItem : UIBehaviour {

	public virtual void UpdateItem (int count)
	{

	}

}
