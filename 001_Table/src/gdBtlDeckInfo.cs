using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// バトルデッキ情報
/// </summary>
public class gdBtlDeckInfo {
    // デッキID
    public int _deckDiskId;

    // レベル
    public int _level;

    // HP
    public int _hp;

    // スキルタイプ１
    public int _skillLevel1;

    // スキルタイプ２
    public int _skillLevel2;

    // スキルタイプ3
    public int _skillLevel3;

    // デッキセット
    public List<gdBtlDeckSet> _deckSet;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public gdBtlDeckInfo() {
    }
}
