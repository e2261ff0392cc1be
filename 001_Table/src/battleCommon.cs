/*
 * Shared battle definitions: fixed timings, camera and layout constants, table-backed values and
 * small data holders used across the battle code. Character placement goes through GetCharaPos and
 * GetCharaDefPos. They pick the GvE formation arrays or rotate the standard formation, depending
 * on the current user battle mode, and they hand enemy slots to the live battleMain instance.
 * Other helpers turn master-table rows from the gdTable singleton into positions, attribute rates
 * and level-scaled stats, while the properties re-read the constant-property table on every
 * access. The nested classes cache table rows (Clear, then Init) and stamp battle progress for
 * ordering checks. A buff-to-skill-process map stays empty until InitBuffSkillProcessDic runs.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// Every member shown is static, constant or a nested type, so the class is used by name and never
/// needs an instance.
/// </summary>
public class battleCommon
{
    // バトル中の人数によって変わるかもしれない情報などを定義する
    public const sbyte PVE_OPERATOR_NUM = 2;
    public const sbyte GVE_OPERATOR_NUM = 4;
    public const sbyte GVE_OPE_PLAYER_NUM = 3;	//多人数プレイで一人のオペレータが操作できる味方の数
    public const sbyte OPERATOR_MAX = 6;		//オペレータの最大数
    public const sbyte PLAYER_CHARA_MAX = 9;	//味方の最大数
    public const sbyte BATTLE_ENEMY_MAX = 6;	//敵の最大数
    /// <summary>
    /// GetCharaPos returns Vector3.zero for any negative index, and GetCharaDefPos also logs an
    /// error, so this value never yields a real slot position.
    /// </summary>
    public const sbyte CHARA_INDEX_NONE = -1;	// キャラクタ機能不可
    /// <summary>
    /// IsCharaIdValid accepts only ids above zero, so this value always fails that check.
    /// </summary>
    public const long CHARA_ID_NONE = -1;	//キャラの機能不可ではなくキャラIDが見つからなかった時
    /// <summary>
    /// Used outside GvE mode: GetCharaPos and GetCharaDefPos rotate the standard formation by +75
    /// degrees about the Y axis for PLAYER2 and by -75 degrees for PLAYER3, while PLAYER1 stays
    /// unrotated.
    /// </summary>
    public const float GVE_PC_ROT_Y = 75.0f;	//GvEで右、左のPCを向かせる角度

    public const long USER_ID_NONE = (long)-1; // ユーザー情報不可

    /// <summary>
    /// Field-of-view values keyed by mode and character count; each suffix matches one of the
    /// ADJUST_POS vectors below, and nothing in this class picks between them.
    /// </summary>
    public const float CAMERA_PVE_FOV_UNDER6Chara = 22.0f;
    public const float CAMERA_PVE_FOV_OVER6Chara = 30.0f;
    public const float CAMERA_GVE_FOV_UNDER6Chara = 30.0f;
    public const float CAMERA_GVE_FOV_OVER6Chara = 50.0f;
    public const float CAMERA_GVE_FREEZE_FOV_UNDER5Chara = 30.0f;
    public const float CAMERA_GVE_FREEZE_FOV_UNDER7Chara = 40.0f;
    public const float CAMERA_GVE_FREEZE_FOV_OVER7Chara = 50.0f;

    /// <summary>
    /// Camera offsets sharing the suffixes of the FOV values above; the GvE variants with fewer
    /// characters also shift Z, by -1.5 or -0.5.
    /// </summary>
    public static readonly Vector3 CAMERA_PVE_ADJUST_POS_UNDER6Chara = new Vector3( 0.0f, 0.7f, 0.0f );
    public static readonly Vector3 CAMERA_PVE_ADJUST_POS_OVER6Chara = new Vector3( 0.0f, 0.5f, 0.0f );
    public static readonly Vector3 CAMERA_GVE_ADJUST_POS_UNDER6Chara = new Vector3( 0.0f, 0.7f, -1.5f );
    public static readonly Vector3 CAMERA_GVE_ADJUST_POS_OVER6Chara = new Vector3( 0.0f, 0.5f, 0.0f );
    public static readonly Vector3 CAMERA_GVE_FREEZE_ADJUST_POS_UNDER5Chara = new Vector3( 0.0f, 0.7f, -1.5f );
    public static readonly Vector3 CAMERA_GVE_FREEZE_ADJUST_POS_UNDER7Chara = new Vector3( 0.0f, 0.6f, -0.5f );
    public static readonly Vector3 CAMERA_GVE_FREEZE_ADJUST_POS_OVER7Chara = new Vector3( 0.0f, 0.5f, 0.0f );

    /// <summary>
    /// Per-player offsets along X: player 1 at the origin, player 2 at +5 and player 3 at -5.
    /// </summary>
    public static readonly Vector3 CAMERA_DEF_MOTION_POS_PLAYER1 = new Vector3( 0.0f, 0.0f, 0.0f );
    public static readonly Vector3 CAMERA_DEF_MOTION_POS_PLAYER2 = new Vector3( 5.0f, 0.0f, 0.0f );
    public static readonly Vector3 CAMERA_DEF_MOTION_POS_PLAYER3 = new Vector3( -5.0f, 0.0f, 0.0f );
    public static readonly Vector3 CAMERA_DEFAULT_POS = new Vector3( 0.0f, 0.0f, 2.0f );

    /// <summary>
    /// Target and camera position pairs for a fixed camera; the GvE pair and the GvE attack/defence
    /// pair hold identical values.
    /// </summary>
    public static readonly Vector3 CAMERA_FORCE_FIX_PVE_TARGET_POS = new Vector3( 0.0f, 0.0f, 0.0f );
    public static readonly Vector3 CAMERA_FORCE_FIX_PVE_CAMERA_POS = new Vector3( 0.5f, 3.75f, 14.0f );
    public static readonly Vector3 CAMERA_FORCE_FIX_GVE_TARGET_POS = new Vector3( 0.0f, -0.3f, 0.0f );
    public static readonly Vector3 CAMERA_FORCE_FIX_GVE_CAMERA_POS = new Vector3( 0.0f, 7.0f, 25.0f );
    public static readonly Vector3 CAMERA_FORCE_FIX_GVE_ATK_DEF_TARGET_POS = new Vector3( 0.0f, -0.3f, 0.0f );
    public static readonly Vector3 CAMERA_FORCE_FIX_GVE_ATK_DEF_CAMERA_POS = new Vector3( 0.0f, 7.0f, 25.0f );

    public const float ATK_MOVE_SPEED = 0.1f;
    public const float ATK_MOVE_DIST_Z = 0.6f;
    public const float ATK_MOVE_DELAY = 0.0f;
    public const float ATK_ENEMY_MOVE_DELAY = 0.0f;
    public const float ATK_ENEMY_CHAOS_DAMAGE_DELAY = 0.5f;
    public const float ATK_ENEMY_CHAOS_DELAY = 0.0f;
    public const float ATK_SHOT_EFF_DELAY = 0.07f;
    public const float ATK_REMOTE_EFF_DELAY = 0.07f;
    public const float ATK_REMOTE_PRE_DAMAGE_DELAY = 0.0f;
    public const float ATK_SHOT_BULLET_SPEED = 0.5f;
    public const float ATK_REMOTE_MOVE_SPEED = 0.5f;
    public const float ATK_SHOT_NEXT_DELAY = 0.07f;
    public const float ATK_REMOTE_NEXT_DELAY = 0.1f;
    public const float ATK_GVE_PLAYER_DELAY = 0.2f;

    public const float REFLECTION_PLAYER_DAMAGE_DELAY = 0.3f;
    public const float REFLECTION_ENEMY_DAMAGE_DELAY = 0.3f;

    public const float REFLECTION_PLAYER_DECK_SKILL_DAMAGE_DELAY = 0.3f;
    public const float REFLECTION_ENEMY_DECK_SKILL_DAMAGE_DELAY = 0.3f;

    public const float STAGE_CHANGE_START_WAIT_TIME = 0.0f;
    public const float STAGE_CHANGE_MID_TIME = 0.5f;
    public const float STAGE_MID_TIME = 0.5f;

    public const float APPEAR_CHARA_ONE_APPEAR_DELAY = 0.5f;
    public const float APPEAR_CHARA_PLURAL_APPEAR_DELAY = 0.55f;
    public const float APPEAR_CHARA_STAIRS_APPEAR_DELAY = 0.55f;
    public const float APPEAR_CHARA_LOST_DELAY = 0.1f;
    public const float APPEAR_ENEMY_APPEAR_DELAY = 0.25f;
    public const float APPEAR_ENEMY_LOST_DELAY = 0.1f;

    public const float ROUND_CARD_SKILL_DELAY = 1.0f;
    public const float ROUND_ATTACK_DELAY = 0.5f;
    public const float ROUND_DECK_SKILL_DELAY = 0.5f;
    public const float ROUND_RECOVER_DSG_DELAY = 0.0f;

    public const float DECK_SKILL_START_WAIT_TIME = 0.0f;
    public const float DECK_SKILL_CHANGE_COL_TIME = 0.5f;
    public const float DECK_SKILL_KEEP_DARK_TIME = 4.0f;
    public const float DECK_SKILL_DARK_COLOR = 0.325f;
    public const float DECK_SKILL_DAMAGE_WAIT_TIME = 0.25f;
    public const float DECK_SKILL_END_WAIT_TIME = 0.25f;

    public const float EVENT_FADE_START_WAIT_TIME = 0.0f;
    public const float EVENT_FADE_CHANGE_TIME = 1.25f;
    public const float EVENT_FADE_OUT_KEEP_TIME = 0.55f;

    public const float POST_EFFECT_Z = 1.5f;
    public const float SLOWMOTION_START_WAIT = 0.0f;
    public const float SLOWMOTION_PLAY_TIME = 0.15f;
    public const float SLOWMOTION_PLAY_SPEED = 0.1f;
    public const float SLOWMOTION_DS_START_WAIT = 0.0f;
    public const float SLOWMOTION_DS_PLAY_TIME = 0.25f;
    public const float SLOWMOTION_DS_PLAY_SPEED = 0.2f;

    public const float SKILL_HP_METER_UP_WAIT = 0.5f;
    public const float DAMAGE_HP_METER_DOWN_WAIT = 0.1f;

    public const float CHARA_ALPHA_IN_WAIT = 0.0f;
    public const float CHARA_DEAD_ALPHA_WAIT = 0.2f;
    public const float CHARA_LOST_ALPHA_WAIT = 0.2f;
    public const float CHARA_ALPHA_IN_TIME = 6.0f;
    public const float CHARA_ALPHA_OUT_TIME = 4.0f;
    public const float CHARA_LOST_ALPHA_OUT_TIME = 8.0f;
    public const float CHARA_LOST_MOVE_SPEED = 0.2f;
    public const float CHARA_LOST_ANIM_START_DIST_RATE = 0.5f;

    /// <summary>
    /// Standard nine-slot formation, one entry per PLAYER_CHARA_MAX character. Slot 0 is front and
    /// centre at Z 2.0, and later slots fill rows further back in mirrored left/right pairs.
    /// PLAYER1 uses it as-is; PLAYER2 and PLAYER3 use rotated copies computed in GetCharaPos and
    /// GetCharaDefPos.
    /// </summary>
    private static readonly Vector3[] playerCharaPosArray =
    {
        new Vector3( 0.0f, 0.0f, 2.00f ),
        new Vector3( 0.75f, 0.0f, 3.125f ),
        new Vector3( -0.75f, 0.0f, 3.125f ),
        new Vector3( 0.5f, 0.0f, 4.50f ),
        new Vector3( -0.5f, 0.0f, 4.50f ),
        new Vector3( 1.5f, 0.0f, 4.50f ),
        new Vector3( -1.5f, 0.0f, 4.50f ),
        new Vector3( 0.95f, 0.0f, 5.75f ),
        new Vector3( -0.95f, 0.0f, 5.75f )
    };

    /// <summary>
    /// GvE formation for PLAYER1, read without rotation: slots 0 to 4 zigzag between X -0.3 and
    /// +0.3, one unit apart in Z, and slots 5 to 8 form two side-by-side pairs at Z 7 and 8.
    /// </summary>
    private static readonly Vector3[] playerGvECharaPosArray1 =
    {
        new Vector3( -0.3f, 0.0f, 2.00f ),
        new Vector3(  0.3f, 0.0f, 3.00f ),
        new Vector3( -0.3f, 0.0f, 4.00f ),
        new Vector3(  0.3f, 0.0f, 5.00f ),
        new Vector3( -0.3f, 0.0f, 6.00f ),
        new Vector3( 0.6f, 0.0f, 7.00f ),
        new Vector3( -0.6f, 0.0f, 7.00f ),
        new Vector3( 0.6f, 0.0f, 8.00f ),
        new Vector3( -0.6f, 0.0f, 8.00f )
    };

    /// <summary>
    /// GvE formation for PLAYER2, shifted to positive X so the three players' columns sit side by
    /// side instead of being rotated; slots 5 to 8 split into an inner column at X 1.8 and an outer
    /// one at X 3.0.
    /// </summary>
    private static readonly Vector3[] playerGvECharaPosArray2 =
    {
        new Vector3( 1.3f, 0.0f, 2.00f ),
        new Vector3( 1.9f, 0.0f, 3.00f ),
        new Vector3( 1.3f, 0.0f, 4.00f ),
        new Vector3( 1.9f, 0.0f, 5.00f ),
        new Vector3( 1.3f, 0.0f, 6.00f ), 
        new Vector3( 1.8f, 0.0f, 7.00f ),
        new Vector3( 1.8f, 0.0f, 8.00f ), 
        new Vector3( 3.0f, 0.0f, 7.00f ),
        new Vector3( 3.0f, 0.0f, 8.00f )
    };

    /// <summary>
    /// Counterpart of the PLAYER2 GvE formation on negative X, used for PLAYER3; slots 0 to 4
    /// zigzag between -1.9 and -1.3, so it is not an exact mirror of PLAYER2.
    /// </summary>
    private static readonly Vector3[] playerGvECharaPosArray3 =
    {
        new Vector3( -1.9f, 0.0f, 2.00f ),
        new Vector3( -1.3f, 0.0f, 3.00f ),
        new Vector3( -1.9f, 0.0f, 4.00f ),
        new Vector3( -1.3f, 0.0f, 5.00f ),
        new Vector3( -1.9f, 0.0f, 6.00f ), 
        new Vector3( -1.8f, 0.0f, 7.00f ),
        new Vector3( -1.8f, 0.0f, 8.00f ), 
        new Vector3( -3.0f, 0.0f, 7.00f ),
        new Vector3( -3.0f, 0.0f, 8.00f )
    };

    /// <summary>
    /// Returns the world position of slot iIdx for one side of the field. Player sides index a
    /// formation array, with the GvE arrays chosen by battle mode; an out-of-range index, or
    /// eFIELD_POS.MAX, leaves Vector3.zero. Enemy slots come from the battleMain singleton's enemy
    /// operator instead of a table, and a missing battleMain or operator also yields zero without a
    /// log.
    /// </summary>
    public static Vector3 GetCharaPos( eFIELD_POS eFieldPos, int iIdx )
    {
        Vector3 vPos = Vector3.zero;

        float fPlayer_Rot_Y = GVE_PC_ROT_Y;

        switch ( eFieldPos )
        {
        case eFIELD_POS.PLAYER1:
            if ( IsUsePlayerGvECharaPos == true )
            {
                if ( iIdx >= 0 && playerGvECharaPosArray1.Length > iIdx )
                {
                    vPos = playerGvECharaPosArray1[iIdx];
                }
            }
            else
            {
                if ( iIdx >= 0 && playerCharaPosArray.Length > iIdx )
                {
                    vPos = playerCharaPosArray[iIdx];
                }
            }
            break;
        case eFIELD_POS.PLAYER2:
            if ( IsUsePlayerGvECharaPos == true )
            {
                if ( iIdx >= 0 && playerGvECharaPosArray2.Length > iIdx )
                {
                    vPos = playerGvECharaPosArray2[iIdx];
                }
            }
            else
            {
                if ( iIdx >= 0 && playerCharaPosArray.Length > iIdx )
                {
                    // Rotates the standard slot about Y. For example, slot 0 at (0, 0, 2) turned
                    // by 75 degrees becomes about (1.93, 0, 0.52), since AngleAxis maps (0, 0, z)
                    // to (z·sin θ, 0, z·cos θ).
                    vPos = Quaternion.AngleAxis( fPlayer_Rot_Y, Vector3.up ) * playerCharaPosArray[ iIdx ];
                }
            }
            break;
        case eFIELD_POS.PLAYER3:
            if ( IsUsePlayerGvECharaPos == true )
            {
                if ( iIdx >= 0 && playerGvECharaPosArray3.Length > iIdx )
                {
                    vPos = playerGvECharaPosArray3[iIdx];
                }
            }
            else
            {
                if ( iIdx >= 0 && playerCharaPosArray.Length > iIdx )
                {
                    // Same rotation with the angle negated, so slot 0 lands near (-1.93, 0, 0.52),
                    // on the opposite side from PLAYER2.
                    vPos = Quaternion.AngleAxis( -1.0f * fPlayer_Rot_Y, Vector3.up ) * playerCharaPosArray[iIdx];
                }
            }
            break;
        case eFIELD_POS.ENEMY:
            {
                battleMain main = battleMain.Instance;
                if ( main != null )
                {
                    btlOpeEnemy enemy = main.OpeHolder.OpeEnemy;
                    if ( enemy != null )
                    {
                        // GetWavePos fills vPos through ref; when it reports failure only a
                        // warning is logged, and vPos is returned as GetWavePos left it.
                        if ( enemy.GetWavePos( ref vPos, iIdx ) == false )
                        {
                            NativeLog.nPrintW ( "GetWavePos failed. iIdx=" + iIdx );
                        }
                    }
                }
            }
            break;
        }
        return vPos;
    }

    // row : 人数
    // col : 防御主の配置場所
    // value.x : 相対位置値
    // value.y : Z軸の位置
    private static readonly float [,,] DEF_PC_POS =
    {
        //   X       Z
        {
            {0.00f , 2.00f}, {0.30f, 3.75f }, { -0.30f, 5.00f }, {0.00f, 0.00f}, {0.00f, 0.00f}, {0.00f, 0.00f}, {0.00f, 0.00f}, {0.00f, 0.00f}, {0.0f, 0.0f}
        },
        {
            {0.00f , 2.00f}, {0.55f, 3.25f }, { -0.45f, 4.25f }, {0.00f, 5.50f}, { 0.425f, 6.375f }, { -0.30f, 7.00f }, {0.00f, 0.00f}, {0.00f, 0.00f}, {0.00f, 0.00f}
        },
        {
            {0.00f , 2.00f}, {0.40f, 2.75f }, { -0.40f, 3.25f }, {0.00f, 4.00f}, { 0.65f, 4.50f }, { -0.65f, 5.00f }, { 0.25f, 5.50f}, { -0.25f, 6.25f }, { 0.175f, 7.25f }
        }
    };

    /// <summary>
    /// Returns the defending formation position of slot iIdx. In GvE mode it reuses GetCharaPos and
    /// ignores charaNum. Otherwise it reads DEF_PC_POS, a [3, 9, 2] table of X/Z pairs whose first
    /// index is chosen by headcount, and applies the same per-player rotation as GetCharaPos. Slots
    /// beyond a row's headcount hold zeros, so they resolve to the origin before rotation.
    /// </summary>
    public static Vector3 GetCharaDefPos( eFIELD_POS eFieldPos, int iIdx, int charaNum )
    {
        Vector3 vPos = Vector3.zero;

        // GetLength(1) is the slot dimension, 9, so this check also bounds the GvE path through
        // GetCharaPos to the same range.
        if ( iIdx < 0 || DEF_PC_POS.GetLength( 1 ) <= iIdx )
        {
            Debug.LogError( "GetCharaDefPos error iIdx=" + iIdx );
            return vPos;
        }

        if ( IsUsePlayerGvECharaPos == true )
        {
            vPos = GetCharaPos( eFieldPos, iIdx );
        }
        else
        {
            int iRow = 0;
            // Row choice by headcount: 1 to 3 characters, and also 0 or negative counts, use row
            // 0; 4 to 6 use row 1; 7 or more use row 2. Example: charaNum 5 and iIdx 4 pick row 1
            // and give (0.425, 0, 6.375) for PLAYER1.
            if ( charaNum >= 7 )
            {
                iRow = 2;
            }
            else if ( charaNum >= 4 )
            {
                iRow = 1;
            }

            float fPlayer_Rot_Y = GVE_PC_ROT_Y;

            // Index 0 of the last dimension is X and index 1 is Z; Y is always 0.
            vPos = new Vector3( DEF_PC_POS[iRow, iIdx, 0], 0.0f, DEF_PC_POS[iRow, iIdx, 1] );

            switch ( eFieldPos )
            {
            case eFIELD_POS.PLAYER1:
                break;
            case eFIELD_POS.PLAYER2:
                vPos = Quaternion.AngleAxis( fPlayer_Rot_Y, Vector3.up ) * vPos;
                break;
            case eFIELD_POS.PLAYER3:
                vPos = Quaternion.AngleAxis( -1.0f * fPlayer_Rot_Y, Vector3.up ) * vPos;
                break;
            // Enemy slots have no defending formation here: an error is logged and the unrotated
            // table position is returned.
            case eFIELD_POS.ENEMY:
                Debug.LogError( "" );
                break;
            }
        }
        return vPos;
    }

    /// <summary>
    /// Returns a point from the BattlePosition table by id. The table stores coordinates in
    /// hundredths, so pos_z 250 becomes 2.5; a missing row logs an error and returns Vector3.zero.
    /// </summary>
    public static Vector3 GetBtlPos( int posId )
    {
        Table.BattlePositionTable.Param btlPos = bsSingleton<gdTable>.Instance.BattlePosition.Item( posId );
        if ( btlPos == null )
        {
            NativeLog.nPrintE( "GetBtlPos btlPos null. posId=" + posId );
            return Vector3.zero;
        }

        float fScale = 0.01f;
        Vector3 vPos = new Vector3( btlPos.pos_x * fScale, btlPos.pos_y * fScale, btlPos.pos_z * fScale );
        return vPos;
    }

    /// <summary>
    /// Looks up the attack rate of an attacking attribute against a defending one: it reads the
    /// attacker's Attribute table row and chooses the column by the defender's attribute. Every
    /// fallback returns 100. That covers a NULL attacker (without touching the table), a missing
    /// attacker row, and a defender attribute outside the seven listed values; the last two also
    /// log an error. NULL and NONE are separate values with separate columns.
    /// </summary>
    public static int GetAttrAtkRate( int atkAttr, int defAttr )
    {
        if ( atkAttr == Table.eAttributeTable.NULL )
        {
            return 100;
        }

        Table.AttributeTable.Param cParam = bsSingleton<gdTable>.Instance.Attribute.Item( atkAttr );
        if ( cParam == null )
        {
            Debug.LogError( "GetAttrAtkRate atkAttr=" + atkAttr );
            return 100;
        }

        if ( defAttr == Table.eAttributeTable.NULL )
        {
            return cParam.atk_null;
        }
        if ( defAttr == Table.eAttributeTable.FIRE )
        {
            return cParam.atk_fire;
        }
        if ( defAttr == Table.eAttributeTable.TREE )
        {
            return cParam.atk_tree;
        }
        if ( defAttr == Table.eAttributeTable.WATER )
        {
            return cParam.atk_water;
        }
        if ( defAttr == Table.eAttributeTable.LIGHT )
        {
            return cParam.atk_light;
        }
        if ( defAttr == Table.eAttributeTable.DARK )
        {
            return cParam.atk_dark;
        }
        if ( defAttr == Table.eAttributeTable.NONE )
        {
            return cParam.atk_none;
        }

        Debug.LogError( "GetAttrAtkRate defAttr=" + defAttr );
        return 100;
    }

    /// <summary>
    /// Interpolates a stat between paramMin and paramMax along a curve from the ParamGrowthType
    /// table. The level becomes a 0-to-1 rate, raised to the table coefficient divided by 100. So
    /// 100 gives a straight line, and larger values keep stats lower until late levels. Example:
    /// level 50 of 99, min 100, max 1000 and coefficient 100 give rate 0.5 and a result of 550;
    /// coefficient 200 gives 0.25 and 325. The fractional part of the gain is truncated.
    /// </summary>
    public static int CalcCharaParam( int levelCur, int levelMax, int paramMin, int paramMax, int growthId )
    {
        // A levelMax of 1 or less would make levelMax - 1 zero in the rate below, so the minimum
        // is returned before any lookup.
        if ( levelMax <= 1 )
        {
            return paramMin;
        }

        Table.ParamGrowthTypeTable.Param growth = bsSingleton<gdTable>.Instance.ParamGrowthType.Item( growthId );
        if ( growth == null )
        {
            NativeLog.nPrintE( "CalcCharaParam growth nul. growthId=" + growthId );
            return paramMin;
        }

        float fCoefficient = growth.coefficient / 100.0f;
        // Clamping keeps the rate between 0 and 1, so levels past the cap give exactly paramMax
        // rather than extrapolating.
        levelCur = Mathf.Clamp( levelCur, 1, levelMax );
        float fRate = (float)( levelCur - 1 ) / (float)( levelMax - 1 );
        // At rate 0 a positive coefficient gives 0 and so paramMin, but a coefficient of 0 gives
        // Pow(0, 0) = 1, so every level then returns paramMax.
        float fCurve = Mathf.Pow( fRate, fCoefficient );
        float fAdd = ( paramMax - paramMin ) * fCurve;
        int iParam = paramMin + (int)fAdd;
        // If paramMax is below paramMin the gain is negative; this floor then returns paramMin, so
        // the result never drops under the minimum.
        iParam = Mathf.Max( iParam, paramMin );
        return iParam;
    }

    // GvEの時のPC 3人の行動順番
    public static readonly cCARD_CTRL.eOWNER[] OWNER_ARRAY_GVE =
    {
        cCARD_CTRL.eOWNER.OWNER_P1,
        cCARD_CTRL.eOWNER.OWNER_P2,
        cCARD_CTRL.eOWNER.OWNER_P3 // 順番も添え字が数値的に並ぶようにしておく
    };

    // --------------------------------------------------
    // 共有 v定数 r

    public const float FREEZE_CAM_TIME = 3.0f;
    public const int IDLE_CAM_TYPE = -1;	// IDLEカメラでの位置種別（ランダム）
    public const int IDLE_CAM_TYPE_NUM = 5;	// IDLEカメラでの位置種別の数
    public const int IDLE_CAM_KIND_NUM = 2;	// IDLEカメラで敵のサイズの違いに対応する為に増やしている列の数
    public const int IDLE_CAM7_POS_NUM = 2;	// IDLEカメラで４人と５人で違うので位置の上下
    public const int IDLE_CAM8_POS_NUM = 2;	// IDLEカメラで６人と７人で違うので位置の上下

    /// <summary>
    /// Two rows, matching IDLE_CAM7_POS_NUM; they differ only in the fourth value, 0 versus 180.
    /// </summary>
    public static readonly float [,] IDLE_CAM_007_POS =
    {
        { 0.0f, 0.0f, 0.0f, 0.0f },
        { 0.0f, 0.0f, 0.0f, 180.0f }
    };

    /// <summary>
    /// Same layout and values as IDLE_CAM_007_POS, sized by IDLE_CAM8_POS_NUM.
    /// </summary>
    public static readonly float [,] IDLE_CAM_008_POS =
    {
        { 0.0f, 0.0f, 0.0f, 0.0f },
        { 0.0f, 0.0f, 0.0f, 180.0f }
    };
    // --------------------------------------------------
    // PC攻撃時 v定数 r

    public const float PC_ATK_ANIM_START_DELAY = 0.25f;

    // 攻撃カメラの種類
    //	0:敵から見たカメラ
    //	1:横からカメラ
    //	2:使用キャラの位置から見たカメラ
    public const int ATK_CAM_TYPE_NUM = 3;	// 攻撃時でのカメラ種別の数
    public const int ATK_CAM_KIND_NUM = 2;	// 攻撃用カメラ位置アニメで敵のサイズの違いに対応する為に増やしている列の数
    /// <summary>
    /// One value per attack camera type, in the order listed in the comment above; they sum to 100,
    /// and type 2 is 0.
    /// </summary>
    public static readonly int [] ATK_CAM_TYPE_RND =
    {
        50, 50,  0
    };

    // --------------------------------------------------
    // 敵攻撃時,PC被ダメ時 v定数 r

    public const float ENEMY_ATK_ANIM_START_DELAY = 0.3f;
    public const float ENEMY_ATK_ANIM_NEXT_DELAY = 1.1f;
    public const float ENEMY_ATK_PLAYER_DAMAGE_DELAY = 1.5f;
    // --------------------------------------------------
    // 守り v定数 r

    public const float DEF_MOVE_DELAY = 0.1f;
    public const float DEF_MOVE_SPEED = 0.2f;
    // --------------------------------------------------
    // 被ダメ v定数 r

    public const float DMG_MAT_START_DELAY = 0.05f;
    public const int   DMG_MAT_CHG_LOOP = 3;
    public const float DMG_MAT_CHG_TIME = 0.05f;
    public const float DMG_MAT_CHG_DELAY = 0.05f;
    public static readonly Color	DMG_MAT_COLOR = new Color ( 1.0f, 0.5f, 0.0f, 1.0f );

    // ============================================================
    // デッキ破壊 v定数 r

    public const float BOSS_DESTROY_WHITE_ALPHA = 0.7f;
    /// <summary>
    /// Steps of the boss white flash, numbered 00 to 06 by suffix; played back to back they last
    /// 2.45 seconds in total.
    /// </summary>
    public const float BOSS_DESTROY_WHITE_OFF_SEC_00 = 0.20f;
    public const float BOSS_DESTROY_WHITE_ON_SEC_01 = 0.10f;
    public const float BOSS_DESTROY_WHITE_FADE_IN_SEC_02 = 0.1f;
    public const float BOSS_DESTROY_WHITE_OFF_SEC_03 = 1.00f;
    public const float BOSS_DESTROY_WHITE_ON_SEC_04 = 0.10f;
    public const float BOSS_DESTROY_WHITE_FADE_IN_SEC_05 = 0.75f;
    public const float BOSS_DESTROY_WHITE_OFF_SEC_06 = 0.20f;

    public const btlEnemyFinalDestroyAnim.CHARA_SHAKE BOSS_DESTROY_SHAKE_TYPE = btlEnemyFinalDestroyAnim.CHARA_SHAKE.SIN;
    public const float BOSS_DESTROY_CHARA_ALPHA = 0.7f;
    public const float BOSS_DESTROY_CHARA_SHAKE_SEC = 2.0f;
    public const float BOSS_DESTROY_CHARA_SHAKE_MAX = 0.02f;
    /// <summary>
    /// Also used as the divisor in GVE_BATTLE_SPEED, so changing it changes how the battle-speed
    /// table value is scaled.
    /// </summary>
    public const float BOSS_DESTROY_CHARA_SHAKE_SIN_SCALE = 100.0f;	// /BOSS_DESTROY_CHARA_SHAKE_SIN_SCALE
    public const float BOSS_DESTROY_CHARA_SHAKE_SIN_OFFSET = 0.5f;
    public const float BOSS_DESTROY_CHARA_COLOR_SEC = 2.0f;
    public static readonly Color BOSS_DESTROY_CHARA_COLOR = new Color ( 1.0f, 0.25f, 0.25f, 0.5f );

    // --------------------------------------------------
    // 定数テーブルの値

    public static int CRITICAL_RANDOM_NUM
    {
        // Each property in this block calls cmnConstProperty.Value on every get; battleCommon
        // keeps no copy, so callers see the table's current value each time.
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.CRITICAL_RANDOM_NUM );
        }
    }

    public static int ENEMY_CRITICAL_RANDOM_NUM
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.ENEMY_CRITICAL_RANDOM_NUM );
        }
    }

    public static int DAMAGE_RANDOM_NUM
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.DAMAGE_RANDOM_NUM );
        }
    }

    public static int DYING_HP_RATIO
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.DYING_HP_RATIO );
        }
    }

    public static int HAND_CARD_ZERO_BONUS
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.HAND_CARD_ZERO_BONUS );
        }
    }

    public static int DECK_SKILL_GAUGE_MAX
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.DECK_SKILL_GAUGE_MAX );
        }
    }

    // --------------------------------------------------
    // デッキ i共有/PCj v定数 r

    public static int DSG_UP_PUT_TYPE_ONE
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.DSG_UP_PUT_TYPE_ONE );
        }
    }

    public static int DSG_UP_PUT_TYPE_STAIRS
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.DSG_UP_PUT_TYPE_STAIRS );
        }
    }

    public static int DSG_UP_ROUND_WIN
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.DSG_UP_ROUND_WIN );
        }
    }

    public static int DSG_UP_ROUND_LOSE
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.DSG_UP_ROUND_LOSE );
        }
    }

    public static int DSG_UP_HAND_CARD_ZERO_LOCAL_PLAYER
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.DSG_UP_HAND_CARD_ZERO_LOCAL_PLAYER );
        }
    }

    public static int DSG_UP_HAND_CARD_ZERO_OTHER_PLAYER
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.DSG_UP_HAND_CARD_ZERO_OTHER_PLAYER );
        }
    }

    // --------------------------------------------------
    // デッキ i共有/otherj v定数 r

    public static int MULTIPLAY_TIME_OUT_RECV
    {
        // Multiplayer timeouts, intervals and limits are returned as raw table ints; any unit is
        // applied by the code that waits on them.
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_TIME_OUT_RECV );
        }
    }

    //「ルームに入ります」の送信タイムアウト
    public static int MULTIPLAY_TIME_OUT_ENTER_ROOM
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_TIME_OUT_ENTER_ROOM );
        }
    }

    //「誰かが参加してよい」の送信タイムアウト
    public static int MULTIPLAY_TIME_OUT_ALLOW_JOIN
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_TIME_OUT_ALLOW_JOIN );
        }
    }

    //「誰かが参加してよい」の受信タイムアウト
    public static int MULTIPLAY_TIME_OUT_JOIN_OTHER
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_TIME_OUT_JOIN_OTHER );
        }
    }

    //playerのインスタンスを作る作業のタイムアウト
    public static int MULTIPLAY_TIME_OUT_CREATE_PLAYER
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_TIME_OUT_CREATE_PLAYER );
        }
    }

    //ホスト：プレイヤーの「バトル再生完了」の受信のタイムアウト　クライアント：ホストの「バトル再生完了」の受信タイムアウト
    public static int MULTIPLAY_TIME_OUT_SYNC_BTL_COMP
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_TIME_OUT_SYNC_BTL_COMP );
        }
    }

    //ゲスト：カード交換の送信タイムアウト
    public static int MULTIPLAY_TIME_OUT_SELECT_CARD
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_TIME_OUT_SELECT_CARD );
        }
    }

    //ゲスト：続行お知らせの送信タイムアウト
    public static int MULTIPLAY_TIME_OUT_CONTINUE
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_TIME_OUT_CONTINUE );
        }
    }

    //ホスト：アンケート完了送信のタイムアウト クライアント：アンケート完了受信のタイムアウト
    public static int MULTIPLAY_TIME_OUT_EXTRA_TIME
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_TIME_OUT_EXTRA_TIME );
        }
    }

    //ホスト：再開準備したか受信のタイムアウト　クライアント：ホストの再開準備したか受信のタイムアウト
    public static int MULTIPLAY_TIME_OUT_RESUME_WAIT
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_TIME_OUT_RESUME_WAIT );
        }
    }

    //ホスト：再開準備したか受信のタイムアウト　クライアント：ホストの再開準備したか受信のタイムアウト
    public static int MULTIPLAY_TIME_OUT_RESUME_COMP_WAIT
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_TIME_OUT_RESUME_COMP_WAIT );
        }
    }

    //バトル開始からプレイヤー全員接続完了した後の入室人数が2になった時、のタイムアウト
    public static int MULTIPLAY_TIME_OUT_SKT_RESTORE_WAIT
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_TIME_OUT_SKT_RESTORE_WAIT );
        }
    }

    //ルームに入る時のリトライ
    public static int MULTIPLAY_ENTER_ROOM_RETRY_INTERVAL
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_ENTER_ROOM_RETRY_INTERVAL );
        }
    }

    //退出すべき送信後の待ち
    public static int MULTIPLAY_EXIT_RESERVE_WAIT
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_EXIT_RESERVE_WAIT );
        }
    }

    //チャットメッセージの一時記憶
    public static int MULTIPLAY_CHAT_QUEUE_MAX
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_CHAT_QUEUE_MAX );
        }
    }

    //バトル再開要求「受信待機」のタイムアウト
    public static int MULTIPLAY_TIME_OUT_RESUME_REQUEST
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_TIME_OUT_RESUME_REQUEST );
        }
    }

    //バトル再開要求の送信リトライ
    public static int MULTIPLAY_RESUME_REQUEST_RETRY_INTERVAL
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_RESUME_REQUEST_RETRY_INTERVAL );
        }
    }

    public static int MULTIPLAY_TIME_OUT_ALLOW_JOIN_HOST_EXIT
    {
        get
        {
            return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_TIME_OUT_ALLOW_JOIN_HOST_EXIT );
        }
    }

	/// ゲスト プレイヤーHPステータス読込み中のタイムアウト
	public static int MULTIPLAY_TIME_OUT_SYNC_PLAYER_HP
	{
		get
		{
			return cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_TIME_OUT_SYNC_PLAYER_HP );
		}
	}
    // --------------------------------------------------
    // 共有 v連続バトル r

    // 連続バトルの速度
    public static float GVE_BATTLE_SPEED
    {
        get
        {
            // The table value is divided by 100 (through the shake scale constant) and clamped to
            // 1 to 3: 200 gives 2.0, 50 rises to 1.0 and 400 falls to 3.0. The clamp does not
            // round, so 150 would return 1.5.
            float fSpeed = (float)cmnConstProperty.Value(Table.eConstantPropertyTable.GVE_BATTLE_SPEED) / BOSS_DESTROY_CHARA_SHAKE_SIN_SCALE;
            return Mathf.Clamp ( fSpeed, 1.0f, 3.0f ); // 1倍, 2倍, 3倍のみのゲーム件
        }
    }


    /// <summary>
    /// Holds the fields of one SkillProcess table row. Init always clears first, so a negative,
    /// NULL or absent id leaves every property at its NULL constant rather than keeping values from
    /// an earlier Init. The empty constructor leaves the properties at 0 until Init or Clear runs.
    /// </summary>
    public class cSkillProcess
    {
        public cSkillProcess() {}

        public int SkillProcessID { get; private set; }
        public int SkillType { get; private set; }
        public int BuffID { get; private set; }
        public int BuffID2 { get; private set; }
        public int UpDownType { get; private set; }
        public int CombinationType { get; private set; }

        public void Init( int id )
        {
            Clear();

            if ( id < 0 || id == Table.eSkillProcessTable.NULL )
            {
                return;
            }

            Table.SkillProcessTable.Param cParam = bsSingleton<gdTable>.Instance.SkillProcess.Item( id );
            if ( cParam == null )
            {
                Debug.Log( "" );
                return;
            }

            SkillProcessID		= id;
            SkillType			= cParam.type;
            BuffID				= cParam.buff_id;
            BuffID2				= cParam.buff_id2;
            UpDownType			= cParam.up_down_type;
            CombinationType		= cParam.combination_type;
        }

        public void Clear()
        {
            SkillProcessID		= Table.eSkillProcessTable.NULL;
            SkillType			= Table.eSkillTypeTable.NULL;
            BuffID				= Table.eBuffTable.NULL;
            BuffID2				= Table.eBuffTable.NULL;
            UpDownType			= Table.eSkillProcessTable_UpDownType.NULL;
            CombinationType		= Table.eSkillProcessTable_CombinationType.NULL;
        }
    }

    /// <summary>
    /// Holds one CardSkill table row plus the skill process it names. The nested cSkillProcess is
    /// created once in the constructor and reused by every Init and Clear, so callers holding
    /// cSkillProcess0 see it change. As with cSkillProcess, the constructor does not call Clear.
    /// </summary>
    public class cCardSkill
    {
        public cCardSkill()
        {
            cSkillProcess0 = new cSkillProcess();
        }

        public int CardSkillID				{ get; private set; }
        public int CardSkillGroup			{ get; private set; }
        public int SkillTiming				{ get; private set; }
        public int TriggerCondition			{ get; private set; }
        public int TriggerConditionParam0	{ get; private set; }
        public int TriggerConditionParam1	{ get; private set; }
        public int TriggerConditionSuitFlag	{ get; private set; }
        public int TargetType				{ get; private set; }
        public int TargetTypeSub			{ get; private set; }
        public int TargetSubParam0			{ get; private set; }
        public int TargetSubAttribute		{ get; private set; }
        public int TargetSubBuffProcID		{ get; private set; }
        public int TriggerNumLimit			{ get; private set; }
        public int Attribute				{ get; private set; }
        public int AtkType					{ get; private set; }
        public int SkillAttribute			{ get; private set; }
        public int SkillInvokeType			{ get; private set; }
        public int DispelBuffProcID			{ get; private set; }
        public int AtkCount					{ get; private set; }
        public bool LogFlag					{ get; private set; }
        public int TriggerCardNoBit			{ get; private set; }
        public int TargetCardNoBit			{ get; private set; }
        public int TargetEnemyId			{ get; private set; }
        public int Param0					{ get; private set; }
        public int Param1					{ get; private set; }
        public int Param2					{ get; private set; }
        public int Param3					{ get; private set; }
        public int Param4					{ get; private set; }
        public int Param5					{ get; private set; }
        public int Param6					{ get; private set; }
        public int Param7					{ get; private set; }
        public cSkillProcess cSkillProcess0 { get; private set; }

        public void Init( int id )
        {
            Clear();

            // Negative and NULL ids stop here with every field already cleared, including the
            // nested process.
            if ( id < 0 || id == Table.eCardSkillTable.NULL )
            {
                return;
            }

            Table.CardSkillTable.Param cParam = bsSingleton<gdTable>.Instance.CardSkill.Item( id );
            if ( cParam == null )
            {
                Debug.Log( "" );
                return;
            }

            CardSkillID				= id;
            CardSkillGroup			= cParam.card_skill_group;
            SkillTiming				= cParam.timing;
            TriggerCondition		= cParam.trigger_condition;
            TriggerConditionParam0	= cParam.trigger_condition_param0;
            TriggerConditionParam1	= cParam.trigger_condition_param1;
            TriggerConditionSuitFlag= cParam.trigger_condition_suit;
            TargetType				= cParam.target_type;
            TargetTypeSub			= cParam.target_type_sub;
            TargetSubParam0			= cParam.target_sub_param0;
            TargetSubAttribute		= cParam.target_sub_attribute;
            TargetSubBuffProcID		= cParam.target_sub_buff_proc;
            TriggerNumLimit			= cParam.trigger_num_limit;
            Attribute				= cParam.attribute;
            AtkType					= cParam.atk_type;
            SkillAttribute			= cParam.skill_attribute;
            SkillInvokeType			= cParam.skill_type;
            DispelBuffProcID		= cParam.dispel_buff_proc;
            AtkCount				= cParam.atk_count;
            // Any non-zero log_flag counts as true.
            LogFlag					= ( cParam.log_flag != 0 );
            TriggerCardNoBit		= cParam.trigger_card_no_bit;
            TargetCardNoBit			= cParam.target_card_no_bit;
            TargetEnemyId			= cParam.target_enemy_id;
            Param0					= cParam.var_0;
            Param1					= cParam.var_1;
            Param2					= cParam.var_2;
            Param3					= cParam.var_3;
            Param4					= cParam.var_4;
            Param5					= cParam.var_5;
            Param6					= cParam.var_6;
            Param7					= cParam.var_7;

            // The nested process runs its own Init, so a NULL or missing skill_process0 leaves it
            // cleared while the card skill fields stay set.
            cSkillProcess0.Init( cParam.skill_process0 );
        }

        public void Clear()
        {
            CardSkillID				= Table.eCardSkillTable.NULL;
            CardSkillGroup			= Table.eCardSkillGroupTable.NULL;
            SkillTiming				= Table.eSkillTimingTable.NULL;
            TriggerCondition		= Table.eCardSkillTable_TriggerCondition.NULL;
            TriggerConditionParam0	= 0;
            TriggerConditionParam1	= Table.eCardSkillTable_TriggerConditionParam.NULL;
            TriggerConditionSuitFlag= 0;
            TargetType				= Table.eSkillTargetTypeTable.NULL;
            TargetTypeSub			= Table.eSkillTargetTypeSubTable.NULL;
            TargetSubParam0			= 0;
            TargetSubAttribute		= Table.eAttributeTable.NULL;
            TargetSubBuffProcID		= Table.eBuffProcessTable.NULL;
            TriggerNumLimit			= 0;
            Attribute				= Table.eAttributeTable.NULL;
            AtkType					= Table.eAttackAttributeTable.NULL;
            SkillAttribute			= Table.eSkillAttributeTable.NULL;
            SkillInvokeType			= Table.eCardSkillTable_SkillType.NULL;
            DispelBuffProcID		= Table.eBuffProcessTable.NULL;
            AtkCount				= 1;
            LogFlag					= false;
            TriggerCardNoBit		= 0;
            TargetCardNoBit			= 0;
            TargetEnemyId			= Table.eEnemyTable.NULL;
            Param0					= 0;
            Param1					= 0;
            Param2					= 0;
            Param3					= 0;
            Param4					= 0;
            Param5					= 0;
            Param6					= 0;
            Param7					= 0;

            // Resets the nested process as well, so a cleared card skill never carries a process
            // from an earlier Init.
            cSkillProcess0.Clear();
        }
    }


    /// <summary>
    /// Battle-side stats for one character, filled by one of three Init paths: from a deck entry,
    /// copied from another deck slot, or computed for an enemy. The constructor and every Init
    /// start from Clear, and IsEnable reports whether a master id was set.
    /// </summary>
    public class cCHARA
    {
        public cCHARA()
        {
            Clear();
        }

        public int		iMasterID		{ get; private set; }
        public int		iCharaLv		{ get; private set; }
        public int		iCharaAtk		{ get; private set; }
        public int		iCharaDef		{ get; private set; }
        public int		iCharaHP		{ get; private set; }
        public int		iCharaMaxHP		{ get; private set; }
        public int		iAttrib			{ get; private set; }
        public int		iAtkMotion		{ get; private set; }
        public int		iAtkType		{ get; private set; }
        public int		iRarity			{ get; private set; }
        public sbyte	nSize			{ get; private set; }
        public int		iSkillLevel		{ get; private set; }
        public int		iLeaderSkillID	{ get; private set; }
        public bool		IsEnable
        {
            get
            {
                // Only iMasterID is checked, so a failed InitForDeck or InitForEnemy, which
                // returns after Clear, reads as disabled.
                return ( iMasterID != Table.eCharaTable.NULL );
            }
        }


        /// <summary>
        /// Takes level, attack, defence, HP and skill level straight from the deck set, and only
        /// the fixed traits (attribute, motion, attack type, rarity, size, leader skill) from the
        /// Chara table. An id that fails IsCharaIdValid, or a missing row, leaves the object
        /// cleared.
        /// </summary>
        public void InitForDeck( gdBtlDeckSet gdDeckSet )
        {
            Clear();

            if ( battleCommon.IsCharaIdValid( gdDeckSet._charaId ) == false )
            {
                return;
            }

            Table.CharaTable.Param cParam = bsSingleton<gdTable>.Instance.Chara.Item( gdDeckSet._charaId );
            if ( cParam == null )
            {
                Debug.Log( "" );
                return;
            }

            // selfId is the row's own id, so this equals the requested _charaId.
            iMasterID			= cParam.selfId;
            iCharaLv			= gdDeckSet._level;
            iCharaAtk			= gdDeckSet._attack;
            iCharaDef			= gdDeckSet._defence;
            iCharaHP			= gdDeckSet._hp;
            iAttrib				= cParam.attribute_id;
            iAtkMotion			= cParam.atk_motion;
            iAtkType			= cParam.attack_attribute_id;
            iRarity				= cParam.rarity_id;
            nSize				= (sbyte)cParam.size;
            iSkillLevel			= gdDeckSet._skillLevel;
            iLeaderSkillID		= cParam.leader_skill_id;
        }

        /// <summary>
        /// Copies stats from another deck slot's character without any lookup or checks; cSlot and
        /// its cChara must be non-null.
        /// </summary>
        public void InitForSummon( cDECK.cSLOT cSlot )
        {
            Clear();

            iMasterID		= cSlot.cChara.iMasterID;
            iCharaLv		= cSlot.cChara.iCharaLv;
            iCharaAtk		= cSlot.cChara.iCharaAtk;
            iCharaDef		= cSlot.cChara.iCharaDef;
            iAttrib			= cSlot.cChara.iAttrib;
            iAtkMotion		= cSlot.cChara.iAtkMotion;
            iAtkType		= cSlot.cChara.iAtkType;
            iRarity			= cSlot.cChara.iRarity;
            nSize			= cSlot.cChara.nSize;
            iSkillLevel		= cSlot.cChara.iSkillLevel;
            iLeaderSkillID	= cSlot.cChara.iLeaderSkillID;

        }

        /// <summary>
        /// Builds enemy stats from the Chara table. Each stat is CalcCharaParam at the given level
        /// against ex_level_limit, then scaled by the enemy row's percentage rate. The enemy row
        /// must be non-null; a negative, NULL or missing chara id leaves the object cleared.
        /// </summary>
        public void InitForEnemy( Table.EnemyTable.Param enemy, int level )
        {
            Clear();

            int charaId = enemy.chara_id;
            if ( charaId < 0 || charaId == Table.eCharaTable.NULL )
            {
                return;
            }

            Table.CharaTable.Param cParam = bsSingleton<gdTable>.Instance.Chara.Item( charaId );
            if ( cParam == null )
            {
                Debug.Log( "" );
                return;
            }

            iMasterID		= charaId;
            iCharaLv		= level;
            iCharaAtk		= CalcCharaParam( level, cParam.ex_level_limit, cParam.min_atk, cParam.max_atk, cParam.atk_growth_curve );
            iCharaDef		= CalcCharaParam( level, cParam.ex_level_limit, cParam.min_def, cParam.max_def, cParam.def_growth_curve );
            iCharaHP		= CalcCharaParam( level, cParam.ex_level_limit, cParam.min_hp,  cParam.max_hp,  cParam.hp_growth_curve );
            // charatableで計算した初期値を指定の%にする
            iCharaAtk		= iCharaAtk * enemy.atk_rate / 100;
            // Integer scaling multiplies before dividing; for example a curve value of 550 with a
            // rate of 120 becomes 550 * 120 / 100 = 660, and any remainder is dropped.
            iCharaDef		= iCharaDef * enemy.def_rate / 100;
            iCharaHP		= iCharaHP  * enemy.hp_rate  / 100;
            // HP and max HP start equal, so the enemy begins at its full scaled HP.
            iCharaMaxHP		= iCharaHP;
            iAttrib			= cParam.attribute_id;
            iAtkMotion		= cParam.atk_motion;
            iAtkType		= cParam.attack_attribute_id;
            iRarity			= cParam.rarity_id;
            nSize			= (sbyte)cParam.size;
            iSkillLevel		= 1;
            iLeaderSkillID	= Table.eLeaderSkillTable.NULL;
        }

        public void Clear()
        {
            iMasterID		= Table.eCharaTable.NULL;
            iCharaLv		= 0;
            iCharaAtk		= 0;
            iCharaDef		= 0;
            iCharaHP		= 0;
            iCharaMaxHP		= 1;	// 0割り対策で、1にしている
            // NONE, not NULL: GetAttrAtkRate returns 100 for a NULL attacker without a lookup, but
            // looks up NONE like any other attribute, and reads the atk_none column for a NONE
            // defender.
            iAttrib			= Table.eAttributeTable.NONE;
            iAtkMotion		= Table.eCharaTable_AttackMotion.NULL;
            iAtkType		= Table.eAttackAttributeTable.NULL;
            iRarity			= Table.eRarityTable.NULL;
            nSize			= (sbyte)Table.eCharaTable_Size.S;
            iSkillLevel		= 0;
            iLeaderSkillID	= Table.eLeaderSkillTable.NULL;
        }

        /// <summary>
        /// Overwrites only these three fields and skips Clear, so every other stat keeps its
        /// current value.
        /// </summary>
        public void SetDebugCreateGOParam( int iAttrib_, sbyte nSize_, int masterCharaId_ )
        {
            iAttrib			= iAttrib_;
            nSize			= nSize_;
            iMasterID		= masterCharaId_;
        }
    }

    // ドロップ情報
    public class cDROP
    {
        /// <summary>
        /// wave and positionNo use -1 when cleared; the other ids use their table NULL constants.
        /// </summary>
        public int wave;
        public int positionNo;
        public int enemyId;
        public bool isLuckDrop;
        public int coin;
        public bool isCoinRare;
        public int dropId;
        public int itemId;
        public int charaId;
        public int charaCount;	// 最大所有数に達している時にチャーム（charaIdで指定してあるキャラ情報）に変換された時の変換後の数

        public cDROP()
        {
            Clear();
        }

        /// <summary>
        /// Rebuilds a drop from saved data field by field; a null save entry gives a cleared drop.
        /// GetSaveData performs the reverse mapping, so the two must change together when a field
        /// is added.
        /// </summary>
        public cDROP( btlSaveData.DropData saveDrop )
        {
            Clear();

            if ( saveDrop == null )
            {
                return;
            }

            this.wave			= saveDrop.wave;
            this.positionNo		= saveDrop.position_no;
            this.enemyId		= saveDrop.enemy_id;
            this.isLuckDrop		= saveDrop.is_luck_drop;
            this.coin			= saveDrop.coin;
            this.isCoinRare		= saveDrop.is_coin_rare;
            this.dropId			= saveDrop.drop_id;
            this.itemId			= saveDrop.item_id;
            this.charaId		= saveDrop.char_id;
            this.charaCount		= saveDrop.chara_count;
        }

        public void Clear()
        {
            wave			= -1;
            positionNo		= -1;
            enemyId			= Table.eEnemyTable.NULL;
            isLuckDrop		= false;
            coin			= 0;
            isCoinRare		= false;
            dropId			= Table.eBattleDropTable.NULL;
            itemId			= Table.eItemTable.NULL;
            charaId			= Table.eCharaTable.NULL;
            charaCount		= 0;
        }

        /// <summary>
        /// MemberwiseClone copies each field, and all fields are value types, so the clone is
        /// independent of the original.
        /// </summary>
        public cDROP Clone()
        {
            return ( cDROP ) MemberwiseClone();
        }

        public btlSaveData.DropData GetSaveData()
        {
            btlSaveData.DropData drop = new btlSaveData.DropData();

            drop.wave			= wave;
            drop.position_no	= positionNo;
            drop.enemy_id		= enemyId;
            drop.is_luck_drop	= isLuckDrop;
            drop.coin			= coin;
            drop.is_coin_rare	= isCoinRare;
            drop.drop_id		= dropId;
            drop.item_id		= itemId;
            drop.char_id		= charaId;
            drop.chara_count	= charaCount;

            return drop;
        }
    }

    public enum CONTINUE_STATE
    {
        /// <summary>
        /// WAIT is 0, so an unset CONTINUE_STATE reads as WAIT.
        /// </summary>
        WAIT = 0,
        NOT_CONTINUE,
        EXCHANGE_CARD_1,
        EXCHANGE_CARD_2,
        EXCHANGE_CARD_3,
    }

    // キャラの状態
    public enum eCHARA_STATE
    {
        CHARA_STATE_NONE = 0,
        CHARA_STATE_INIT,
        CHARA_STATE_APPEAR_ANIM,
        CHARA_STATE_IDLE,
        CHARA_STATE_SKILL_READY,
        CHARA_STATE_SKILL_ANIM,
        CHARA_STATE_SKILL_EFF_ANIM,
        CHARA_STATE_ATK_ANIM,
        CHARA_STATE_ATK_RET_ANIM,
        CHARA_STATE_ATK_COMPLETE,
        CHARA_STATE_DELETE_IDLE,
        CHARA_STATE_DELETE_ANIM_WAIT,
        CHARA_STATE_DELETE_ANIM,
        CHARA_STATE_DELETE_COMP,
        CHARA_STATE_BOSS_KO_ANIM,
    }

    // フィールド上の位置
    public enum eFIELD_POS
    {
        /// <summary>
        /// PLAYER1 to PLAYER3 are 0 to 2, and MAX counts the sides; GetCharaPos has no case for MAX
        /// and returns Vector3.zero for it.
        /// </summary>
        PLAYER1 = 0,
        PLAYER2,
        PLAYER3,
        ENEMY,
        MAX,
    }
	
	/// <summary>
	/// Keeps a level inside bounds read from the constant-property table once, in the constructor;
	/// later table changes do not affect an existing instance. Level starts at 0 without a Clamp,
	/// so it stays 0 until the first Set, Add or Sub, even if 0 lies outside the bounds.
	/// </summary>
	public class AtkDefLevel
	{
		public AtkDefLevel()
		{
			Level = 0;	// デフォルトレベル
			levelMin = cmnConstProperty.Value ( Table.eConstantPropertyTable.ATTACK_DEFENCE_LEVEL_MIN );
			levelMax = cmnConstProperty.Value ( Table.eConstantPropertyTable.ATTACK_DEFENCE_LEVEL_MAX );
		}

		public int Level { get; private set; }
		int levelMin;
		int levelMax;

		// 現在の値のセット
		public void Set( int val )
		{
			Level = val;
			Clamp();
		}

		// 外部から加算
		public void Add( int val )
		{
			// A negative val lowers the level, the same as Sub with the positive value; the result
			// is clamped either way.
			Level += val;
			Clamp();
		}

		// 外部から減算
		public void Sub( int val )
		{
			Level -= val;
			Clamp();
		}

		// 現在の値がMAXからMIN以内に収まっているかをチェックする汎用関数
		void Clamp()
		{
			Level = Mathf.Clamp( Level, levelMin, levelMax ) ;
		}
	}

    /// <summary>
    /// Clamps a summed level to the separate TOTAL bounds, reading both from the constant-property
    /// table on each call.
    /// </summary>
    public static int ClampAtkDefLevelTotal ( int level )
    {
		return ( Mathf.Clamp ( level, cmnConstProperty.Value ( Table.eConstantPropertyTable.ATTACK_DEFENCE_LEVEL_TOTAL_MIN ), cmnConstProperty.Value ( Table.eConstantPropertyTable.ATTACK_DEFENCE_LEVEL_TOTAL_MAX ) ) );
    }

    /// <summary>
    /// Read on each call, so the formation lookups switch between GvE and standard layouts as soon
    /// as the user battle mode changes.
    /// </summary>
    private static bool IsUsePlayerGvECharaPos
    {
        get
        {
            return ( gdUserData.Battle.Mode == gdUserBattle.MODE.GvE );
        }
    }

	/// <summary>
	/// Snapshot of the battle and deal counters, taken from battleMain by Setup; both stay -1 until
	/// then. Setup needs battleMain.Instance and its progress holders to be present.
	/// </summary>
	public class BattleDeal {
		public int battle = -1;
		public int deal = -1;
		public void Setup ()
		{
			battleMain	main = battleMain.Instance;

			battle	= main.ProgStage.BattleNow;
			deal	= main.ProgGame.DealNow;
		}

		/// <summary>
		/// data must be non-null, and both counters must match.
		/// </summary>
		public bool IsEqualBD ( BattleDeal data )
		{
			if ( battle != data.battle ) {
				return false;
			}
			if ( deal != data.deal ) {
				return false;
			}
			return true;
		}
	}

	public class BattleDealRound : BattleDeal {
		public int round = -1;

		/// <summary>
		/// Declared with new, so it hides rather than overrides the base Setup. Calling Setup
		/// through a BattleDeal reference fills only battle and deal and leaves round unchanged, so
		/// call it through the most derived type.
		/// </summary>
		public new void Setup ()
		{
			base.Setup ();
			battleMain	main = battleMain.Instance;

			round = main.ProgRound.RoundNow;
		}

		/// <summary>
		/// The round is compared first, then IsEqualBD checks battle and deal.
		/// </summary>
		public bool IsEqualBDR ( BattleDealRound data ) {
			if ( round != data.round ) {
				return false;
			}
			return IsEqualBD ( data );
		}
	}

	/// <summary>
	/// Adds the turn counter, giving a full battle/deal/round/turn stamp that can be compared for
	/// equality or for order.
	/// </summary>
	public class BattleDealRoundTurn : BattleDealRound {
		public int turn = -1;

		/// <summary>
		/// Also hides its base Setup; the chain reads battle and deal, then round, then turn.
		/// </summary>
		public new void Setup ()
		{
			base.Setup ();
			battleMain	main = battleMain.Instance;

			turn = main.ProgTurn.TurnNow;
		}

		public bool IsEqualBDRT ( BattleDealRoundTurn data ) {
			if ( turn != data.turn ) {
				return false;
			}
			return IsEqualBDR ( data );
		}

		// 引数の方が新しいタイミングの場合はtrue
		public bool IsNew ( BattleDealRoundTurn bdrt ) {
			// Delegates to the four-int overload with the argument's counters; bdrt must be
			// non-null.
			return IsNew ( bdrt.battle, bdrt.deal, bdrt.round, bdrt.turn );
		}

		// 引数の方が新しいタイミングの場合はtrue
		public bool IsNew ( int b, int d, int r, int t ) {
			// Compares the four counters in the order battle, deal, round, turn, like digits of a
			// number. Example: this at (1, 2, 3, 4) against (1, 2, 4, 0) returns true because the
			// round is higher; equal stamps, or an argument from an earlier battle, return false.
			if ( battle < b ) {
				return true;
			} else if ( battle == b && deal < d) {
				return true;
			} else if ( battle == b && deal == d && round < r ) {
				return true;
			} else if ( battle == b && deal == d && round == r && turn < t ) {
				return true;
			}
			return false;
		}
	}

	//スキルプロのisEnableApplyと同じ内容
	public static bool IsCharaIdValid ( int charaId ) {
		// Valid ids run from 1 to MAX - 1, excluding NULL.
		return ( Table.eCharaTable.NULL != charaId && 0 < charaId && charaId < Table.eCharaTable.MAX );
	}

	// バフのIDからスキルプロのIDを引く
	static Dictionary<int,int> DIC_BUFF_SKILL_PROCESS = null;

	/// <summary>
	/// Builds a fresh map from each buff id to the first skill process, in table order, whose
	/// buff_id or buff_id2 names it; buffs with no such process are left out. The gdTable Buff and
	/// SkillProcess lists must be loaded. GetSkillProcIdByBuffId returns NULL for every buff until
	/// this runs, and each call replaces the previous map.
	/// </summary>
	public static void InitBuffSkillProcessDic ( ) {
		DIC_BUFF_SKILL_PROCESS = new Dictionary<int,int> ();

		List<Table.BuffTable.Param> buffs = bsSingleton<gdTable>.Instance.Buff.GetList ();
		List<Table.SkillProcessTable.Param> skillProcs = bsSingleton<gdTable>.Instance.SkillProcess.GetList ();

		foreach ( Table.BuffTable.Param buff in buffs ) {
			// List.Find scans from the start, so when several processes use the same buff the
			// earliest one wins.
			Table.SkillProcessTable.Param find = skillProcs.Find ( p => { return p.buff_id == buff.selfId || p.buff_id2 == buff.selfId; } );
			if (find == null) {
				continue;
			}
			// The indexer assigns rather than adds, so a repeated buff selfId overwrites the
			// earlier entry instead of throwing.
			DIC_BUFF_SKILL_PROCESS [ buff.selfId ] = find.selfId;
		}
	}

	/// <summary>
	/// Returns NULL when the map has not been built or holds no entry for the buff.
	/// </summary>
	public static int GetSkillProcIdByBuffId ( int buffId ) {
		if ( DIC_BUFF_SKILL_PROCESS == null ) {
			return Table.eSkillProcessTable.NULL;
		}
		if ( !DIC_BUFF_SKILL_PROCESS.ContainsKey ( buffId ) ) {
			return Table.eSkillProcessTable.NULL;
		}
		return DIC_BUFF_SKILL_PROCESS [ buffId ];
	}

	// バトル再生中の速度を連続バトルメニューで決めた速度に変更するか
	public static bool IS_GVE_BATTLE_SPEED_APPLY_ENEMY_APPEAR
	{
		get
		{
			// Any non-zero flag value means true.
			return ( cmnConstProperty.Value ( Table.eConstantPropertyTable.GVE_BATTLE_SPEED_APPLY_ENEMY_APPEAR_FLAG ) != 0 );
		}
	}

	/// <summary>
	/// Shuffles in place: each position i is swapped with an index drawn from rand.Range(0,
	/// list.Count). Each call draws exactly list.Count values from rand, so the caller's random
	/// stream advances by the list length; an empty list draws none.
	/// </summary>
	public static void Shuffle<T>(List<T> list, btlRand rand) {
		for (int i = 0; i < list.Count; i++) {
			T temp = list [i];
			int randomIndex = rand.Range(0, list.Count);
			list[i] = list[randomIndex];
			list[randomIndex] = temp;
		}
	}

    // フェードの色
    public enum eFADE_COLOR
    {
        /// <summary>
        /// BLACK is 0, so an unset eFADE_COLOR field reads as black.
        /// </summary>
        FADE_COLOR_BLACK = 0,
        FADE_COLOR_WHITE,
    }
}
