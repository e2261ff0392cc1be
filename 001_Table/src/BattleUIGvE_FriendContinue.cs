using UnityEngine;

/// <summary>
/// 味方の継続ダイアログ (waiting while an ally decides whether to continue)
/// </summary>
public class BattleUIGvE_FriendContinue : MonoBehaviour
{
	public battleCommon.eFIELD_POS Target { get; private set; }

	public void Open(battleCommon.eFIELD_POS target)
	{
		Target = target;
		gameObject.SetActive(true);
	}

	public void Close()
	{
		Destroy(gameObject);
	}
}
