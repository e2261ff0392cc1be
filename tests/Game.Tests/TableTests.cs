using System.Collections.Generic;
using System.Linq;
using Table;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class TableTests
	{
		[Fact]
		public void ResidentTableLoadsFromResources()
		{
			// As gdTable.CreateTable does for a resident table: Resources.Load(path) as T, then CopyFromLocal.
			var name = Resources.Load("Table/NameTable") as NameTable;
			name.CopyFromLocal();

			Assert.Equal("Unit", name.Item(eNameTable.PG_UNIT).name);
			Assert.Equal("Item\nList", name[eNameTable.PG_ITEM].name);	// ▼ is the line break
			Assert.Null(name.Item(name.EnumerateNum().Count()));
		}

		[Fact]
		public void DownloadedTableFillsFromMasterData()
		{
			bsSingleton<gdTable>.CreateInstance();
			bsSingleton<gdTable>.Instance.CreateDownload();
			gdMasterData.Clear();

			// gdMasterData.Update stores the rows by selfId and calls PlayerRankTable.CopyFromGDMasterStatic.
			gdMasterData.Update(new List<PlayerRankTable.Data> {
				new PlayerRankTable.Data { selfId = 1, level = 1, exp = 0, cost_max = 20 },
				new PlayerRankTable.Data { selfId = 3, level = 3, exp = 250, cost_max = 30 },
			});

			var rank = bsSingleton<gdTable>.Instance.PlayerRank;
			Assert.Equal(4, rank.Count());	// one slot per id up to the highest
			Assert.Equal(30, rank.EnumerateNum().First(v => v.level == 3).cost_max);
			Assert.Equal(1, rank.Item(2).delete_flg);	// a missing id is a deleted placeholder
			Assert.Equal(1, rank.Item(0).delete_flg);
			Assert.Equal(370, eCharaTable.MAX);	// no CharaTable in master data: the fixed fallback
		}
	}
}
