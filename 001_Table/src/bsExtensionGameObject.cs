/*
 * Returns the first transform below a GameObject, itself and inactive ones included, whose name
 * matches, or null.
 */
using UniLinq;

public static class bsExtensionGameObject {
	public static UnityEngine.GameObject FindInChildren(
	   this UnityEngine.GameObject go, string name) {

		var trans = go.GetComponentsInChildren<UnityEngine.Transform>(true)
			.FirstOrDefault(n => n.gameObject.name == name);
		if (trans != null)
			return trans.gameObject;
		return null;
	}
}
