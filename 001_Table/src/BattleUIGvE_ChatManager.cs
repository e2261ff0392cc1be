using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// チャット (the local player's phrase buttons, each ally's last phrase and the card timer)
/// </summary>
public class BattleUIGvE_ChatManager : MonoBehaviour
{
	public enum Anim
	{
		In = 0
	}

	private const int CHAT_WORD_NUM = 6;
	private readonly string buttonPath = "chat_btn{0:D2}";
	private readonly string timerPath = "timer";

	private UITweenManager tm = null;

	/// <summary>
	/// Called with the phrase index (1 start) of a tapped button.
	/// </summary>
	public System.Action<int> onWordButton;

	public BattleUIGvE_Timer Timer { get; private set; }

	/// <summary>
	/// Last phrase shown for each player.
	/// </summary>
	public Dictionary<battleCommon.eFIELD_POS, string> Words { get; private set; }

	void Awake()
	{
		Words = new Dictionary<battleCommon.eFIELD_POS, string>();
		tm = gameObject.AddComponent<UITweenManager>();
		tm.InitFromObject(gameObject, true);

		Transform timer = transform.Find(timerPath);
		Timer = ((timer != null) ? timer.gameObject : gameObject).AddComponent<BattleUIGvE_Timer>();
	}

	public void WindowIn()
	{
		gdBtlPlayer player = gdUserData.Battle.GetPlayer(gdUserData.General.UserId);
		for (int i = 0; i < CHAT_WORD_NUM; i++)
		{
			Transform btn = transform.Find(string.Format(buttonPath, i));
			if (btn == null) continue;
			BattleUIGvE_ChatButton button = btn.GetComponent<BattleUIGvE_ChatButton>();
			if (button == null) button = btn.gameObject.AddComponent<BattleUIGvE_ChatButton>();
			int index = i + 1;
			button.Init(this, (player == null) ? string.Empty : player.GetChatWord(index), index);
		}
		tm.Play((int)Anim.In);
	}

	public void DispWord(battleCommon.eFIELD_POS pos, string word)
	{
		Words[pos] = word;
	}
}
