using UnityEngine;

/// <summary>
/// 味方のHPゲージ (an ally's name, HP, cards in hand, thinking mark and hit effects)
/// </summary>
public class BattleUIGvE_FriendHP : MonoBehaviour
{
	public enum Anim
	{
		In = 0
	}

	private UITweenManager tm = null;

	public btlOpePlayer Player { get; private set; }
	public int HP { get; private set; }
	public int HPMax { get; private set; }
	public int CardCount { get; set; }
	public bool IsThinking { get; set; }

	/// <summary>
	/// The last effect played (damage number, status, buff or miss), for the view to show.
	/// </summary>
	public string LastEffect { get; private set; }

	void Awake()
	{
		tm = gameObject.AddComponent<UITweenManager>();
		tm.InitFromObject(gameObject, true);
	}

	public void Init(btlOpePlayer player)
	{
		Player = player;
		UILabel name = GetComponentInChildren<UILabel>(true);
		if (name != null) name.text = player.GetUserName();
	}

	public void SetHP(int hp, int hpMax)
	{
		HP = hp;
		HPMax = hpMax;
	}

	public void DamageAnim(int dmg, UIDamageNumber.DamageType type)
	{
		LastEffect = type + " " + dmg;
	}

	public void PlayStatusEffectAnim(UIStatusGuide.Effect eff, UIStatusGuide.Operand operand)
	{
		LastEffect = eff + " " + operand;
	}

	public void PlayBuffEffectAnim(int processId, bool isSuccessUpper)
	{
		LastEffect = "buff " + processId;
	}

	public void PlayMissEffectAnim()
	{
		LastEffect = "miss";
	}

	public void WindowIn()
	{
		tm.Play((int)Anim.In);
	}
}
