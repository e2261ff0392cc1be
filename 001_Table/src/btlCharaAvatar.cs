/*
 * Holds the battle avatar for one operator, which is a player or an enemy. Create records the
 * owner and the world position for a battle position id. SetTexture looks up the character's
 * resource set and applies its texture to the front, back and shadow children. SetVisible fades
 * the front and back by material alpha. Each method that touches children returns without effect
 * while m_goAvatarChara is null.
 */
using UnityEngine;

/// <summary>
/// アバターキャラ
/// </summary>
public class btlCharaAvatar
{
    /// <summary>
    /// This is the operator passed to Create; its type decides between the player and enemy setup.
    /// </summary>
    private btlOpeBase m_opeBase { get; set; }			//!< オーナー操作
    public Vector3 Pos { get; private set; }            //!< 座標

    private const string GO_FRONT_NAME = "front";
    private const string GO_BACK_NAME = "back";
    private const string GO_SHADOW_NAME = "shadow";

    protected GameObject m_goAvatarPar;
    /// <summary>
    /// The root searched by name for the front, back and shadow children.
    /// </summary>
    protected GameObject m_goAvatarChara;

    public btlCharaAvatar()
    {
    }
    /// <summary>
    /// 生成
    /// </summary>
    public void Create(GameObject goWorld, btlOpeBase parent, int btlPosId)
    {
        m_opeBase = parent;

        battleMain btl = battleMain.Instance;

        bool playerFlag = m_opeBase.GetOpeType() == btlOpeBase.TYPE.PLAYER;

        btlResourceManager.AVATAR_CHARA charaTexId = playerFlag ? btlResourceManager.AVATAR_CHARA.PLAYER : btlResourceManager.AVATAR_CHARA.ENEMY;
        // Enemies are turned 180 degrees to face the player side.
        float fRotY = playerFlag ? 0.0f : 180.0f;

        // Pos is set from btlPosId through battleCommon.GetBtlPos.
        this.Pos = battleCommon.GetBtlPos(btlPosId);

        Vector3 vLocalPos = Vector3.zero;
    }
    public void SetTexture(int charaId)
    {
        Table.CharaTable.Param charaParam = bsSingleton<gdTable>.Instance.Chara.Item(charaId);
        if (charaParam == null)
        {
            NativeLog.nPrintE("SetTexture chara null. charaId=" + charaId);
            return;
        }

        // The same resource set is applied to all three children; a missing character id is logged
        // and changes nothing.
        SetTexture(charaParam.chara_resouce_set_id, GO_FRONT_NAME);
        SetTexture(charaParam.chara_resouce_set_id, GO_BACK_NAME);
        SetTexture(charaParam.chara_resouce_set_id, GO_SHADOW_NAME);
    }

    private void SetTexture(int resourceSetId, string strGoName)
    {
        if (m_goAvatarChara == null)
        {
            return;
        }
        GameObject goTarget = m_goAvatarChara.FindInChildren(strGoName);
        if (goTarget == null)
        {
            NativeLog.nPrintE("SetTexture go null. strGoName=" + strGoName);
            return;
        }

        battleMain btl = battleMain.Instance;
        // Accessing Renderer.material gives this renderer its own material instance, so other
        // objects sharing the material are unaffected.
        goTarget.GetComponent<Renderer>().material.mainTexture = btl.ResManager.GetTexChara(resourceSetId);
    }
    public void SetVisible(bool isVisible)
    {
        float fAlpha = isVisible ? 1.0f : 0.0f;

        // The shadow is not included, so visibility leaves its alpha as it was.
        SetMaterialAlpha(GO_FRONT_NAME, fAlpha);
        SetMaterialAlpha(GO_BACK_NAME, fAlpha);
    }
    public void SetMaterialAlpha(string strChild, float fVal)
    {
        if (m_goAvatarChara == null)
        {
            return;
        }

        GameObject goChild = m_goAvatarChara.FindInChildren(strChild);
        if (goChild == null)
        {
            return;
        }

        Renderer rend = goChild.GetComponent<Renderer>();
        if (rend == null)
        {
            return;
        }

        Color col = rend.material.color;
        col.a = fVal;
        // Color is a struct, so the changed copy must be assigned back for the new alpha to take
        // effect.
        goChild.GetComponent<Renderer>().material.color = col;
    }
}
