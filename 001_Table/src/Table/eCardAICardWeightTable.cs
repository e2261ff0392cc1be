/*
 * Named int ids for CardAICardWeightTable, running from NULL as 0 up to CARDAICARDWEIGHTTABLE_006
 * as 7, plus a MAX that prefers the master data's count.
 */
using UnityEngine;
using Table;

namespace Table{
public sealed class eCardAICardWeightTable
{
	public eCardAICardWeightTable (){}

	//　属性：NULL
	public static int NULL
	{
		get { return 0; }
	}

	//　属性：CARDAICARDWEIGHTTABLE_000
	public static int CARDAICARDWEIGHTTABLE_000
	{
		get { return 1; }
	}

	//　属性：CARDAICARDWEIGHTTABLE_001
	public static int CARDAICARDWEIGHTTABLE_001
	{
		get { return 2; }
	}

	//　属性：CARDAICARDWEIGHTTABLE_002
	public static int CARDAICARDWEIGHTTABLE_002
	{
		get { return 3; }
	}

	//　属性：CARDAICARDWEIGHTTABLE_003
	public static int CARDAICARDWEIGHTTABLE_003
	{
		get { return 4; }
	}

	//　属性：CARDAICARDWEIGHTTABLE_004
	public static int CARDAICARDWEIGHTTABLE_004
	{
		get { return 5; }
	}

	//　属性：CARDAICARDWEIGHTTABLE_005
	public static int CARDAICARDWEIGHTTABLE_005
	{
		get { return 6; }
	}

	//　属性：CARDAICARDWEIGHTTABLE_006
	public static int CARDAICARDWEIGHTTABLE_006
	{
		get { return 7; }
	}

    /// <summary>
    /// 定数の最大を取得.
    /// DBを使用できる場合はDB値から取得.
    /// </summary>
    public static int MAX
    {
        get{
            int count = 0;
            gdMasterParamList paramList = gdMasterData.GetParamList<CardAICardWeightTable.Data>();
            // DB値がnullの場合はenum値を戻す
            if( paramList == null  ){
                // The fallback counts the constants listed here: 0 through 7 gives 8 values, so
                // MAX is one past the last id.
                count = 8;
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
