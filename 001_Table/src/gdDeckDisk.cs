/*
 * Holds one owned deck disk: its level, exp, hp and three skill levels, the master table row it
 * was built from, and a gdDeckSlots with its slot contents. Instances come from master data for
 * new users, from a server deck record, or as a copy of another disk. Update and UpdateDisk
 * refresh them from later server replies. RequestData turns the slots back into request entries.
 * The server numbers skill levels 1 to 3, while this class stores them as skill_level0 to
 * skill_level2.
 */
using System.Collections.Generic;
using Table;

#pragma warning disable 0169

/**
 *	デッキディスクそのものを表すクラス
 */
public class gdDeckDisk
{
    public long id;
    public int level;
    public long exp;
    public int hp;
    public int skill_level0;
    public int skill_level1;
    public int skill_level2;
    public long insert_date;
    public long update_date;

    [UnityEngine.SerializeField]
    private Table.DeckDiskTable.Param master;
    public gdDeckSlots slots;
    /// <summary>
    /// Only the copy constructor assigns these two, so a disk built any other way keeps 999999 and
    /// 0.5.
    /// </summary>
    private long nextExp = 999999;
    private float nextPercentage = 0.5f;

    // 新規ユーザー用にマスタデータから作る
    public gdDeckDisk( Table.DeckDiskTable.Param diskMaster, int master_id, long localId)
    {
        // Slots are built from master_id, which can differ from diskMaster.selfId; the next
        // constructor uses selfId instead.
        id = localId;
        level = 1;
        exp = 0;                    // 本来は次のレベルに行くのに必要な残りのexp
        // A new disk starts at level 1 with the master's minimum hp and every skill at level 1.
        hp = diskMaster.min_hp;
        skill_level0 = 1;
        skill_level1 = 1;
        skill_level2 = 1;
        insert_date = 0;
        update_date = 0;

        master = diskMaster;
        slots = new gdDeckSlots( master_id );
    }

	// 新規ユーザーログイン時
	public gdDeckDisk( Table.DeckDiskTable.Param diskMaster, long localId )
    {
        id = localId;
        level = 1;
        exp = 0;                    // 本来は次のレベルに行くのに必要な残りのexp
        hp = diskMaster.min_hp;
        skill_level0 = 1;
        skill_level1 = 1;
        skill_level2 = 1;
        insert_date = 0;
        update_date = 0;

        master = diskMaster;
        slots = new gdDeckSlots( diskMaster.selfId );
    }

    // dictionaryとかから楽にclone的なことをするとき用
    public gdDeckDisk(gdDeckDisk src)
    {
        id = src.id;
        level = src.level;
        exp = src.exp;
        hp = src.hp;
        skill_level0 = src.skill_level0;
        skill_level1 = src.skill_level1;
        skill_level2 = src.skill_level2;
        insert_date = src.insert_date;
        update_date = src.update_date;

        // The master row reference is shared with the source, while the slots get their own
        // gdDeckSlots through its copy constructor.
        master = src.Master;
        nextExp = src.NextExp;
        nextPercentage = src.NextPercentage;
        slots = new gdDeckSlots( src.slots );
    }

    // Server上のデータをもとにClientの情報を作る
    public gdDeckDisk(bsNetDeckData src)
    {
        id = src.user_deck_disk_id;
        level = src.level;
        exp = src.exp;
        hp = src.hp;
        // Server skill_level1..3 shift down to the zero-based fields, e.g. skill_level2 from the
        // server lands in skill_level1.
        skill_level0 = src.skill_level1;
        skill_level1 = src.skill_level2;
        skill_level2 = src.skill_level3;
        // The master row is looked up by deck_disk_id in the table singleton, and the slots are
        // rebuilt from the same server record.
        master = bsSingleton<gdTable>.Instance.DeckDisk.Item( src.deck_disk_id );

        slots = new gdDeckSlots( src );
    }

    /// <summary>
    /// デッキスキルの数 0:無効
    /// </summary>
    public static int DECK_SKILL_COUNT = 3;

    public Table.DeckDiskTable.Param Master{ get{ return master; } }

    public string name { get{ return master.name_id.ToString(); } }
    public int    rarity { get{ return master.rarity; } }
    public int    maxLevel { get{ return master.max_level; } }
    public long   NextExp { get{ return nextExp; } }
    public float  NextPercentage { get{ return nextPercentage; } }

    public int GetSkillId( int idx )
    {
        // Index 0 to 2 maps to the master's deck_skill_id1 to deck_skill_id3; any other index
        // gives eDeckSkillTable.NULL.
        switch( idx )
        {
        case 0: return master.deck_skill_id1;
        case 1: return master.deck_skill_id2;
        case 2: return master.deck_skill_id3;
        default: return Table.eDeckSkillTable.NULL;
        }
    }

    // こっちは今はUserDataから取れる確定で3つ取れるから配列にしてる
    public int GetSkillLevel( int idx )
    {
        switch( idx )
        {
        case 0: return skill_level0;
        case 1: return skill_level1;
        case 2: return skill_level2;
        // An out-of-range index gives level 0 rather than throwing.
        default: return 0;
        }
    }

    public void Update( bsNetDeckData src )
    {
        // Replaces id, stats and master from the server record, then lets the existing slots
        // update in place, so the gdDeckSlots object itself is kept.
        id = src.user_deck_disk_id;
        level = src.level;
        exp = src.exp;
        hp = src.hp;
        skill_level0 = src.skill_level1;
        skill_level1 = src.skill_level2;
        skill_level2 = src.skill_level3;
        master = bsSingleton<gdTable>.Instance.DeckDisk.Item( src.deck_disk_id );

        slots.Update( src );
    }

    // とくにスロットを更新する必要がない時用の簡易版
    public void UpdateDisk( bsNetDeckDisk src )
    {
        // Only stats and skill levels change; id, master and slots stay as they are.
        level = src.level;
        exp = src.exp;
        hp = src.hp;
        skill_level0 = src.skill_level1;
        skill_level1 = src.skill_level2;
        skill_level2 = src.skill_level3;
    }

    // 通信用のデータを返す
    public List<bsReqDeckSet> RequestData()
    {
        // There is one entry per slot in list order, the joker slot included when present, pairing
        // the slot idx with its character id.
        List<bsReqDeckSet> ret = new List<bsReqDeckSet>();
        List<gdSlot> sls = slots.GetSlots();
        foreach( gdSlot sl in sls )
        {
            bsReqDeckSet r = new bsReqDeckSet();
            r.disk_no      = sl.idx;
            r.user_chara_id = sl.CharaId;
            ret.Add( r );
        }

        return ret;
    }

    // thisとsrcのidは異なることを保証してもらう
    public gdDeckDisk Clone()
    {
        // The copy keeps the same id as this disk.
        return new gdDeckDisk( this );
    }
};
