using UnityEngine;

/// <summary>
/// コンセプトガチャを引く時に使用する部品
/// </summary>
public class UIGachaButton_Consept : UIGachaButtonBase
{
}
