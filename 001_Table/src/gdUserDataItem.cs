/*
 * Tracks the player's items. gdItem pairs a master id with a held count and caches the matching
 * ItemTable row, reloading it whenever MasterId changes. gdUserDataItem keeps these in a
 * dictionary keyed by master id: AddItem adds to a count, SetItem overwrites it, and Update
 * replaces the whole set from a server list. Clear, or Update which calls it, must run before the
 * other members, since the dictionary is only created there.
 */
using System.Linq;
using System.Collections.Generic;

//! アイテム情報クラスt.
public class gdItem
{
    //! IDからマスターテーブルを取得するref.
    private int _masterId;
    //! 所持数.
    private int _count;
    //! アイテムマスター
    private Table.ItemTable.Param _master;
    //! マスターデータ
    public Table.ItemTable.Param Master { get { return _master; } }
    //! マスターID
	public int MasterId 
    {
        get { return _masterId; }
        set 
        { 
            _masterId = value; 
            UpdateMaster(); 
        } 
    }
    //! 所持数
	public int Count 
    {
        get { return _count; }
        set { _count = value; }
    }
    //! 初期化コンストラクタ.
    public gdItem(int masterId, int count)
    {
        _masterId = masterId;
        _count = count;
        UpdateMaster();
    }
    //! コンストラクタ.
    public gdItem(bsNetItem src)
    {
        _masterId = (int) src.item_id;
        _count = (int) src.item_count;
        UpdateMaster();
    }
    //! マスターデータの更新
    private void UpdateMaster()
    {
        // The master row is looked up from the table singleton by _masterId.
        _master = bsSingleton<gdTable>.Instance.Item.Item( _masterId );
    }
};

//! アイテム情報クラス
public class gdUserDataItem
{
    //! アイテムリスト.
    private Dictionary<int, gdItem> itemList;
    //! getter
    public Dictionary<int, gdItem> ItemList { get { return itemList; } }
    //! IEnumerable<gdItem>を返す
    public IEnumerable<gdItem> GetItemList()
    {
        return itemList.Values;
    }
    //! IEnumerable<gdItem>を返す
    public IEnumerable<gdItem> GetItemList(int category)
    {
		// Filters by the cached master row's category.
		return GetItemList().Where( v => v.Master.category == category );
    }
    //! gdItem(指定idのitemがない場合はデフォルトのものを返す)
    public gdItem Item(int master_id)
    {
        // Searches the values by MasterId; a missing item yields a new gdItem with count 0 that is
        // not stored in the list.
        return GetItemList().FirstOrDefault(v => v.MasterId == master_id) ?? new gdItem(master_id, 0);
    }
    //! アイテム追加
    public void AddItem(int masterId, int count)
    {
        gdItem item = null;
        if( itemList.TryGetValue( masterId, out item ) ) {
            // An existing entry gets the count added, e.g. 3 held plus 2 gives 5; a new id is
            // inserted with the given count.
            item.Count += count;
        } else {
            item = new gdItem( masterId, count );
            itemList.Add( masterId, item);
        }
    }
    //! アイテム設定
    public void SetItem(int masterId, int count)
    {
        gdItem item = null;
        if( itemList.TryGetValue( masterId, out item ) ) {
            item.Count = count;
        } else {
            item = new gdItem( masterId, count );
            itemList.Add( masterId, item);
        }
    }
    //! 情報クリア
    public void Clear()
    {
        itemList = new Dictionary<int, gdItem>();
    }
    //! 全アイテムを999個ずつ入れる
    public void InitFromMaster()
    {
        // Runs only on an empty list, so existing counts are never topped up.
        if( itemList.Count != 0 )
        {
            return;
        }

        foreach( Table.ItemTable.Param param in bsSingleton<gdTable>.Instance.Item.EnumerateNum() )
        {
            // NULL and OTHER categories are skipped, and every other item gets 999.
            if( param.category == Table.eItemTable_ItemCategory.NULL 
            ||  param.category == Table.eItemTable_ItemCategory.OTHER )
            {
                continue;
            }

            AddItem( param.selfId, 999 );
		}
    }

    //! 全アイテムを指定数入れる
    public void AddItem( List<bsNetItem> src )
    {
        // Entries with the same item_id are summed.
        src.ForEach( v => AddItem(v.item_id, v.item_count) );
    }

    //! アイテム情報を更新
    public void Update( List<bsNetItem> src )
    {
        // Everything held before is dropped; for duplicate ids in src the last count wins, because
        // SetItem overwrites.
        Clear();
        foreach( bsNetItem item in src )
        {
            SetItem( item.item_id, item.item_count );
        }
    }
};
