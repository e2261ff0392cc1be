using UnityEngine;

/// <summary>
/// デッキスキルウィンドウ (the local deck's three deck skills and the gauge). A tap on a skill
/// button while enabled is reported once through isPushed.
/// </summary>
public class CommonUIDeckSkill : MonoBehaviour
{
	private const int DECK_SKILL_NUM = 3;
	private readonly string buttonPath = "deck_skill_btn{0:D2}";
	private readonly string arrowPath = "tutorial_arrow";

	private Table.DeckSkillTable.Param pushed = null;

	public int GaugeValue { get; private set; }
	public int GaugeMax { get; private set; }

	/// <summary>
	/// ボタンが押せるか
	/// </summary>
	public bool isEnableBtn { get; set; }

	/// <summary>
	/// The deck skill last tapped, or null; reading clears it.
	/// </summary>
	public Table.DeckSkillTable.Param isPushed
	{
		get
		{
			var p = pushed;
			pushed = null;
			return p;
		}
	}

	void Awake()
	{
		for (int i = 0; i < DECK_SKILL_NUM; i++)
		{
			Transform btn = transform.Find(string.Format(buttonPath, i));
			if (btn == null) continue;
			int idx = i;
			UIEventTrigger trg = btn.gameObject.AddComponent<UIEventTrigger>();
			EventDelegate.Set(trg.onClick, () => OnButton(idx));
		}
		SetArrow(false);
	}

	private void OnButton(int idx)
	{
		if (!isEnableBtn) return;
		SetArrow(false);

		gdBtlPlayer player = gdUserData.Battle.GetPlayer(gdUserData.General.UserId);
		if (player == null) return;
		var disk = bsSingleton<gdTable>.Instance.DeckDisk.Item(player.DeckInfo._deckDiskId);
		if (disk == null) return;
		int[] ids = { disk.deck_skill_id1, disk.deck_skill_id2, disk.deck_skill_id3 };
		pushed = bsSingleton<gdTable>.Instance.DeckSkill.Item(ids[idx]);
	}

	public void SetGaugeValue(int value, int max)
	{
		GaugeValue = value;
		GaugeMax = max;
	}

	/// <summary>
	/// チュートリアル: points at the deck skill button.
	/// </summary>
	public void SetTutorialArrow()
	{
		SetArrow(true);
	}

	private void SetArrow(bool isVisible)
	{
		Transform arrow = transform.Find(arrowPath);
		if (arrow != null) arrow.gameObject.SetActive(isVisible);
	}
}
