using System.Linq;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>Jobs 9-12: the unit list, enhancement, evolution, sale, favourites and deck edit, from the home view's footer.</summary>
	public class UnitTests
	{
		/// <summary>A new user whose units are the server's seed plus the given ones (chara_id, level), at the unit top.</summary>
		static UIUnitTopList StartAtUnitTop(params int[][] extra)
		{
			Fresh.StartTitle(Fresh.NewDir());
			long id = 1101;
			foreach (int[] u in extra)
				Server.State.Charas.Add(new JsonObject { ["user_chara_id"] = id++, ["chara_id"] = u[0], ["level"] = u[1], ["max_level"] = 40, ["exp"] = 0, ["hp"] = 100, ["attack"] = 50, ["defence"] = 50, ["luck"] = 10, ["ex_count"] = 0, ["skill_level"] = 1, ["favorite_flg"] = 0 });
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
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

		/// <summary>The unit list's icon of the given unit (the list shows every unit: 4 per test at most).</summary>
		static UIUnitListIcon Icon(UIUnitList list, long userCharaId)
		{
			UIUnitListIcon icon = list.iconList.FirstOrDefault(i => i.CharaData != null && i.CharaData.id == userCharaId);
			Assert.True(icon != null, "no icon of unit " + userCharaId);
			return icon;
		}

		static UIUnitListSale OpenUnitList(params int[][] extra)
		{
			Menu(StartAtUnitTop(extra), 1);
			UnitSteps.WaitView<UIUnitListView>();
			return UnitSteps.WaitFor<UIUnitListSale>(l => l.gameObject.activeInHierarchy);
		}

		/// <summary>The bottom menu's sale button, then the given units, then "decide" and "yes".</summary>
		static void Sell(UIUnitListSale list, params long[] ids)
		{
			UIUnitListSaleBottomMenu menu = Object.FindObjectOfType<UIUnitListSaleBottomMenu>();
			Assert.True(Program.Tap(menu.gameObject, "menu_win_set00/btn_00"));
			StandIn.RunUntil(() => false, 10);
			foreach (long id in ids) Assert.True(UICamera.Tap(Icon(list, id).gameObject));
			StandIn.RunUntil(() => false, 5);
			Program.Tap(menu.gameObject, "menu_win_set01/btn_set01/btn_02");
		}

		[Fact]
		public void SaleOfTwoUnitsRaisesTheMoney()
		{
			// Units 1101 (chara 4, level 1: sells for 100) and 1102 (chara 5, level 3: 200 + 10 * 2).
			UIUnitListSale list = OpenUnitList(new[] { 4, 1 }, new[] { 5, 3 });
			int gold = gdUserData.Parameter.Property.Gold;
			Sell(list, 1101, 1102);
			UnitSteps.Answer("btn_dialog_r");
			Assert.True(StandIn.RunUntil(() => Server.Received.Any(r => r.Key == "CharaSell") && gdUserData.Parameter.Property.Gold != gold, 300));

			JsonObject sell = Server.Received.Last(r => r.Key == "CharaSell").Value;
			Assert.Equal(new long[] { 1101, 1102 }, sell["sell_list"].AsArray().Select(x => (long)x["user_chara_id"]).ToArray());
			Assert.Equal(gold + 320, gdUserData.Parameter.Property.Gold);
			Assert.Equal(gold + 320, (int)Server.State.User["property"]["cp"]);
			Assert.DoesNotContain(bsSingleton<gdUserData>.Instance.Character.CharacterList, c => c.id == 1101 || c.id == 1102);
		}

		[Fact]
		public void LockedFavouriteCannotBeSold()
		{
			UIUnitListSale list = OpenUnitList(new[] { 4, 1 }, new[] { 5, 3 });
			// The player opens unit 1101's detail, locks it and goes back: the lock is sent.
			Assert.True(UICamera.Tap(Icon(list, 1101).gameObject));
			UnitSteps.WaitView<UIUnitDetailView>();
			UIUnitDetailMain detail = UnitSteps.WaitFor<UIUnitDetailMain>(d => d.gameObject.activeInHierarchy);
			Assert.True(Program.Tap(detail.gameObject, "status_set/btn_lock"));
			Assert.True(Program.Tap(detail.gameObject, "btn_set/btn_back"));
			UnitSteps.WaitView<UIUnitListView>();
			JsonObject fav = Server.Received.Last(r => r.Key == "Favorite").Value;
			Assert.Equal(1101, (long)fav["user_chara_id"]);
			Assert.Equal(1, (int)Server.State.Charas.OfType<JsonObject>().First(c => (long)c["user_chara_id"] == 1101)["favorite_flg"]);

			// In the sale the locked unit is not taken: only 1102 is sold.
			list = UnitSteps.WaitFor<UIUnitListSale>(l => l.gameObject.activeInHierarchy);
			Sell(list, 1101, 1102);
			UnitSteps.Answer("btn_dialog_r");
			Assert.True(StandIn.RunUntil(() => Server.Received.Any(r => r.Key == "CharaSell"), 300));
			JsonObject sell = Server.Received.Last(r => r.Key == "CharaSell").Value;
			Assert.Equal(new long[] { 1102 }, sell["sell_list"].AsArray().Select(x => (long)x["user_chara_id"]).ToArray());
			Assert.Contains(bsSingleton<gdUserData>.Instance.Character.CharacterList, c => c.id == 1101 && c.favorite_flg);
		}

		[Fact]
		public void EnhancingWithTwoMaterialsRaisesExpAndRemovesThem()
		{
			// Unit 1101 (chara 4) is enhanced with 1102 and 1103 (chara 5, level 1).
			Menu(StartAtUnitTop(new[] { 4, 1 }, new[] { 5, 1 }, new[] { 5, 1 }), 2);
			UnitSteps.WaitView<UIUnitEnhanceTargetView>();
			Assert.True(UICamera.Tap(Icon(UnitSteps.WaitFor<UIUnitEnhanceTarget>(l => l.gameObject.activeInHierarchy), 1101).gameObject));
			UnitSteps.WaitView<UIUnitEnhanceView>();
			UIUnitEnhanceMain main = UnitSteps.WaitFor<UIUnitEnhanceMain>(m => m.gameObject.activeInHierarchy);
			Assert.True(Program.Tap(main.gameObject, "status_win_set/enhance_mode/icon_slot/empty_slot00"));

			// The material list: two units, then OK back to the enhance view and its enhance button.
			UnitSteps.WaitView<UIUnitEnhanceElementView>();
			UIUnitEnhanceElement materials = UnitSteps.WaitFor<UIUnitEnhanceElement>(l => l.gameObject.activeInHierarchy);
			Assert.True(UICamera.Tap(Icon(materials, 1102).gameObject));
			Assert.True(UICamera.Tap(Icon(materials, 1103).gameObject));
			Assert.True(Program.Tap(Object.FindObjectOfType<UIUnitEnhanceElement_Bottom>().gameObject, "menu_win_set01/btn_set00/btn_01"));
			UnitSteps.WaitView<UIUnitEnhanceView>();
			main = UnitSteps.WaitFor<UIUnitEnhanceMain>(m => m.gameObject.activeInHierarchy);
			Assert.True(Program.Tap(main.gameObject, "status_win_set/btn_01"));
			Assert.True(StandIn.RunUntil(() => Server.Received.Any(r => r.Key == "StrengthenChara"), 600));

			JsonObject sent = Server.Received.Last(r => r.Key == "StrengthenChara").Value;
			Assert.Equal(1101, (long)sent["user_chara_id"]);
			Assert.Equal(new long[] { 1102, 1103 }, sent["material_list"].AsArray().Select(x => (long)x["user_chara_id"]).ToArray());
			Assert.True(StandIn.RunUntil(() => bsSingleton<gdUserData>.Instance.Character.CharacterList.Any(c => c.id == 1101 && c.exp > 0), 300));
			Assert.DoesNotContain(bsSingleton<gdUserData>.Instance.Character.CharacterList, c => c.id == 1102 || c.id == 1103);
		}

		[Fact]
		public void EvolutionWithItsMaterialsYieldsTheEvolvedUnit()
		{
			// Unit 1101 (chara 1 at its level limit 40) evolves into chara 3 for 2 of item 4 (the seed has 3) and 1000 gold.
			Menu(StartAtUnitTop(new[] { 1, 40 }), 3);
			UnitSteps.WaitView<UIUnitEvolutionTargetView>();
			Assert.True(UICamera.Tap(Icon(UnitSteps.WaitFor<UIUnitEvolutionTarget>(l => l.gameObject.activeInHierarchy), 1101).gameObject));
			UnitSteps.WaitView<UIUnitEvolutionView>();
			int gold = gdUserData.Parameter.Property.Gold;
			Assert.True(Program.Tap(UnitSteps.WaitFor<UIUnitEvolutionMain>(m => m.gameObject.activeInHierarchy).gameObject, "status_win_set/btn_01"));
			Assert.True(StandIn.RunUntil(() => Server.Received.Any(r => r.Key == "EvolveChara"), 600));

			JsonObject sent = Server.Received.Last(r => r.Key == "EvolveChara").Value;
			Assert.Equal(1101, (long)sent["user_chara_id"]);
			// The client sends its evolution row as the evolved unit's table id (UIUnitEvolutionAnimView: evolMaster.selfId).
			Assert.Equal(3, (int)sent["chara_evolution_id"]);
			Assert.True(StandIn.RunUntil(() => bsSingleton<gdUserData>.Instance.Character.CharacterList.Any(c => c.id == 1101 && c.master_id == 3), 300));
			Assert.Equal(gold - 1000, gdUserData.Parameter.Property.Gold);
			Assert.Equal(1, (int)Server.State.Items.OfType<JsonObject>().First(i => (int)i["item_id"] == 4)["item_count"]);
		}

		[Fact]
		public void DeckEditIsSavedAndReadBack()
		{
			// The seed deck 1 holds units 1001 and 1002 in its slots 0 and 1; the player puts unit 1101 in the empty slot 2
			// (the board's second place).
			Menu(StartAtUnitTop(new[] { 4, 1 }), 4);
			UnitSteps.WaitView<UIDeckEditView>();
			UIDeckSlot slot = UnitSteps.WaitFor<UIDeckSlot>(s => s.gameObject.activeInHierarchy && s.Idx == 1 && s.State == UIDeckSlot.SlotState.Empty);
			Assert.Equal(2, slot.Slot.idx);
			Assert.True(UICamera.Tap(slot.gameObject));
			UnitSteps.WaitView<UIDeckEditUnitListView>();
			Assert.True(UICamera.Tap(Icon(UnitSteps.WaitFor<UIDeckEditUnitList>(l => l.gameObject.activeInHierarchy), 1101).gameObject));
			UnitSteps.WaitView<UIDeckEditView>();
			UIDeckEditMain main = UnitSteps.WaitFor<UIDeckEditMain>(m => m.gameObject.activeInHierarchy);
			int sent = Server.Received.Count(r => r.Key == "EditDeckChara");
			Assert.True(Program.Tap(main.gameObject, "btn_set/deck_edit_btn/btn_deck_edit_02"));
			Assert.True(StandIn.RunUntil(() => Server.Received.Count(r => r.Key == "EditDeckChara") > sent, 300));

			JsonObject deck = Server.Received.Last(r => r.Key == "EditDeckChara").Value["set_deck_list"].AsArray().OfType<JsonObject>().First(d => (int)d["deck_no"] == 1);
			Assert.Contains(deck["deck_set"].AsArray(), s => (int)s["disk_no"] == 2 && (long)s["user_chara_id"] == 1101);

			// A fresh deck list from the server shows the unit in slot 2.
			bsNetDeckData read = null;
			bsCoroutine.StartCoroutine(new netSeqDeckList(r => { read = r.data.set_deck_list.First(d => d.deck_no == 1); return true; }));
			Assert.True(StandIn.RunUntil(() => read != null, 300));
			Assert.Contains(read.deck_set, s => s.disk_no == 2 && s.user_chara_id == 1101);
			Assert.Equal(1101, bsSingleton<gdUserData>.Instance.DeckDisk.GetDisk(0).slots.GetSlots().First(s => s.idx == 2).CharaId);
		}

		[Fact]
		public void EnhanceExpAndGoldFollowTheMaterialsAndTheTarget()
		{
			// Target 1101: chara 2 (attribute 2, attack attribute 2, union price 300) at level 10. The corrections are 50% each.
			Fresh.StartTitle(Fresh.NewDir());
			int[][] units = { new[] { 2, 10 }, new[] { 5, 3 }, new[] { 4, 1 }, new[] { 2, 1 }, new[] { 1, 2 } };
			long id = 1101;
			foreach (int[] u in units)
				Server.State.Charas.Add(new JsonObject { ["user_chara_id"] = id++, ["chara_id"] = u[0], ["level"] = u[1], ["max_level"] = 40, ["exp"] = 0, ["hp"] = 100, ["attack"] = 50, ["defence"] = 50, ["luck"] = 10, ["ex_count"] = 0, ["skill_level"] = 1, ["favorite_flg"] = 0 });
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			var enhance = new gdOutGameEnhance();
			enhance.ChangeTarget(bsSingleton<gdUserData>.Instance.Character.GetCharacter(1101));
			Assert.Equal(3000, enhance.UseGoldValue());

			// Exp of one material: union_exp + union_ex_exp per level above 1, raised by each attribute the target shares.
			int Exp(params long[] ids) { enhance.SlotReset(); foreach (long m in ids) enhance.SlotAddElement(m); return enhance.AddExpValue(); }
			Assert.Equal(450, Exp(1102));	// chara 5 level 3: (200 + 50 * 2) * 1.5, same attribute
			Assert.Equal(100, Exp(1103));	// chara 4 level 1: 100, nothing shared
			Assert.Equal(600, Exp(1104));	// chara 2 level 1: 300 * 2, both shared
			Assert.Equal(350, Exp(1105));	// chara 1 level 2: 300 + 50
			Assert.Equal(1500, Exp(1102, 1103, 1104, 1105));
			Assert.Equal(3000, enhance.UseGoldValue());	// the cost does not grow with the materials

			// Five slots at most; a unit made the target leaves the materials.
			Exp(1102, 1103, 1104, 1105, 1001, 1002);
			Assert.Equal(new long[] { 1102, 1103, 1104, 1105, 1001 }, enhance.material_ids);
			enhance.ChangeTarget(bsSingleton<gdUserData>.Instance.Character.GetCharacter(1102));
			Assert.Equal(new long[] { 1103, 1104, 1105, 1001 }, enhance.material_ids);
		}
	}
}
