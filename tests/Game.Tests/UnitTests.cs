using System.Linq;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>Jobs 9-11: the unit list, enhancement, evolution, sale and favourites, from the home view's footer.</summary>
	public class UnitTests
	{
		/// <summary>A new user whose units are the server's seed plus the given ones (chara_id, level), at the unit top.</summary>
		static UIUnitTopList StartAtUnitTop(params int[][] extra)
		{
			Fresh.StartTitle(Fresh.NewDir());
			long id = 1101;
			foreach (int[] u in extra)
				Server.State.Charas.Add(new JsonObject { ["user_chara_id"] = id++, ["chara_id"] = u[0], ["level"] = u[1], ["max_level"] = 40, ["exp"] = 0, ["hp"] = 100, ["attack"] = 50, ["defence"] = 50, ["luck"] = 10, ["ex_count"] = 0, ["skill_level"] = 1, ["favorite_flg"] = 0 });
			Assert.True(Program.RunToHome(Program.FrameBudget));
			Assert.True(Program.Tap(Object.FindObjectOfType<UIFooter>().gameObject, "footer_btn/btn_02"));
			UnitSteps.WaitView<UIUnitTopView>();
			return UnitSteps.WaitFor<UIUnitTopList>(l => l.gameObject.activeInHierarchy);
		}

		/// <summary>Taps the unit top's menu button of the given ButtonMenu sort number (1 list, 2 enhance, 3 evolution, 4 deck edit).</summary>
		static void Menu(UIUnitTopList top, int sort)
		{
			Assert.True(Program.Tap(top.gameObject, string.Format("list_scroll/scrollview/uigrid/menu_btn_parts{0:D2}", sort)));
		}

		[Fact]
		public void SortingTheUnitListByLevelOrdersIt()
		{
			Menu(StartAtUnitTop(new[] { 4, 12 }, new[] { 5, 7 }), 1);
			UnitSteps.WaitView<UIUnitListView>();
			UIUnitListSubtitle subtitle = UnitSteps.WaitFor<UIUnitListSubtitle>(s => s.gameObject.activeInHierarchy && s.unitList != null);
			Assert.True(Program.Tap(subtitle.gameObject, "sub_title_win00/btn_00"));
			UIUnitListSortMenu sort = UnitSteps.WaitFor<UIUnitListSortMenu>();
			// Level is the eighth sort (UIUnitListSortMenu.Filter.Sort.Level); the order stays descending.
			Assert.True(Program.Tap(sort.gameObject, "sort_dialog_00/group_sort/uigrid_sort_00/btn_07"));
			Assert.True(Program.Tap(sort.gameObject, "sort_dialog_00/btn_dialog_r"));
			StandIn.RunUntil(() => false, 30);

			int[] levels = subtitle.unitList.dataList.Where(d => d != null && d.chara != null).Select(d => d.chara.level).ToArray();
			Assert.Equal(new[] { 12, 7, 1, 1 }, levels);
			Assert.Equal(UIUnitListSortMenu.Filter.Sort.Level, subtitle.filter.sort);
		}
	}
}
