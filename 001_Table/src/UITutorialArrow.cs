/*
 * Keeps tutorial arrows in a static registry keyed by string id. GetArrow makes a hidden arrow
 * from the tutorial_arrow prefab when the id has no live arrow. The Show and Move methods reparent
 * the arrow under a target and activate it. Clear hides every arrow without removing any, and
 * OnDestroy drops the destroyed arrow's entry.
 */
using System.Collections.Generic;
using UniLinq;
using UnityEngine;

public class UITutorialArrow : MonoBehaviour
{
	private static Dictionary<string, UITutorialArrow> _instance = new Dictionary<string, UITutorialArrow>();

	public static UITutorialArrow GetArrow(string id = "defaultId")
	{
		UITutorialArrow value = null;
		_instance.TryGetValue(id, out value);
		GameObject gameObject;
		// Unity's null check also treats a destroyed arrow as missing, so a fresh one replaces it
		// under the same id.
		if (value == null)
		{
			gameObject = cmnUIUtility.CreatePrefab(Table.eResourceTable.tutorial_arrow, false, gdResource.SCOPE.SCENE);
			value = gameObject.AddComponent<UITutorialArrow>();
			value.gameObject.SetActive(value: false);
		}
		_instance[id] = value;
		return value;
	}

	/// <summary>
	/// Both id-less Show methods share the defaultId arrow, so calling one moves the arrow shown by
	/// the other.
	/// </summary>
	public static UITutorialArrow ShowArrow(Transform target, Vector2 offset = default(Vector2))
	{
		UITutorialArrow arrow = GetArrow();
		arrow.MoveArrow(target, offset);
		return arrow;
	}

	public static UITutorialArrow ShowArrowAutoHeight(Transform target, float xOffset = 0f)
	{
		UITutorialArrow arrow = GetArrow();
		arrow.MoveArrowAutoHeight(target, xOffset);
		return arrow;
	}

	public static void Clear()
	{
		foreach (KeyValuePair<string, UITutorialArrow> item in _instance)
		{
			// Skips entries whose arrow has been destroyed.
			if (item.Value)
			{
				item.Value.gameObject.SetActive(value: false);
			}
		}
	}

	public static UITutorialArrow ShowArrowAutoHeight(string id, Transform target, float xOffset = 0f)
	{
		UITutorialArrow arrow = GetArrow(id);
		arrow.MoveArrowAutoHeight(target, xOffset);
		return arrow;
	}

	public void MoveArrow(Transform target, Vector2 offset = default(Vector2))
	{
		cmnUtilities.InitGameObject(base.gameObject, target);
		base.transform.localPosition = offset;
		base.gameObject.SetActive(value: true);
	}

	public void MoveArrowAutoHeight(Transform target, float xOffset = 0f)
	{
		cmnUtilities.InitGameObject(base.gameObject, target);
		BoxCollider boxCollider = target.GetComponent<BoxCollider>() ?? target.GetComponentInChildren<BoxCollider>();
		// Places the arrow in the target's local space at half the collider's height: a collider
		// 80 tall gives y = 40. With no BoxCollider on the target or its children, y is 0.
		base.transform.localPosition = new Vector3(xOffset, (!boxCollider) ? 0f : (boxCollider.size.y / 2f));
		base.gameObject.SetActive(value: true);
	}

	private void OnDestroy()
	{
		_instance.Remove(_instance.FirstOrDefault((KeyValuePair<string, UITutorialArrow> v) => v.Value == this).Key);
	}
}
