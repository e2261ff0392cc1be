/*
 * Charge guide that switches its icon and label sprites for the player or the opponent side, then
 * plays all child tweeners as one group through the inherited Play.
 */
using UnityEngine;

class GuideUICharge : GuideUISimple
{
	public enum Anim
	{
		Playback = 0,
	}

	private readonly string ownerIconPath = "ic00";
	private readonly string chargeLabelPath = "txt_set/txt_attack_b";
	private readonly string chargeLabelAddPath = "txt_set/txt_attack_b_add";

	private UIPanel panel;
	private UISprite ownerIcon;
	private UISprite chargeLabel;
	private UISprite chargeLabelAdd;

	private void Awake()
	{
	}

	private void OnDestroy()
	{
	}

	private void Start()
	{
		go = transform.gameObject;
		panel = go.GetComponent<UIPanel>();

		tm = go.AddComponent<UITweenManager>();
		UITweener[] t = go.GetComponentsInChildren<UITweener>();
		tm.Add((int)Anim.Playback, t);

		// Depth 100 sets where this panel sorts among other panels.
		panel.depth = 100;

		ownerIcon = go.transform.Find(ownerIconPath).gameObject.GetComponent<UISprite>();
		chargeLabel = go.transform.Find(chargeLabelPath).gameObject.GetComponent<UISprite>();
		chargeLabelAdd = go.transform.Find(chargeLabelAddPath).gameObject.GetComponent<UISprite>();

		go.SetActive(false);
	}

	private void Update()
	{
	}

	public void Play(bool isPlayerSide, cCARD_CTRL.eOWNER owner = cCARD_CTRL.eOWNER.OWNER_NONE)
	{
		SetOwnerSide(isPlayerSide);
		// Uses the Stop reset type and passes the owner through, unlike the battle and boss
		// guides, which use Playback.
		Play(0f, UITweenManager.ResetType.Stop, owner);
	}

	private void SetOwnerSide(bool isPlayerSide)
	{
		// The player side uses ic00 and txt17, and the other side uses ic01 and txt18. The base
		// and _add labels always get the same sprite.
		if (isPlayerSide)
		{
			ownerIcon.spriteName = "battle_guide_ic00";
			chargeLabel.spriteName = "battle_guide_txt17";
			chargeLabelAdd.spriteName = "battle_guide_txt17";
		}
		else
		{
			ownerIcon.spriteName = "battle_guide_ic01";
			chargeLabel.spriteName = "battle_guide_txt18";
			chargeLabelAdd.spriteName = "battle_guide_txt18";
		}
	}
}
