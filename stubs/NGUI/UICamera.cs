// Stands in for NGUI's UICamera, the event system that sends OnPress / OnClick / OnHover ... to the object
// under a touch. There is no screen here: the host and tests name the touched object and call Tap or Notify,
// and the messages go the same way NGUI sends them (to every script on that object).
using UnityEngine;

public class UICamera : MonoBehaviour
{
	/// <summary>The object under the touch while one is being handled (NGUI: the hovered object).</summary>
	public static GameObject hoveredObject;

	/// <summary>Sends funcName(obj) to every script on go, as NGUI's event system does.</summary>
	public static void Notify(GameObject go, string funcName, object obj)
	{
		if (go == null || !go.activeInHierarchy) return;
		go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
	}

	/// <summary>Taps go as a finger would: OnPress(true), OnPress(false), then OnClick, the engine's input
	/// seeing the press and release in the next frame. An object that is inactive, or whose collider is
	/// disabled, is not hit and gets nothing; returns whether it was hit.</summary>
	public static bool Tap(GameObject go)
	{
		if (go == null || !go.activeInHierarchy) return false;
		Collider col = go.GetComponent<Collider>();
		if (col != null && !col.enabled) return false;
		hoveredObject = go;
		StandIn.PointerTap();
		Notify(go, "OnPress", true);
		Notify(go, "OnPress", false);
		Notify(go, "OnClick", null);
		hoveredObject = null;
		return true;
	}
}
