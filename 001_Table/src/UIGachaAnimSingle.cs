/*
 * Single-draw animation that needs only the shared setup done by base Init.
 */
using Table;
using UnityEngine;

public class UIGachaAnimSingle : UIGachaAnimBase 
{
    public override void Init(UIGachaAnimViewBaseBase parent)
    {
        base.Init(parent);
    }
}
