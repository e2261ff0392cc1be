/// <summary>
/// バトルデッキセット情報
/// </summary>
public class gdBtlDeckSet
{
    // ディスクNo
    public int _diskNo;

    // キャラId
    public int _charaId;

    // レベル
    public int _level;

    // Ex発動回数
    public int _exCount;

    // HP
    public int _hp;

    // Power
    public int _attack;

    // Def
    public int _defence;

    // Luck
    public int _luck;

    // スキルレベル
    public int _skillLevel; 

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public gdBtlDeckSet() {
    }
}
