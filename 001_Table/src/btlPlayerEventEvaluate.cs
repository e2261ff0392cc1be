/*
 * Keeps one score slot per event-point bonus category for a battle player and sums them for event
 * scoring. The public setters go to AddParam, which accumulates, or to UpdateParamMax, which keeps
 * the largest value. Both drop non-positive input and count nothing for NPCs or outside the final
 * stage. A slot holds -1 until its first positive value. When the local player records a category,
 * every other player's slot for that category is lifted from -1 to 0 first, and SetReplace makes
 * the next recorded value start over from zero.
 */
using UnityEngine;
using Table;

// btlPlayerEventEvaluate
public class btlPlayerEventEvaluate
{
    public static int COMBO_RATE_ACT_SKILL_LEVEL_UP { get { return 100; } }
    public static int COMBO_RATE_ACT_CHASE_DEBUFF { get { return 100; } }

    btlOpePlayer m_parent = null;

    /// <summary>
    /// Indexed by category value, so each category used below must be less than
    /// eEventPointBonusTable_Category.MAX; the constructor fills every entry before any getter or
    /// setter can reach it.
    /// </summary>
    ParamData[] m_paramDataArray = new ParamData[eEventPointBonusTable_Category.MAX];

    private class ParamData
    {
        /// <summary>
        /// Set by SetReplace and cleared by the next accepted value for this slot, which then
        /// starts from 0 instead of building on the old value.
        /// </summary>
        public bool isReplace = false;
        /// <summary>
        /// -1 marks a slot that has never received a positive value; the getters return it
        /// unchanged.
        /// </summary>
        public int  param = -1;
    }

    public btlPlayerEventEvaluate( btlOpePlayer opePlayer )
    {
        m_parent = opePlayer;
        for ( int i=0; i<m_paramDataArray.Length; i++ )
        {
            m_paramDataArray[i] = new ParamData();
        }
    }

    public int maxAtkDamege   { get { return GetParam( eEventPointBonusTable_Category.MAX_ATK_DAMAGE ); } }
    public int totalAtkDamege { get { return GetParam( eEventPointBonusTable_Category.TOTAL_ATK_DAMAGE ); } }
    public int totalDefDamege { get { return GetParam( eEventPointBonusTable_Category.TOTAL_DEF_DAMAGE ); } }
    public int totalDeelCount { get { return GetParam( eEventPointBonusTable_Category.TOTAL_DEEL_COUNT ); } }
    public int chainRate      { get { return GetParam( eEventPointBonusTable_Category.MAX_CHAIN_COUNT );} }
    public int totalDrawCount { get { return GetParam( eEventPointBonusTable_Category.TOTAL_DRAW_COUNT ); } }
    public int revolutionCount{ get { return GetParam( eEventPointBonusTable_Category.REVOLUTION_COUNT ); } }
    public int totalHpRecover { get { return GetParam( eEventPointBonusTable_Category.TOTAL_HP_RECOVER ); } }
    public int comboRate      { get { return GetParam( eEventPointBonusTable_Category.SKILL_BREAK_COUNT ); } }
    public int weekPointAttack { get { return GetParam( eEventPointBonusTable_Category.WEEK_POINT_ATTACK ); } }

    // リプレイ上書き設定
    public void SetReplace()
    {
        battleMain btlMain = battleMain.Instance;

        // ファイナルステージじゃないなら何もしない
        if ( !btlMain.ProgStage.IsBattleFinal ) { return; }

        for ( int i=0; i<m_paramDataArray.Length; i++ )
        {
            m_paramDataArray[i].isReplace = true;
        }
    }

    // カウント可能かどうか
    private bool IsCountEnable()
    {
        // NPCならカウントしない
        if ( m_parent.PlayerType == btlOpePlayer.PLAYER_TYPE.NPC ) { return false; }

        battleMain btlMain = battleMain.Instance;

        // ファイナルステージじゃないならカウントしない
        if ( !btlMain.ProgStage.IsBattleFinal ) { return false; }

        return true;
    }

    public void SetMaxAtkDamege( int val )
    {
        UpdateParamMax( eEventPointBonusTable_Category.MAX_ATK_DAMAGE, val );
    }

    public void AddTotalAtkDamege( int val )
    {
        AddParam( eEventPointBonusTable_Category.TOTAL_ATK_DAMAGE, val );
    }

    public void AddTotalDefDamege( int val )
    {
        AddParam( eEventPointBonusTable_Category.TOTAL_DEF_DAMAGE, val );
    }

    public void AddTotalDeelCount( int val )
    {
        AddParam( eEventPointBonusTable_Category.TOTAL_DEEL_COUNT, val );
    }

    public void AddChainRate( int val )
    {
        AddParam( eEventPointBonusTable_Category.MAX_CHAIN_COUNT, val );
    }

    public void AddTotalDrawCount( int val )
    {
        AddParam( eEventPointBonusTable_Category.TOTAL_DRAW_COUNT, val );
    }

    public void AddRevolutionCount( int val )
    {
        AddParam( eEventPointBonusTable_Category.REVOLUTION_COUNT, val );
    }

    public void AddTotalHpRecover( int val )
    {
        AddParam( eEventPointBonusTable_Category.TOTAL_HP_RECOVER, val );
    }

    public void AddComboRate( int val )
    {
        AddParam( eEventPointBonusTable_Category.SKILL_BREAK_COUNT, val );
    }

    public void AddWeekPointAttack( int val )
    {
        AddParam( eEventPointBonusTable_Category.WEEK_POINT_ATTACK, val );
    }

    private void UpdateParamMax( int index, int val )
    {
        // A bad index is logged and ignored rather than throwing.
        if ( index < 0 || index >= m_paramDataArray.Length ) { NativeLog.nPrintE( "btlPlayerEventEvaluate UpdateParamMax index=" + index ); return; }

        if ( !IsCountEnable() ) { return; }
        // Zero or negative values neither change the maximum nor clear the replace flag.
        if ( val <= 0 ) return;

        // Runs before this slot changes, and only once the value has passed the checks above.
        ResetOtherPlayerParam( index );

        if ( m_paramDataArray[index].isReplace ) 
        {
            m_paramDataArray[index].isReplace = false;
            m_paramDataArray[index].param = 0;
        }

        // Example: a slot holding 500 with replace set and val 200 becomes 0, then 200; without
        // replace it stays 500. A -1 slot needs no reset, since any accepted val is larger.
        m_paramDataArray[index].param = Mathf.Max( m_paramDataArray[index].param, val );
    }

    private void AddParam( int index, int val )
    {
        if ( index < 0 || index >= m_paramDataArray.Length ) { NativeLog.nPrintE( "btlPlayerEventEvaluate AddParam index=" + index ); return; }

        if ( !IsCountEnable() ) { return; }

        if ( val <= 0 ) return;

        ResetOtherPlayerParam( index );

        // Turns the -1 unset marker into 0 so the first addition is exact, e.g. 30 gives 30 rather
        // than 29.
        if ( m_paramDataArray[index].param < 0 ) 
        {
            m_paramDataArray[index].param = 0;
        }

        if ( m_paramDataArray[index].isReplace ) 
        {
            m_paramDataArray[index].isReplace = false;
            m_paramDataArray[index].param = 0;
        }

        m_paramDataArray[index].param += val;
    }

    private int GetParam( int index )
    {
        // Out-of-range reads give 0, unlike an untouched valid slot, which gives -1.
        if ( index < 0 || index >= m_paramDataArray.Length ) { NativeLog.nPrintE( "btlPlayerEventEvaluate GetParam index=" + index ); return 0; }

        return m_paramDataArray[index].param;
    }

    /// <summary>
    /// Called on other players from ResetOtherPlayerParam and does not check IsCountEnable, so it
    /// applies to any player type and stage. Only a negative slot changes; a recorded value is
    /// kept.
    /// </summary>
    public void ResetMinusParam( int index )
    {
        if ( index < 0 || index >= m_paramDataArray.Length ) { NativeLog.nPrintE( "btlPlayerEventEvaluate ResetMinusParam index=" + index ); return; }

        if ( m_paramDataArray[index].param >= 0 ) { return; }

        m_paramDataArray[index].param = 0;
    }

    // 現プレイヤーがLocalPlayerならそれ以外のプレイヤーはResetする
    // ※Localにそっくり同じパラメータ値を持たせる( ゲスト可ランキング用 )
    private void ResetOtherPlayerParam( int index )
    {
        battleMain btlMain = battleMain.Instance;

        // ローカルプレイヤーじゃないならスルー
        if ( !m_parent.IsLocalPlayer() ) { return; }

        // Only OTHER_PLAYER entries are touched; NPCs and the local player itself are skipped.
        foreach ( btlOpePlayer ope in btlMain.OpeHolder.ListOpePlayer )
        {
            // 他プレイヤー以外はスルー
            if ( ope.PlayerType != btlOpePlayer.PLAYER_TYPE.OTHER_PLAYER ) { continue; }

            ope.EventEvaluate.ResetMinusParam( index );
        }
    }

    // スコアリストの合計を取得
    public long GetSum()
    {
        // Each category that never received a value contributes -1 to this sum.
        return  maxAtkDamege + 
                totalAtkDamege + 
                totalDefDamege + 
                totalDeelCount + 
                chainRate + 
                totalDrawCount + 
                revolutionCount + 
                totalHpRecover + 
                comboRate + 
                weekPointAttack;
    }
}
