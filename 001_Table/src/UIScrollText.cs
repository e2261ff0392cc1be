using UnityEngine;

/// <summary>
/// 横に流れるテキスト(ラベルのオブジェクトに追加する)
/// ラベルは最初の位置から左へ流れ、全て流れきると最初の位置に戻る
/// </summary>
public class UIScrollText : MonoBehaviour
{
	/// <summary>
	/// 流れる速さ(pixel/秒)
	/// </summary>
	public float speed = 60f;

	private UILabel label;
	private Vector3 startPos;

	public UILabel Label
	{
		get
		{
			if (label == null) {
				label = GetComponent<UILabel>();
			}
			return label;
		}
	}

	void Awake()
	{
		startPos = transform.localPosition;
	}

	void Update()
	{
		if (Label == null) {
			return;
		}
		Vector3 pos = transform.localPosition;
		pos.x -= speed * Time.deltaTime;
		// Gone once the whole label has passed its start.
		if (pos.x < startPos.x - Label.width) {
			pos.x = startPos.x;
		}
		transform.localPosition = pos;
	}
}
