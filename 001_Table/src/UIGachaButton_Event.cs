using UnityEngine;
using UniRx;

/// <summary>
/// イベントガチャを引く時に使用する部品
/// </summary>
public class UIGachaButton_Event : UIGachaButtonBase
{
	
}
