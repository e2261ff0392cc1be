/*
 * Keeps the player's deck disks in two views, a dictionary by user disk id and a list rebuilt from
 * it, plus the formations, each pairing a position with a disk. The selected formation index is
 * stored in a small local file and read back in the constructor. Callers that pass no formation,
 * or one out of range, get the selected one through FormationIndex. Editing goes through a buffer:
 * StartEditMode copies the formations, ApplyEditResult copies them back and RevertEditBuffer drops
 * them. Server replies refresh disks and formations through UpdateDeckDisk, UpdateDeckData and
 * Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Table;
using System.IO;

[Serializable]
public class gdUserDataDeckDisk
{

    /// <summary>
    /// Saved to and loaded from LocalCachePath by bsSaveLoad to remember the selected formation.
    /// </summary>
    public class FormInfo
    {
        public int idx;
    }

    /// <summary>
    /// 編成中のディスク
    /// </summary>
    public Dictionary<long, gdDeckDisk> DeckDisk {get; private set;}

    /// <summary>
    /// Listデータ
    /// </summary>
    public List<gdDeckDisk> DeckDiskList { get; private set; }

    /// <summary>
    /// 最大所持数
    /// </summary>
    public int DeckDiskMax{ get; set; } 

    /// <summary>
    /// 編成情報
    /// </summary>
    public List<gdDeckFormation> DeckFormation {get; set;}

    private int _formIdx = 0;
    /// <summary>
    /// Every assignment writes the value to the local file straight away.
    /// </summary>
    public int FormIdx 
    {
        get { return _formIdx; }
        set {
            _formIdx = value;
            SaveFormInfo();
        }
    }

    /// <summary>
    /// 編成編集前バッファ
    /// </summary>
    private List<gdDeckFormation> DeckEditBuffer {get; set;}

    public gdUserDataDeckDisk ()
    {
        DeckDisk = null;
        DeckDiskMax = 10;

        // LoadFormInfo runs before Clear, and Clear leaves the formation index alone, so the
        // loaded value survives.
        LoadFormInfo();
        Clear();
    }

    private static string LocalCachePath
    {
        // The path sits under the app's persistent data folder and is kept apart per
        // bsNetDefine.ENV.
        get{ return UnityEngine.Application.persistentDataPath + "/data/" + bsNetDefine.ENV + "/.form"; }
    }

    public void Clear()
    {
        DeckDisk        = new Dictionary<long, gdDeckDisk>();
        DeckDiskList    = new List<gdDeckDisk>();
        DeckFormation   = new List<gdDeckFormation>();
        DeckEditBuffer  = new List<gdDeckFormation>();
    }

    public void SaveFormInfo()
    {
        FormInfo data = new FormInfo()
            { 
                idx = FormIdx
            };
        bsSaveLoad.Save( data, LocalCachePath );
    }

    // ロード
    private void LoadFormInfo()
    {
        // A missing or unreadable file leaves the index at 0.
        if( File.Exists(LocalCachePath) == false )
        {
            NativeLog.nPrintI("<color=blue>.form not found.</color>");
            return;
        }

        FormInfo data = null;
        if( bsSaveLoad.Load( out data, LocalCachePath ) == false )
        {
            NativeLog.nPrintI("<color=blue>.form Load failed.</color>");
            return;
        }
        // The backing field is set directly, so loading does not trigger another save through the
        // FormIdx setter.
        _formIdx = data.idx;
    }

    // cacheデータの削除はbsDataで行う
    // Deckのデータをマスターデータから作る時用
    [System.Diagnostics.Conditional("LocalDebug")]
    public  void InitDeckFormation()
    {
        List<int> list = Enumerable.Range( 1, bsSingleton<gdTable>.Instance.DeckDisk.Count()-1 ).ToList();

        int nextChara = 300;
        for(int f_idx=0; f_idx<gdDeckFormation.Max; f_idx++){
            // Formation f_idx takes the disk stored under key f_idx + 2, so keys 2 to 6 must exist
            // in DeckDisk.
            gdDeckDisk disk = this.DeckDisk[ f_idx + 2 ];
            gdDeckFormation d = new gdDeckFormation( f_idx, disk );

            ushort i;
            // Every slot but the last gets the next consecutive character id; with 15 slots,
            // formation 0 gets 300 to 313 and formation 1 starts at 314.
            for(i=0; i<d._disk.slots.Length-1; i++ )
				d._disk.slots.SetChara( i, nextChara++ );

			this.DeckFormation.Add( d ); // localのキャッシュに保存
		}
		List<long> setting = new List<long>() {
            (long) eCharaTable.CHARA_0272, //「魂魄妖夢」
            (long) eCharaTable.CHARA_0271, //「十六夜咲夜」
            (long) eCharaTable.CHARA_0304, //「はたて」
            (long) eCharaTable.CHARA_0306, //「射命丸文」
            (long) eCharaTable.CHARA_0269, //「博麗霊夢」
            (long) eCharaTable.CHARA_0270, //「霧雨魔理沙」
            (long) eCharaTable.CHARA_0367, //「まかねくま」
            (long) eCharaTable.CHARA_0368, //「けーねくま」
            (long) eCharaTable.CHARA_0303, //「霊烏路空」
            (long) eCharaTable.CHARA_0253, //「清蘭」
            (long) eCharaTable.CHARA_0305, //「古明地こいし
            (long) eCharaTable.CHARA_0254, //「リリーホワイト」
            (long) eCharaTable.CHARA_0361, //「きめぇ丸」
            (long) eCharaTable.CHARA_0362, //「うどんげ」
        };
        // The first formation's first 14 slots are then overwritten with the listed characters,
        // each id reduced by one.
        gdDeckDisk firstDisk = GetDisk(0);
        ushort index = 0;
        foreach( long charaId in setting )
        {
            firstDisk.slots.SetChara( index++, charaId - 1 );
        }
    }

    [System.Diagnostics.Conditional("LocalDebug")]
	public void InitFromMaster( List<int> list )
	{
		foreach(int id in list){
			Table.DeckDiskTable table = bsSingleton<gdTable>.Instance.DeckDisk;
			Table.DeckDiskTable.Param master = table.Item( id );
            // Local ids count up from the current dictionary size, e.g. the first disk added to an
            // empty dictionary gets id 1.
            gdDeckDisk disk = new gdDeckDisk( master, id, (int)(this.DeckDisk.Count()+1) );
			
			// A duplicate id is logged and skipped rather than ending the loop.
			try {
            	this.DeckDisk.Add( disk.id, disk );
			} catch(Exception ) {
				UnityEngine.Debug.LogError( "disk_id already exists :" + disk.id );
			}
		}

		UpdateDeckDiskList();
	}

    /// <summary>
    /// 編成Indexの整合性を確認
    /// </summary>
    /// <param name="idx"> 処理に続けるIndex</param>
    /// <returns>損整合性を確認した有効なIndex</returns>
    public int FormationIndex( int idx )
    {
        // almost unnecessary
        return (idx >= 0 && idx < gdDeckFormation.Max) ? idx : FormIdx;
    }

    // 指定されたスロットにキャラクターを設定する
    public void SetCharacter( ushort idx, long charaId, int formation = -1 )
    {
        // Any formation outside 0 to Max-1, the default -1 included, falls back to FormIdx; with
        // Max 5, both -1 and 5 use the selected formation.
        formation = FormationIndex(formation);
        DeckFormation[ formation ]._disk.slots.SetChara( idx, charaId );
    }

    // 指定されたスロットからキャラクターを外す
    public void UnsetCharacter( ushort idx, int formation = -1 )
    {
        formation = FormationIndex( formation );
        DeckFormation[ formation ]._disk.slots.UnsetChara( idx );
    }

    // 名前を指定してデータを取得する
    public gdSlot GetCharacter( string slot, int formation=-1 )
    {
        formation = FormationIndex( formation );
        return DeckFormation[ formation ]._disk.slots.GetSlot( slot );
    }

    public gdCharacter GetCharaData( sbyte idx, int formation = -1 )
    {
        formation = FormationIndex( formation );
        gdCharacter ret = null;
        // A locked slot yields null instead of its character.
        gdSlot sl = DeckFormation[ formation ]._disk.slots[ (ushort)idx ];
        if( !sl.locked )
        {
            ret = sl.Chara;
        }

        return ret;
    }

    public gdDeckDisk GetDisk( int formation=-1 )
    {
        formation = FormationIndex( formation );
        return DeckFormation[ formation ]._disk;
    }

    public gdDeckDisk GetDiskData( long id )
    {
        gdDeckDisk ret = null;
        // An unknown id returns null.
        DeckDisk.TryGetValue( id, out ret );
        return ret;
    }

    public List<gdSlot> GetSlots( int formation = -1 )
    {
        formation = FormationIndex( formation );
        return DeckFormation[ formation ]._disk.slots.GetSlots();
    }

    public List<gdSlot> GetSlots( long id )
    {
        List<gdSlot> ret = new List<gdSlot>();
        gdDeckDisk d = null;
        // An unknown id returns a new empty list; a known one returns that disk's live slot list.
        if( DeckDisk.TryGetValue( id, out d ) )
        {
            ret = d.slots.GetSlots();    
        }

        return ret;
    }

    // ディスクシーンで編集モードに入った時のみ呼ぶ前提
    public List<gdDeckFormation> StartEditMode()
    {
        // While isDirtyBuffer is set, the buffer from the earlier call is handed back unchanged,
        // so pending edits are kept; otherwise it is refilled with fresh clones of every
        // formation.
        if( isDirtyBuffer )
        {
            return DeckEditBuffer;
        }

        DeckEditBuffer.Clear();
        foreach(gdDeckFormation d in DeckFormation)
        {
            DeckEditBuffer.Add( d.Clone() );
        }

        return DeckEditBuffer;
    }

    public bool isDirtyBuffer = false;
    public bool ApplyEditResult()
    {
        try {
            // An empty buffer, as after RevertEditBuffer, is reported and leaves the formations
            // untouched.
            if( DeckEditBuffer.Count <= 0 )
            {
                NativeLog.nPrintE( "#METHOD# Failed. \"DeckEditBuffer\" empty." );
                return false;
            }
            DeckFormation.Clear();
            foreach( gdDeckFormation d in DeckEditBuffer )
            {
                // Formations are cloned again, so the live formations and the buffer do not share
                // disk objects afterwards.
                DeckFormation.Add( d.Clone() );
            }

            isDirtyBuffer = false;
            return true;
        } catch( Exception e )
        {
            NativeLog.nPrintE( e.Message + "\n" + e.StackTrace );
            return false;
        }
    }

    // ディスク編成シーンで何もせずEXITすると、ここ呼ばないと無限ループになる
    public void RevertEditBuffer()
    {
        DeckEditBuffer.Clear();
        isDirtyBuffer = false;
    }
    
    // DeckSlotsから直接Unsealできないのでラップ。
    public void SlotUnseal(long diskMasterId, ushort slotIdx)
    {
         // The owned disk is found by master id in DeckDiskList. Every live and buffered formation
         // whose disk has that master id is unsealed too, since those can hold their own disk
         // objects.
         gdDeckDisk gd = DeckDiskList.FirstOrDefault(v => v.Master.selfId == diskMasterId);
         gd.slots.SlotUnseal(  slotIdx );
         
         System.Action<gdDeckFormation> updateSlot = v =>
         {
             if( v._disk.Master.selfId == diskMasterId )
             {
                v._disk.slots.SlotUnseal(  slotIdx );
             }
         };
         DeckFormation.ForEach( updateSlot );
         if( DeckEditBuffer.Count != 0 )
         {
             DeckEditBuffer.ForEach( updateSlot );
         }
    }

    // Listデータの更新
    // DeckDiskに変化があった場合は必ず更新処理を行う
    private void UpdateDeckDiskList()
    {
        // The list is a new copy of the dictionary values, so it must be rebuilt after each
        // dictionary change to stay in step.
        DeckDiskList = new List<gdDeckDisk>(DeckDisk.Values);
    }
    
    // サーバーから指定のdisk情報を持ってきた時用に
    // ただしDeckFormationの編成に含まれているものに対してはClientで変更をかけており、
    // その情報は含まれていないので、サーバーに送ったデータを維持して上書きする。
    // 完全にreplace出来ると楽なんですけどねえ…。
    public void UpdateDeckDisk( List<bsNetDeckData> list )
    {
        // The dictionary is emptied and refilled from the server list, so disks missing from the
        // list disappear locally.
        DeckDisk.Clear();
        foreach( bsNetDeckData data in list )
        {
            gdDeckDisk d = new gdDeckDisk( data );

            DeckDisk[ data.user_deck_disk_id ] = d;

            // DeckFormation側の参照も新しいものにしておく。
            foreach(gdDeckFormation v in DeckFormation)
            {
                if( v._disk.id == data.user_deck_disk_id )
                {
                    // The slots are copied before the server update, then each slot's character is
                    // put back by idx, so client-side placements win over the server's.
                    gdDeckSlots tmp = v._disk.slots.Clone();
                    v._disk.Update( data );
                    // 前情報を上書き
                    foreach( gdSlot s in tmp.GetSlots() )
                    {
                        v._disk.slots[ (ushort)s.idx ].Chara = s.Chara;
                    }
                }
            }
        }

        UpdateDeckDiskList();
    }

    public void UpdateDeckData( List<bsNetDeckData> list )
    {
        DeckFormation.Clear();

        foreach( bsNetDeckData data in list )
        {
            // Server deck_no is 1-based, e.g. deck_no 1 becomes formation 0, matching the +1 in
            // gdDeckFormation.RequestData.
            gdDeckFormation d = new gdDeckFormation( data.deck_no-1, new gdDeckDisk( data ) );
            DeckFormation.Add( d );
        }
        foreach( gdDeckFormation disk in DeckFormation )
		{
			// An empty slot 0 gets the first entry of the user's character dictionary.
			if( disk._disk.slots[0].Chara == null )
            {
				disk._disk.slots[0].Chara = bsSingleton<gdUserData>.Instance.Character.Character.First().Value;
            }
        }

        UpdateDeckDiskList();
    }

    // 任意のdeck_set単体を更新する用
    public void Update( bsNetDeckDisk src )
    {
        gdDeckDisk tmpDisk = null;
        // Throws when the disk id is not held locally.
        if( !DeckDisk.TryGetValue( src.user_deck_disk_id, out tmpDisk ) )
        {
            throw new Exception( "<color=red> deck_disk not found in local. </color>" );
        }
        tmpDisk.UpdateDisk( src );

		// 編成中のものを上書きするためにもう一度更新処理をする
		foreach(gdDeckFormation f in DeckFormation)
        {
            // Formation disks with the same id are updated too, since they can be separate objects
            // from the dictionary entry; their slots are left alone.
            if( f._disk.id == src.user_deck_disk_id )
            {
                f._disk.UpdateDisk( src );
            }
		}
    }
};
