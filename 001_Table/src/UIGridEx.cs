using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 移動終了の通知と大きさ調整のついたUIGrid
/// 
/// ・animateSmoothly: 子はSpringPositionで新しい位置へ移動する
/// ・onRepositionEnd: 子が新しい位置に着くたびに、その子のSpringPositionで呼ばれる
///   (animateSmoothlyでない時も、移動した子はその場で着いたものとして次のフレームで呼ばれる)
/// ・alwaysAnimate: 位置の変わらない子も移動扱いにする(全ての子がonRepositionEndを呼ぶ)
/// ・adjustGridSize: 並びがmaxGridSizeに収まるようにセルを縮める
/// ・sorted: 子を名前順に並べる
/// </summary>
public class UIGridEx : UIGrid
{
	public SpringPosition.OnFinished onRepositionEnd;

	public bool alwaysAnimate = false;

	public bool adjustGridSize = false;

	/// <summary>
	/// adjustGridSize時の並びの最大の大きさ(幅, 高さ)
	/// </summary>
	public Vector2 maxGridSize = Vector2.zero;

	public bool sorted
	{
		get { return sorting == Sorting.Alphabetic; }
		set { sorting = value ? Sorting.Alphabetic : Sorting.None; }
	}

	private const float springStrength = 15f;

	// 縮める前のセルの大きさと、縮めた大きさ
	private bool isCellKept = false;
	private float baseCellWidth;
	private float baseCellHeight;
	private float adjustedWidth;
	private float adjustedHeight;

	public override void Reposition()
	{
		Reposition(alwaysAnimate);
	}

	/// <summary>
	/// 子を並べ直す
	/// </summary>
	/// <param name="isForce">true - 位置の変わらない子も移動扱いにする</param>
	public void Reposition(bool isForce)
	{
		mReposition = false;
		List<Transform> list = GetChildList();
		if (adjustGridSize) {
			AdjustCellSize(list.Count);
		}

		Dictionary<Transform, Vector3> before = new Dictionary<Transform, Vector3>();
		foreach (Transform t in list) {
			before[t] = t.localPosition;
		}
		ResetPosition(list);

		foreach (Transform t in list) {
			Vector3 target = t.localPosition;
			bool moved = before[t] != target;
			if (!moved && !isForce) {
				continue;
			}
			if (animateSmoothly) {
				t.localPosition = before[t];
			} else if (onRepositionEnd == null) {
				continue;
			}
			// Without animateSmoothly the child is already there; the spring only reports it.
			SpringPosition sp = SpringPosition.Begin(t.gameObject, target, springStrength);
			sp.onFinished = onRepositionEnd;
		}

		if (onReposition != null) {
			onReposition();
		}
	}

	/// <summary>
	/// countの子が一行(maxPerLine毎の行)でmaxGridSizeに収まるようにセルを縮める.
	/// The cell size set on the grid is the largest it grows back to; a size set from outside
	/// since the last adjustment becomes the new largest.
	/// </summary>
	private void AdjustCellSize(int count)
	{
		if (!isCellKept || cellWidth != adjustedWidth) {
			baseCellWidth = cellWidth;
		}
		if (!isCellKept || cellHeight != adjustedHeight) {
			baseCellHeight = cellHeight;
		}
		isCellKept = true;
		int perLine = (maxPerLine > 0) ? Mathf.Min(count, maxPerLine) : count;
		int lines = (perLine > 0) ? (count + perLine - 1) / perLine : 0;
		int across = (arrangement == Arrangement.Horizontal) ? perLine : lines;
		int down = (arrangement == Arrangement.Horizontal) ? lines : perLine;

		cellWidth = baseCellWidth;
		cellHeight = baseCellHeight;
		// n cells span (n - 1) cell steps.
		if (across > 1 && maxGridSize.x > 0f) {
			cellWidth = Mathf.Min(baseCellWidth, maxGridSize.x / (across - 1));
		}
		if (down > 1 && maxGridSize.y > 0f) {
			cellHeight = Mathf.Min(baseCellHeight, maxGridSize.y / (down - 1));
		}
		adjustedWidth = cellWidth;
		adjustedHeight = cellHeight;
	}
}
