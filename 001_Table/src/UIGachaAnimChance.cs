/// <summary>
/// Chance-draw animation. After base Init it replaces _smallGems with the six gem_NN_SECOND
/// children, dropping the list the base built. For a friend gacha, gem 0 gets the R crystal mesh
/// and gems 1–5 get the N mesh.
/// </summary>
public class UIGachaAnimChance : UIGachaAnimBase
{
    public override void Init(UIGachaAnimViewBaseBase parent)
    {
        base.Init(parent);

        _smallGems = new System.Collections.Generic.List<UnityEngine.MeshFilter>();
        for (int i = 0; i < 6; i++)
        {
            _smallGems.Add(_outGemParent.FindChild(string.Format("gem_{0:D2}_SECOND/crystal_s",i)).GetComponent<UnityEngine.MeshFilter>());
        }

        if (gacha.isFriend)
        {
            for (int i = 0; i < 6; i++)
            {
                if (i == 0)
                {
                    _smallGems[i].mesh = _parent._crystalR;
                }
                else
                {
                    _smallGems[i].mesh = _parent._crystalN;
                }
            }
        }
    }
}
