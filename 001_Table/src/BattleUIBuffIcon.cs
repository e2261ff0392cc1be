using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// バフアイコン (the icons of the buffs on a player or a unit, in order)
/// </summary>
public class BattleUIBuffIcon : MonoBehaviour
{
	/// <summary>
	/// On a unit's HP gauge (set by BattleUIHpGauge) rather than a player's.
	/// </summary>
	public bool IsUnitHpGauge { get; set; }

	public List<string> IconNames { get; private set; }

	void Awake()
	{
		IconNames = new List<string>();
	}

	public void SetBuffData(btlBuffData data)
	{
		IconNames.Clear();
		if (data == null) return;
		foreach (btlBuffData.Data buff in data.ListData)
		{
			if (!string.IsNullOrEmpty(buff.icon_name))
			{
				IconNames.Add(buff.icon_name);
			}
		}
	}
}
