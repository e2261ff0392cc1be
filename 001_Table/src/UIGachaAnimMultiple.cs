/*
 * Multi-draw animation that gives each small gem the crystal mesh for the rarity category at the
 * same index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Table;
using UnityEngine;

public class UIGachaAnimMultiple : UIGachaAnimBase
{
    protected Transform _middleGemParent;

    protected override List<Data> GetInitialData()
    {
        var ret = base.GetInitialData();
        ret.AddRange(new List<Data>
        {
            new Data("gacha/marker_middle/middle_gems", "_middleGemParent", typeof (Transform), Data.Mode.Get), 
        });

        return ret;
    }

    public override void Init(UIGachaAnimViewBaseBase parent)
    {
        base.Init(parent);

        // Base Init already filled indices 0–5 from the outer gems; gem_06 to gem_10 from the
        // middle group bring the list to eleven.
        for (int i = 6; i < 11; i++)
        {
            _smallGems.Add(_middleGemParent.FindChild(string.Format("gem_{0:D2}/crystal_s",i)).GetComponent<MeshFilter>());
        }
        
        for (int i = 0; i < 11; i++)
        {
            // Gems past the number of categories are hidden; with 3 categories, gems 3–10 are
            // switched off.
            if (gacha.getRareCaregories.Count <= i)
            {
                _smallGems[i].gameObject.SetActive(false);
            }
            else
            {
                var category = gacha.getRareCaregories[i];
                // Category 4 maps to SSR, 3 to SR, 2 to R, and any other value to N. This
                // overwrites the friend-gacha mesh that base Init may have set.
                switch (category)
                {
                    case 4: // DFO
                        _smallGems[i].mesh = _parent._crystalSSR;
                        break;
                    case 3:
                        _smallGems[i].mesh = _parent._crystalSR;
                        break;
                    case 2:
                        _smallGems[i].mesh = _parent._crystalR;
                        break;
                    default:
                        _smallGems[i].mesh = _parent._crystalN;
                        break;
                }
            }
        }
    }
}
