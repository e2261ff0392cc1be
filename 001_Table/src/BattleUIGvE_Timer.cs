/*
 * Keeps the card choice countdown in seconds and writes each new Time into the first child label,
 * which Awake finds even when inactive.
 */
using UnityEngine;

/// <summary>
/// カード選択の残り時間 (seconds)
/// </summary>
public class BattleUIGvE_Timer : MonoBehaviour
{
	private int time;
	private UILabel label;

	void Awake()
	{
		label = GetComponentInChildren<UILabel>(true);
	}

	public bool IsDisplay
	{
		get { return gameObject.activeSelf; }
		set { gameObject.SetActive(value); }
	}

	public int Time
	{
		get { return time; }
		set
		{
			time = value;
			if (label != null) label.text = value.ToString();
		}
	}
}
