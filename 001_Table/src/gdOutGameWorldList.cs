/*
 * Holds the latest battle info and the world list that ListUpdate rebuilds. GetBattleData scans
 * every world, area and battle and returns the first battle with a matching master id, or null.
 */
using System.Collections.Generic;
using Table;
using UniLinq;

public class gdOutGameWorldList
{
	public gdOutGameWorldList()
	{
		World = new List<gdOutGameWorldData>();
	}

	public List<bsNetBattleInfo> BattleInfo
	{
		get;
		private set;
	}

	public List<gdOutGameWorldData> World
	{
		get;
		private set;
	}

	public void ListUpdate( List<bsNetBattleInfo> info )
	{
		BattleInfo = info;

		World.Clear();
		// Index 0 is a placeholder world from a null row; the table worlds with ids above NULL
		// follow it in table order.
		World.Add( new gdOutGameWorldData( null ) );

		// ワールド情報を登録する.
		World.AddRange(
			bsSingleton<gdTable>.Instance.World.EnumerateNum().Where( v => v.selfId > eWorldTable.NULL ).Select( v => new gdOutGameWorldData( v ) ).ToList()
			);
	}

	public gdOutGameBattleData GetBattleData( int master_id )
	{
		foreach ( var world in World )
		{
			foreach ( var area in world.Area )
			{
				foreach ( var battle in area.Battle )
				{
					if ( battle.Master.selfId == master_id )
					{
						return battle;
					}
				}
			}
		}

		return null;
	}
}
