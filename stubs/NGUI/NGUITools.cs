// Stands in for NGUI's static helpers NGUITools, NGUIMath and NGUIText (the members the game calls).
using UnityEngine;

public static class NGUITools
{
	/// <summary>The first T on the object or on one of its parents.</summary>
	public static T FindInParents<T>(GameObject go) where T : Component
	{
		if (go == null) return null;
		return go.GetComponentInParent<T>();
	}

	public static T FindInParents<T>(Transform trans) where T : Component
	{
		if (trans == null) return null;
		return trans.GetComponentInParent<T>();
	}

	/// <summary>Destroys at the end of the frame; an active object leaves its parent at once, so layouts
	/// that count children no longer see it.</summary>
	public static void Destroy(Object obj)
	{
		if (!obj) return;
		GameObject go = obj as GameObject;
		if (go != null && go.activeInHierarchy && go.transform.parent != null) go.transform.parent = null;
		Object.Destroy(obj);
	}

	/// <summary>Tells the widgets below that their parent changed. Nothing is drawn, so nothing is rebuilt.</summary>
	public static void MarkParentAsChanged(GameObject go)
	{
	}
}

public static class NGUIMath
{
	/// <summary>A rect in 0..1 texture coordinates (origin bottom left) to pixels (origin top left).</summary>
	public static Rect ConvertToPixels(Rect rect, int width, int height, bool round)
	{
		Rect final = new Rect(rect.xMin * width, (1f - rect.yMax) * height, rect.width * width, rect.height * height);
		if (round)
		{
			final.x = Mathf.RoundToInt(final.x);
			final.y = Mathf.RoundToInt(final.y);
			final.width = Mathf.RoundToInt(final.width);
			final.height = Mathf.RoundToInt(final.height);
		}
		return final;
	}

	/// <summary>0..1 offsets of a pivot from the bottom left corner.</summary>
	public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
	{
		Vector2 v = Vector2.zero;
		if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
		else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
		if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
		else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
		return v;
	}

	/// <summary>Moves from toward to as a spring of the given strength would in deltaTime seconds.</summary>
	public static Vector3 SpringLerp(Vector3 from, Vector3 to, float strength, float deltaTime)
	{
		if (deltaTime > 1f) deltaTime = 1f;
		int ms = Mathf.RoundToInt(deltaTime * 1000f);
		float step = Mathf.Clamp01(0.001f * strength);
		float f = 1f - Mathf.Pow(1f - step, ms);
		return Vector3.LerpUnclamped(from, to, f);
	}
}

public static class NGUIText
{
	public enum Alignment { Automatic, Left, Center, Right, Justified }
}
