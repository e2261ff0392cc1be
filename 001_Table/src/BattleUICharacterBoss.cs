/*
 * Enemy overlay whose HP gauge is a UIBossHpGauge, hidden at start.
 */
using UnityEngine;

public class BattleUICharacterBoss : BattleUICharacterEnemy
{
  protected override void InitHpGauge(GameObject obj)
  {
    hpGauge = obj.AddComponent<UIBossHpGauge>();
    SetHpGaugeVisible(false);
  }
}
