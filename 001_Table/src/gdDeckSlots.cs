/*
 * Holds the ordered list of gdSlot objects that make up one deck disk. The list is built either
 * from the DeckSet master rows of the disk's set group with a joker slot appended, or from a
 * server deck record, which gets a joker slot when the server sends 14 entries. Slots are then
 * reached by numeric index or by card name from SlotName. They are edited through SetChara,
 * UnsetChara and SlotUnseal and refreshed from later server records through Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Table;
using UnityEngine;


/**
 *	デッキディスクの中身を表すクラス
 */
public class gdDeckSlots
{
    /// <summary>
    /// Upper bound used by isValidIndex, so the index-based getters and setters accept 0 to 14
    /// only.
    /// </summary>
    public const ushort DECK_SLOT_MAX = 15;
    public const long SLOT_EMPTY = -1;
    // NetMission.cs -> NetMissionInfo.isAssist()をここに持って来ている
    // 補助キャラを見分けるために最大値を設定
    public const long SLOT_FRIEND = long.MaxValue;

    /// <summary>
    /// A name's position is the slot index used by the name-based lookups, e.g. "Q" sits at 12 and
    /// resolves to slots[12].
    /// </summary>
    static public readonly List<string> SlotName = new List<string>
    {
        "Joker", // HatakeNoHima_Battleから呼ばれる
        "Ace",
        "２", "３", "４", "５", "６", "７", "８", "９", "10",
        "J", "Q", "K"
    };
    /// <summary>
    /// Short labels in the same order as SlotName.
    /// </summary>
    static public readonly List<string> SlotNameSingle = new List<string>
    {
        "JK", // HatakeNoHima_Battleから呼ばれる
        "A",
        "2", "3", "4", "5", "6", "7", "8", "9", "10",
        "J", "Q", "K"
    };

    [SerializeField]
    private List<gdSlot> slots = null;

    public int deckId = -1;

    // 普通に新規作成したとき用
    public gdDeckSlots( int deck_id, ushort? locked=null ) 
    {
        deckId = deck_id;

        Table.DeckDiskTable.Param diskMaster = bsSingleton<gdTable>.Instance.DeckDisk.Item( deckId );
        slots = new List<gdSlot>();
        List<gdSlot> tmp = new List<gdSlot>();

        // Only DeckSet rows in the disk's set group take part, ordered by deck_set_no.
        IEnumerable<DeckSetTable.Param> data = bsSingleton<gdTable>.Instance.DeckSet.EnumerateNum()
            .Where( p=> p.deck_set_group_id == diskMaster.deck_set_group_id );

        foreach( DeckSetTable.Param master in data.OrderBy( p=> p.deck_set_no ) )
        {
            // locked単体では初期状態が取れないので
            bool? locked_2 = locked != null ? !( master.init_slot_status == Table.eDeckSetTable_LockState.OPEN ) : (bool?)null;
            gdSlot slot = new gdSlot( master, locked_2 );
            tmp.Add( slot );
        }
        {
            // Joker
            DeckSetTable.Param master = bsSingleton<gdTable>.Instance.DeckSet.Item( Table.eDeckSetTable.NULL );
            // The joker slot always comes after the group rows and is taken from the DeckSet row
            // keyed by eDeckSetTable.NULL.
            tmp.Add( new gdSlot( master ) );
        }
        for(int j=0; j<tmp.Count; j++)
        {
            // idx is reassigned to the list position, so with 14 group rows the joker ends up with
            // idx 14.
            tmp[j].idx = j;
            slots.Add( tmp[j] );
        }
    }

    // dictionaryとかから楽にclone的なことをするとき用
    public gdDeckSlots(gdDeckSlots src)
    {
        deckId = src.deckId;
        // The slot list is rebuilt through SlotsClone, so adding or removing slots on the copy
        // leaves the source list untouched.
        slots = src.SlotsClone();
    }

    // Server上のデータをもとにClientの情報を作る
    public gdDeckSlots( bsNetDeckData src )
    {
        slots = new List<gdSlot>();
        Table.DeckDiskTable.Param diskMaster = bsSingleton<gdTable>.Instance.DeckDisk.Item( src.deck_disk_id );

        IEnumerable<DeckSetTable.Param> data = bsSingleton<gdTable>.Instance.DeckSet.EnumerateNum()
            .Where( p=> p.deck_set_group_id == diskMaster.deck_set_group_id );

        // Server entries are taken in disk_no order, and each must match a group row by
        // deck_set_no, or the constructor throws.
        foreach(bsNetDeckSetChara s in src.deck_set.OrderBy(s => s.disk_no))
        {
            DeckSetTable.Param master = data.FirstOrDefault( p=> p.deck_set_no == s.disk_no );
            if( master == null )
            {
                throw new Exception( "<color=red>[InvalidSourceException] グループと数字が一致するデータがありません。{group:" + diskMaster.deck_set_group_id + ",disk_no:"+ s.disk_no + "}</color>");
            }
            gdSlot sl = new gdSlot( master, s );
            // Here idx follows the row's deck_set_no, not the list position.
            sl.idx = master.deck_set_no;
            slots.Add( sl );
        }
        // When exactly 14 slots came from the server, the joker is added with disk_no 14, no
        // character (-1) and status OPEN, using the group row whose deck_set_no equals
        // eDeckSetTable.NULL.
        if( slots.Count == 14 )
        {
            // jockerがORDERに含まれないので足してあげる
            bsNetDeckSetChara joker = new bsNetDeckSetChara();
            joker.disk_no = 14;
            joker.user_chara_id = -1;
            joker.status = (int)Table.eDeckSetTable_LockState.OPEN ;// jokerは解放されているかされてないかで表示に差が出ないようにするため
            DeckSetTable.Param master = data.FirstOrDefault( p=> p.deck_set_no == Table.eDeckSetTable.NULL );
            gdSlot sl = new gdSlot( master, joker );
            sl.idx = 14;
            slots.Add( sl );
        }
    }

    public gdSlot this[ ushort index ]
    {
        get 
        {
            // Out-of-range reads return null instead of throwing; this bound is the real slot
            // count, while GetSlot checks DECK_SLOT_MAX.
            if( slots.Count() > index )
            {
                return slots[ index ];
            }
            return null;
        }
    }

    public int Length
    {
        get { return slots.Count; }
    }


    // 既存のやつからServer上の情報を流す
    public void Update( bsNetDeckData src )
    {
        // Each server entry is routed to the slot at list position disk_no, so positions must line
        // up with disk numbers.
        IOrderedEnumerable<bsNetDeckSetChara> data = src.deck_set.OrderBy(s => s.disk_no);
        foreach(bsNetDeckSetChara s in data)
        {
            gdSlot sl = GetSlot( (ushort)s.disk_no );
            sl.Update( s );
        }
    }

    private static bool isValidIndex( ushort index )
    {
        // Joker(idx:0)も含めた範囲
        return( index >= 0 && index < DECK_SLOT_MAX ); 
    }

    public bool isLocked( ushort index )
    {
        if( !isValidIndex( index ) )
        {
            return false;
        }
        return slots[ index ].locked;
    }

    public bool isLocked( string name )
    {
        // Name lookups go through SlotName, and an unknown name reports the slot as unlocked.
        int s_index = SlotName.IndexOf( name );
        if( s_index == -1 )
        {
            return false;
        }
        return slots[ s_index ].locked;
    }


    public gdSlot GetSlot( ushort index )
    {
        if( !isValidIndex( index ) )
        {
            return null;
        }
        return slots[ index ];
    }

    public gdSlot GetSlot( string name )
    {
        int s_index = SlotName.IndexOf( name );
        if( s_index == -1 )
        {
            return null;
        }
        return slots[ s_index ];
    }

    // 最低限のことだけしてる、serverへの配慮は別途。
    public void SetChara( ushort index, long chara_id )
    {
        if( !isValidIndex( index ) )
        {
            return;
        }
        // The character is resolved by id from the user's character data; an out-of-range index is
        // ignored without notice.
        slots[ index ].Chara = bsSingleton<gdUserData>.Instance.Character.GetCharacter( chara_id );
    }

    // 上と同じく最低限のことだけ。
    public void UnsetChara( ushort index )
    {
        if( !isValidIndex( index ) )
        {
            return;
        }
        slots[ index ].UnsetChara();
    }

    public List<gdSlot> GetSlots()
    {
        // Returns the live list, so callers that change it change this deck.
        return slots;
    }

    // メンバーが参照型しか無いのでこれで通用すると思うけど、一応…。
    public gdDeckSlots Clone()
    {
        return new gdDeckSlots( this );
    }

    public List<gdSlot> SlotsClone()
    {
        // Each slot is copied through gdSlot.Clone into a new list.
        return slots.Select( sl => sl.Clone() ).ToList();
    }

    public void SlotUnseal( ushort index )
    {
        if( !isValidIndex( index ) )
        {
            return;
        }
        slots[ index ].Unseal();
    }
}
