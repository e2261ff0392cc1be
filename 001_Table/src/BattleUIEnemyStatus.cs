using UnityEngine;

/// <summary>
/// 敵ステータスウィンドウ (opened on a tapped enemy; closes on a tap)
/// </summary>
public class BattleUIEnemyStatus : MonoBehaviour
{
	public btlCharaEnemy Target { get; private set; }

	void Awake()
	{
		UIEventTrigger trg = gameObject.AddComponent<UIEventTrigger>();
		EventDelegate.Set(trg.onClick, Close);
	}

	/// <summary>
	/// A null target (not an enemy) leaves the window closed.
	/// </summary>
	public void Open(btlCharaEnemy chara)
	{
		Target = chara;
		gameObject.SetActive(chara != null);
	}

	private void Close()
	{
		Target = null;
		gameObject.SetActive(false);
	}
}
