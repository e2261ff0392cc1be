/*
 * Named int ids for card AI table entries, from NULL as 0 to CARDAITABLE_011 as 17. MAX returns
 * the master data's virtual count for CardAITable.Data when that list is available, and the
 * built-in count otherwise.
 */
using UnityEngine;
using Table;

namespace Table{
public sealed class eCardAITable
{
	public eCardAITable (){}

	//　属性：NULL
	public static int NULL
	{
		get { return 0; }
	}

	//　属性：PLAYER_AUTO
	public static int PLAYER_AUTO
	{
		get { return 1; }
	}

	//　属性：DEBUFF_STRONG
	public static int DEBUFF_STRONG
	{
		get { return 2; }
	}

	//　属性：DEBUFF_WEAK
	public static int DEBUFF_WEAK
	{
		get { return 3; }
	}

	//　属性：TUTORIAL
	public static int TUTORIAL
	{
		get { return 4; }
	}

	//　属性：CARDAITABLE_000
	public static int CARDAITABLE_000
	{
		get { return 5; }
	}

	//　属性：CARDAITABLE_001
	public static int CARDAITABLE_001
	{
		get { return 6; }
	}

	//　属性：CARDAITABLE_002
	public static int CARDAITABLE_002
	{
		get { return 7; }
	}

	//　属性：CARDAITABLE_003
	public static int CARDAITABLE_003
	{
		get { return 8; }
	}

	//　属性：CARDAITABLE_004
	public static int CARDAITABLE_004
	{
		get { return 9; }
	}

	//　属性：CARDAITABLE_005
	public static int CARDAITABLE_005
	{
		get { return 10; }
	}

	//　属性：CARDAITABLE_006
	public static int CARDAITABLE_006
	{
		get { return 11; }
	}

	//　属性：CARDAITABLE_007
	public static int CARDAITABLE_007
	{
		get { return 12; }
	}

	//　属性：CARDAITABLE_008
	public static int CARDAITABLE_008
	{
		get { return 13; }
	}

	//　属性：CARDAITABLE_009
	public static int CARDAITABLE_009
	{
		get { return 14; }
	}

	//　属性：NPC
	public static int NPC
	{
		// The numbering follows declaration order, not name order: NPC is 15, between
		// CARDAITABLE_009 as 14 and CARDAITABLE_010 as 16.
		get { return 15; }
	}

	//　属性：CARDAITABLE_010
	public static int CARDAITABLE_010
	{
		get { return 16; }
	}

	//　属性：CARDAITABLE_011
	public static int CARDAITABLE_011
	{
		get { return 17; }
	}

    /// <summary>
    /// 定数の最大を取得.
    /// DBを使用できる場合はDB値から取得.
    /// </summary>
    public static int MAX
    {
        get{
            int count = 0;
            gdMasterParamList paramList = gdMasterData.GetParamList<CardAITable.Data>();
            // DB値がnullの場合はenum値を戻す
            if( paramList == null  ){
                // Ids 0 through 17 give 18 values, so the fallback is one past CARDAITABLE_011.
                count = 18;
            // DB使用可能な場合
            }else{
                // gdMasterの仮想カウントを使用.
                count = paramList.VirtualCount();
            }
            return count;
        }
    }
}
}
