using UnityEngine;

/// <summary>
/// ドラッグ慣性の強さを変えられるUIScrollView
/// 
/// 既存のUIScrollViewと同じオブジェクトに追加して、CopyFromScrollViewで設定を写してから
/// 元のUIScrollViewを破棄して使う
/// </summary>
public class UIScrollViewEx : UIScrollView
{
	/// <summary>
	/// ドラッグを離した後の減速の速さ
	/// </summary>
	public float dampenSpeed = 9f;

	/// <summary>
	/// ドラッグ量に対するコンテンツの移動量の割合
	/// </summary>
	public float movementRate = 1f;

	/// <summary>
	/// スクロールビューの設定を写す
	/// </summary>
	public void CopyFromScrollView(UIScrollView src)
	{
		if (src == null || src == this) {
			return;
		}
		movement = src.movement;
		customMovement = src.customMovement;
		onDragStarted = src.onDragStarted;
	}

	/// <summary>
	/// 慣性の強さを設定
	/// </summary>
	public void SetScrollPower(float dampenSpeed, float movementRate)
	{
		this.dampenSpeed = dampenSpeed;
		this.movementRate = movementRate;
	}
}
