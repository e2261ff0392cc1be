// Stands in for NGUI's UIPanel (depth, alpha, clipping region and offset), UIRoot (the UI's virtual screen
// size) and UIDrawCall (its Clipping kinds). Nothing is drawn.
using UnityEngine;

public class UIDrawCall : MonoBehaviour
{
	public enum Clipping { None, TextureMask, SoftClip, ConstrainButDontClip }
}

public class UIRoot : MonoBehaviour
{
	/// <summary>Height and width of the virtual screen the UI is laid out on.</summary>
	public int manualHeight = 720;
	public int manualWidth = 1280;

	public int activeHeight { get { return manualHeight; } }

	/// <summary>UI units per screen pixel for a screen of the given height.</summary>
	public float GetPixelSizeAdjustment(int height)
	{
		height = Mathf.Max(2, height);
		return (float)activeHeight / height;
	}
}

public class UIPanel : UIRect
{
	[SerializeField] int mDepth = 0;
	[SerializeField] UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
	[SerializeField] Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
	[SerializeField] Vector2 mClipOffset = Vector2.zero;

	public bool cullWhileDragging = true;

	public int depth { get { return mDepth; } set { mDepth = value; } }
	public UIDrawCall.Clipping clipping { get { return mClipping; } set { mClipping = value; } }
	/// <summary>Centre (x, y) and size (z, w) of the clip region, before clipOffset.</summary>
	public Vector4 baseClipRegion { get { return mClipRange; } set { mClipRange = value; } }
	public Vector2 clipOffset { get { return mClipOffset; } set { mClipOffset = value; } }

	public UIRoot root { get { return NGUITools.FindInParents<UIRoot>(gameObject); } }

	/// <summary>Size of the region the panel shows: the clip region, or the root's screen when not clipped.</summary>
	public Vector2 GetViewSize()
	{
		if (mClipping != UIDrawCall.Clipping.None) return new Vector2(mClipRange.z, mClipRange.w);
		UIRoot rt = root;
		return rt != null ? new Vector2(rt.manualWidth, rt.manualHeight) : new Vector2(1280f, 720f);
	}

	public float height { get { return GetViewSize().y; } }

	/// <summary>World corners of the shown region: bottom left, top left, top right, bottom right.</summary>
	public Vector3[] worldCorners
	{
		get
		{
			Vector2 size = GetViewSize();
			float cx = mClipOffset.x, cy = mClipOffset.y;
			if (mClipping != UIDrawCall.Clipping.None) { cx += mClipRange.x; cy += mClipRange.y; }
			float x0 = cx - size.x * 0.5f, x1 = cx + size.x * 0.5f, y0 = cy - size.y * 0.5f, y1 = cy + size.y * 0.5f;
			Transform t = transform;
			return new Vector3[]
			{
				t.TransformPoint(new Vector3(x0, y0)), t.TransformPoint(new Vector3(x0, y1)),
				t.TransformPoint(new Vector3(x1, y1)), t.TransformPoint(new Vector3(x1, y0)),
			};
		}
	}
}
