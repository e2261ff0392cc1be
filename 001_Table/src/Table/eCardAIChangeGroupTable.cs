/*
 * Named int ids 0 to 2 for the change-group table.
 */
using UnityEngine;
using Table;

namespace Table{
public sealed class eCardAIChangeGroupTable
{
	public eCardAIChangeGroupTable (){}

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

	//　属性：CARDAICHGGROUP_000
	public static int CARDAICHGGROUP_000
	{
		get { return 2; }
	}

    /// <summary>
    /// 定数の最大を取得.
    /// </summary>
    public static int MAX
    {
        get{
            int count = 0;
            // Always 3, one past the last id; no master data is consulted.
            count = 3;
            return count;
        }
    }
}
}
