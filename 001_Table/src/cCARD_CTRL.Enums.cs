using UnityEngine;
using Ionic.Zip;

public partial class cCARD_CTRL
{
    #region Enumerator

    // 연출 타입.
    public enum OperatorType : int
    {
        None,
        // 플레이어.
        Local,
        // 네트워크 플레이어.
        Network,
        // 적.
        Enemy
    }

    private enum SPECIAL_RULES
    {
        PUT_TYPE_STAIRS, WIN_TYPE_SPADE_3, WIN_TYPE_8, SUIT_LOCK, J_BACK, ENEMY_WIN_TYPE_SPADE_3, ENEMY_HOLD_SPADE_3
    }

    public enum SelectedType : int
    {
        Unsettled, Plural, Stair
    }

    public enum eOWNER
    {
        /// <summary>
        /// Player owners count up from zero (P1 = 0 … P6 = 5), since OWNER_NONE takes -1;
        /// OWNER_STACK is 6 and OWNER_MAX is 7, one past the last real owner.
        /// </summary>
        OWNER_NONE = -1, OWNER_P1, OWNER_P2, OWNER_P3, OWNER_P4, OWNER_P5, OWNER_P6, OWNER_STACK, OWNER_MAX
    }

    public enum ePLACE
    {
        PLACE_STACK,
        PLACE_HAND,
        PLACE_TABLE,
        PLACE_OUT
    }

    // 낸 카드의 타입.
    public enum ePUT_TYPE
    {
        /// <summary>
        /// NONE sits at -1 so that PASS takes the value 0.
        /// </summary>
        PUT_TYPE_NONE = -1,
        PUT_TYPE_PASS,
        PUT_TYPE_ONE,
        PUT_TYPE_PLURAL,
        PUT_TYPE_STAIRS,
        PUT_TYPE_REVOLUTION,
        PUT_TYPE_REVO_CANCEL,
        PUT_TYPE_FREE = PUT_TYPE_NONE,  // 場が空で何でも出せる.
        PUT_TYPE_SKIP = PUT_TYPE_PASS   // パス.
    }

    // 혁명 상태 타입.
    public enum eREVOLUTION
    {
        REVOLUTION_NONE, REVOLUTION_NOW
    }

    // 문양 타입
    public enum eSUIT
    {
        /// <summary>
        /// Real suits run from 0 (SPADE) to 4 (JOKER); NONE is -1, outside that range.
        /// </summary>
        SUIT_NONE = -1,
        SUIT_SPADE, SUIT_HEART, SUIT_DIA, SUIT_CLUB, SUIT_JOKER
    }

    // 승리 판정 타입.
    public enum eWIN_TYPE
    {
        /// <summary>
        /// Values are implicit, so inserting or reordering a member shifts the number of every
        /// member after it.
        /// </summary>
        WIN_TYPE_NONE,                  // 승리 판정이 없었던, 그저 게임의 승자를 가리기 위한 타입.

        WIN_TYPE_ONE,                   // 판을 쓰는 카드들.
        WIN_TYPE_PLURAL,
        WIN_TYPE_STAIRS,
        WIN_TYPE_REVOLUTION,
        WIN_TYPE_REVO_CANCEL,
        WIN_TYPE_8_REVOLUTION,
        WIN_TYPE_8_REVO_CANCEL,

        WIN_TYPE_8,                     // 7까지의 서열을 무시하고 리드하며 판에서 승리하는 카드.

        WIN_TYPE_SPADE_3,

        WIN_TYPE_JOKER,                 // 조커 취치기 보너스.
        WIN_FOUL_TYPE_JOKER,            // 조커 취치기 페널티.

        WIN_FOUL_TYPE_8,                // 8멈추기 페널티.
        WIN_FOUL_TYPE_2,                // 2멈추기 페널티.
        WIN_FOUL_TYPE_REVO_3,           // 혁명중 3.
        WIN_FOUL_TYPE_SPADE_3,          // 스페이드 3 페널티.

        WIN_TYPE_FIRST_PASS             // 패스패배.
    }
    #endregion

    #region struct
    public struct stCARD
    {
        /// <summary>
        /// An sbyte holds only -128 to 127.
        /// </summary>
        public sbyte m_nNo;
        public eSUIT m_eSuit;
    }
    #endregion
}
