/*
 * Wraps one world table row and builds its areas from area table rows whose world_id matches it. A
 * null row gives a placeholder with one null-master area; IsOpen is true when any area is open.
 */
using System.Collections.Generic;
using UniLinq;

public class gdOutGameWorldData
{
	public gdOutGameWorldData( Table.WorldTable.Param param )
	{
		Master = param;

		if ( Master == null )
		{
			Area = new List<gdOutGameAreaData>();
			Area.Add( new gdOutGameAreaData( null ) );
		}
		else
		{
			Area = bsSingleton<gdTable>.Instance.Area.EnumerateNum().Where( v => v.world_id == Master.selfId ).Select( v => new gdOutGameAreaData( v ) ).ToList();
		}
	}

	public bool IsOpen
	{
		get { return Area.Any( v => v.IsOpen ); }
	}

	public Table.WorldTable.Param Master
	{
		get;
		private set;
	}

	public List<gdOutGameAreaData> Area
	{
		get;
		private set;
	}
}
