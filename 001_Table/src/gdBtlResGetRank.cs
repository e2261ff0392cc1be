/// <summary>
/// バトル結果: ランク経験値. The current exp is read when shown, after the battle end reply has
/// been applied to the user data; the exp before is that minus what was got.
/// </summary>
public class gdBtlResGetRank
{
	public long _getExp;
	public bool _isLevelUp;

	public long _nowExp { get { return gdUserData.General.Exp; } }
	public long _preExp { get { return _nowExp - _getExp; } }
}
