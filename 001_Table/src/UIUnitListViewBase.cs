/*
 * Common base type for the unit list views, with no members of its own.
 */
using UnityEngine;

public abstract class UIUnitListViewBase : UIView
{
}
