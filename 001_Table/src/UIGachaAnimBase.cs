/*
 * Prepares the 3D gacha draw animation from the current gacha state. Init removes the 3D camera's
 * AudioListener and passes the chance and top-rare state to the Animator as parameters. It then
 * collects six small gem mesh filters and, for a friend gacha, swaps the first crystal's material
 * and every gem mesh. Subclasses call base.Init first and then rebuild or extend _smallGems.
 */
using System;
using System.Collections.Generic;
using Table;
using UnityEngine;

public class UIGachaAnimBase : UIBase
{
    protected Camera _cam3d;
    protected Animator _animator;
    protected MeshRenderer _firstCrystal;
    protected Transform _outGemParent;

    public UIGachaAnimViewBaseBase _parent;
    protected List<MeshFilter> _smallGems;

    /// <summary>
    /// The second argument of each entry is the name of one of the fields declared above.
    /// </summary>
    protected override List<Data> GetInitialData()
    {
        var ret = new List<Data>();
        ret.Add(new Data("_cam3D_gacha", "_cam3d", typeof (Camera), Data.Mode.Get));
        ret.Add(new Data("gacha/marker_out_nest3", "_animator", typeof (Animator), Data.Mode.Get));
        ret.Add(new Data("gacha/first_crystal/crystal", "_firstCrystal", typeof (MeshRenderer), Data.Mode.Get));

        //小石出すゲーム
        ret.Add(new Data("gacha/marker_out_nest3/nest2/nest1/marker_out_child/gems", "_outGemParent", typeof (Transform), Data.Mode.Get));

        return ret;
    }

    /// <summary>
    /// Read through gdOutGame on every access, so it reflects whatever gdOutGame holds at that
    /// moment.
    /// </summary>
    public gdOutGameGacha gacha
    {
        get { return gdOutGame.Instance.Gacha; }
    }

    public virtual void Init(UIGachaAnimViewBaseBase parent)
    {
        _parent = parent;

        //オーディオリスナ削除
        UnityEngine.Object.Destroy(_cam3d.GetComponent<AudioListener>());

        // With a chance, firstStopPos is 0; otherwise it is a random value from 1 to 5.
        // chanceStopPos is 0 for a top rare draw and 2 otherwise.
        _animator.SetBool("isChance", gacha.isChance);
        int firstStopPos = !gacha.isChance ? getOtherPosition() : 0;
        int chanceStopPos = !gacha.isTopRare ? 2 : 0;
        _animator.SetInteger("firstStopPos", firstStopPos);
        _animator.SetInteger("chanceStopPos", chanceStopPos);

        NativeLog.nPrintD("GachaAnim Animatorフラグセット成功");
        
        //小石ゲーム
        _smallGems = new List<MeshFilter>();
        // Gem children are named with a two-digit index, so i = 3 looks up gem_03/crystal_s.
        for (int i = 0; i < 6; i++)
        {
            _smallGems.Add(_outGemParent.FindChild(string.Format("gem_{0:D2}/crystal_s",i)).GetComponent<MeshFilter>());
        }
                
        if (gacha.isFriend)
        {
            _firstCrystal.material = _parent._friendCrystal;
            for (int i = 0; i < 6; i++)
            {
                _smallGems[i].mesh = _parent._crystalN;
            }
        }
                
        NativeLog.nPrintD("GachaAnim 小石メッシュ交換成功");
    }

    /// <summary>
    /// Random.Range with int bounds excludes 6 and gives 0–5; the loop draws again on 0, so the
    /// result is always 1–5.
    /// </summary>
    private int getOtherPosition()
    {
        int ret = 0;
        while (ret == 0)
        {
            ret = UnityEngine.Random.Range(0, 6);
        }
        return ret;
    }
}
