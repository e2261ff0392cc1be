/*
 * Named int ids for CardAINoWeightChangeTable, from NULL as 0 to CARDAINOWEIGHTCHG_003 as 4, with
 * a MAX that uses the master data count when available.
 */
using UnityEngine;
using Table;

namespace Table{
public sealed class eCardAINoWeightChangeTable
{
	public eCardAINoWeightChangeTable (){}

	//　属性：NULL
	public static int NULL
	{
		get { return 0; }
	}

	//　属性：CARDAINOWEIGHTCHG_000
	public static int CARDAINOWEIGHTCHG_000
	{
		get { return 1; }
	}

	//　属性：CARDAINOWEIGHTCHG_001
	public static int CARDAINOWEIGHTCHG_001
	{
		get { return 2; }
	}

	//　属性：CARDAINOWEIGHTCHG_002
	public static int CARDAINOWEIGHTCHG_002
	{
		get { return 3; }
	}

	//　属性：CARDAINOWEIGHTCHG_003
	public static int CARDAINOWEIGHTCHG_003
	{
		get { return 4; }
	}

    /// <summary>
    /// 定数の最大を取得.
    /// DBを使用できる場合はDB値から取得.
    /// </summary>
    public static int MAX
    {
        get{
            int count = 0;
            gdMasterParamList paramList = gdMasterData.GetParamList<CardAINoWeightChangeTable.Data>();
            // DB値がnullの場合はenum値を戻す
            if( paramList == null  ){
                // Ids 0 to 4 make five values, so the fallback MAX is 5.
                count = 5;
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
