/*
 * Builds the battle's operator set for the current battle mode and answers lookups on it. Create
 * fills a fixed array in slot order: PvE gets a player for P1 and an enemy for P2, with P1 always
 * local, while GvE gets three group-1 players and a group-2 enemy, with the local owner taken from
 * the socket room by user id. Create then mirrors the array into two lists and initializes each
 * operator as local player, NPC or enemy. The lookup methods read this state, so they return empty
 * or null results until Create has run.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class btlOpeHolder
{

    public btlOpePlayer OpeLocalPlayer { get; private set; }
    public btlOpeEnemy OpeEnemy { get; private set; }
    public List<btlOpeBase> ListOpeBase { get; private set; }
    public List<btlOpePlayer> ListOpePlayer { get; private set; }

    public btlOpeHolder()
    {
        // Lists start empty so callers reading them before Create get no operators rather than
        // null.
        m_btl = battleMain.Instance;
        ListOpeBase = new List<btlOpeBase>();
        ListOpePlayer = new List<btlOpePlayer>();
    }
    
    public void Create( GameObject goWorld )
    {
        OpeLocalPlayer = null;
        OpeEnemy = null;

        // Stays OWNER_NONE unless the mode sets it, so no operator then becomes local.
        var eOwnerLocal = cCARD_CTRL.eOWNER.OWNER_NONE;

        switch( gdUserData.Battle.Mode )
        {
        case gdUserBattle.MODE.PvE:
            m_opeBaseArray = new btlOpeBase[2];
            
            var opePlayer = new btlOpePlayer( btlOpeBase.GROUP.GROUP_1, cCARD_CTRL.eOWNER.OWNER_P1 );
            m_opeBaseArray[ 0 ] = opePlayer;
            eOwnerLocal = cCARD_CTRL.eOWNER.OWNER_P1;

            var opeEnemy = new btlOpeEnemy( btlOpeBase.GROUP.GROUP_2, cCARD_CTRL.eOWNER.OWNER_P2 );
            m_opeBaseArray[ 1 ] = opeEnemy;
            this.OpeEnemy = opeEnemy;
            break;
        case gdUserBattle.MODE.GvE:
            m_opeBaseArray = new btlOpeBase[ 4 ];
            
            m_opeBaseArray[ 0 ] = new btlOpePlayer( btlOpeBase.GROUP.GROUP_1, cCARD_CTRL.eOWNER.OWNER_P1 );
            m_opeBaseArray[ 1 ] = new btlOpePlayer( btlOpeBase.GROUP.GROUP_1, cCARD_CTRL.eOWNER.OWNER_P2 );
            m_opeBaseArray[ 2 ] = new btlOpePlayer( btlOpeBase.GROUP.GROUP_1, cCARD_CTRL.eOWNER.OWNER_P3 );

            opeEnemy = new btlOpeEnemy( btlOpeBase.GROUP.GROUP_2, cCARD_CTRL.eOWNER.OWNER_P4 );
            m_opeBaseArray[ 3 ] = opeEnemy;
            this.OpeEnemy = opeEnemy;

            // In GvE any of the three players may be local, depending on which owner the room
            // assigned this user.
            eOwnerLocal = m_btl.SocketManager.Room.GetOwner( gdUserData.General.UserId );


            if( eOwnerLocal == cCARD_CTRL.eOWNER.OWNER_NONE )
            {
                NativeLog.nPrintE( "eOwnerLocal none. UserId=" + gdUserData.General.UserId );
            }
            break;
        default:
            NativeLog.nPrintE( "gdUserData.Battle.Mode=" + gdUserData.Battle.Mode );
            break;
        }

        // Fresh lists on every call keep a repeated Create from adding operators twice.
        ListOpeBase = new List<btlOpeBase>();
        ListOpePlayer = new List<btlOpePlayer>();
        foreach( var opeBase in m_opeBaseArray )
        {
            ListOpeBase.Add( opeBase );
           var opePlayer = opeBase as btlOpePlayer;
            if( opePlayer != null )
            {
                ListOpePlayer.Add( opePlayer );
            }
        }


        //local
        foreach( var opeBase in m_opeBaseArray )
        {
            if( eOwnerLocal != opeBase.CardCtrlOwner )
            {
                continue;
            }

            var opePlayer = opeBase as btlOpePlayer;
            if( opePlayer == null )
            {
                NativeLog.nPrintE( "opePlayer null. eOwnerLocal=" + eOwnerLocal );
                continue;
            }

            OpeLocalPlayer = opePlayer;
            opePlayer.Init( goWorld, gdUserData.General.UserId, btlOpePlayer.PLAYER_TYPE.LOCAL_PLAYER );
        }

        //remote
        foreach( var opeBase in m_opeBaseArray )
        {
            if( eOwnerLocal == opeBase.CardCtrlOwner )
            {
                continue;
            }

            if( opeBase.GetOpeType() == btlOpeBase.TYPE.PLAYER )
            {
                var opePlayer = opeBase as btlOpePlayer;
                opePlayer.Init( goWorld, -1, btlOpePlayer.PLAYER_TYPE.NPC );
            }
            else
            {
                var opeEnemy = opeBase as btlOpeEnemy;
                opeEnemy.Init( goWorld );
            }
        }


        // If no operator's owner matched, OpeLocalPlayer stays null and only this log reports it.
        if( OpeLocalPlayer == null )
        {
            NativeLog.nPrintE( "OpeLocalPlayer null" );
        }
    }

    public int GetOpeCount()
    {
        // Before Create the array is null, so the count is 0.
        return m_opeBaseArray != null ? m_opeBaseArray.Length : 0;
    }

    public btlOpeBase GetOpeBase( cCARD_CTRL.eOWNER eOwner )
    {
        if( m_opeBaseArray == null )
        {
            NativeLog.nPrintE( "GetOpeBase m_opeBaseArray null" );
            return null;
        }

        // The owner's numeric value is used directly as the array index, so an owner outside 0 to
        // count-1 is logged and gives null instead of throwing.
        if( eOwner < 0 || m_opeBaseArray.Count() <= (int)eOwner )
        {
            NativeLog.nPrintE( "GetOpeBase index error. count=" + m_opeBaseArray.Count() + ", eOwner=" + eOwner );
            return null;
        }

        return m_opeBaseArray[ (int)eOwner ];
    }

    public btlOpePlayer GetOpePlayerByUserId( long userId )
    {
        if( ListOpePlayer == null )
        {
            NativeLog.nPrintE( "GetOpePlayerByUserId ListOpePlayer null" );
            return null;
        }

        if( ListOpePlayer.Count <= 0 )
        {
            NativeLog.nPrintE( "GetOpePlayerByUserId ListOpePlayer.Count 0." );
            return null;
        }

        // Find gives null when no player has this user id.
        return ListOpePlayer.Find( p => p.UserId == userId );
    }

    public bool IsLocalPlayer( cCARD_CTRL.eOWNER eOwner )
    {
        // With no local player, for example before Create, every owner counts as non-local.
        if( OpeLocalPlayer == null )
        {
            return false;
        }

        return OpeLocalPlayer.CardCtrlOwner == eOwner;
    }



    private battleMain m_btl;
    private btlOpeBase[] m_opeBaseArray;
}
