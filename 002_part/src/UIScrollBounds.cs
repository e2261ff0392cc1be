/*
 * Once, at Start, gives this object's UIWidget, added if absent, a top-pivoted height spanning
 * every wrap item and moves the object to local y 0.
 */
using UnityEngine;

/// <summary>
/// UIScrollViewの表示範囲をUIWrapContent.itemSize,childCountから算出
/// ScrollViewのTable/Grid/WrapのChildがなくなったけど、あり得る表示範囲を残したいときに使う
/// 
/// UIScrollViewを持つオブジェクトにUIWidgetをAdd,ないと新規生成,あるとAttach
/// </summary>
public class UIScrollBounds : MonoBehaviour 
{
	public UIWrapContent wrapContent;

	// Use this for initialization
	void Start ()
	{
		UIWidget uiWg = gameObject.GetComponent<UIWidget>();

		if (uiWg == null) {
			uiWg = gameObject.AddComponent<UIWidget>();
		}

		// Example: itemSize 100 with 5 children gives height 500; wrapContent must be assigned.
		uiWg.height = wrapContent.itemSize * wrapContent.transform.childCount;
		uiWg.pivot = UIWidget.Pivot.Top;

		Vector3 tempVec = transform.localPosition;
		transform.localPosition = new Vector3(tempVec.x, 0, tempVec.z);

	}


}
