/*
 * A boss-specific HP gauge type whose behaviour all comes from UIEnemyHpGauge.
 */
using UnityEngine;

public class UIBossHpGauge : UIEnemyHpGauge
{

}
