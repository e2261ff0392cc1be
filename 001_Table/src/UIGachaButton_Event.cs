using UnityEngine;

/// <summary>
/// イベントガチャを引く時に使用する部品
/// </summary>
public class UIGachaButton_Event : UIGachaButtonBase
{
	
}
