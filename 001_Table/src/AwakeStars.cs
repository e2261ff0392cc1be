using UnityEngine;

/// <summary>
/// 覚醒の星(awake_win)
/// 子のスプライトを星の枠として順に使い、覚醒できる数だけ表示して覚醒済みの数だけ点ける
/// </summary>
public class AwakeStars : MonoBehaviour
{
	private static readonly Color OnColor = Color.white;						// 覚醒済み
	private static readonly Color AddColor = new Color(1f, 1f, 1f, 0.5f);	// 今回覚醒する分
	private static readonly Color OffColor = Color.gray;						// 未覚醒

	/// <summary>
	/// 星の表示
	/// </summary>
	/// <param name="max">覚醒できる数(表示する星の数)</param>
	/// <param name="now">覚醒済みの数</param>
	/// <param name="add">これから覚醒する数(now の次から点けて示す)</param>
	public void SetStars(int max, int now, int add = 0)
	{
		UISprite[] stars = GetComponentsInChildren<UISprite>(true);
		for (int i = 0; i < stars.Length; i++) {
			stars[i].gameObject.SetActive(i < max);
			if (i < now) {
				stars[i].color = OnColor;
			} else if (i < now + add) {
				stars[i].color = AddColor;
			} else {
				stars[i].color = OffColor;
			}
		}
	}
}
