/*
 * Abstract base for battle UI components that adds nothing to UIComponentBase.
 */
using UnityEngine;

public abstract class BattleUIBase : UIComponentBase
{
}
