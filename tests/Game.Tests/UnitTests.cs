using System.Linq;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>The unit list, enhancement, evolution, sale, favourites and deck edit, from the home view's footer.</summary>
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
			HomeSteps.WaitView<UIUnitTopView>();
			return HomeSteps.WaitFor<UIUnitTopList>(l => l.gameObject.activeInHierarchy);
		}

		/// <summary>Taps the unit top's menu button of the given ButtonMenu sort number (1 list, 2 enhance, 3 evolution, 4 deck edit).</summary>
		static void Menu(UIUnitTopList top, int sort)
		{
			Assert.True(Program.Tap(top.gameObject, string.Format("list_scroll/scrollview/uigrid/menu_btn_parts{0:D2}", sort)));
		}

		/// <summary>The unit list, then its subtitle's sort button: the sort dialog comes up. Returns the subtitle.</summary>
		static UIUnitListSubtitle OpenSortDialog(params int[][] extra)
		{
			Menu(StartAtUnitTop(extra), 1);
			HomeSteps.WaitView<UIUnitListView>();
			UIUnitListSubtitle subtitle = HomeSteps.WaitFor<UIUnitListSubtitle>(s => s.gameObject.activeInHierarchy && s.unitList != null);
			Assert.True(Program.Tap(subtitle.gameObject, "sub_title_win00/btn_00"));
			return subtitle;
		}

		[Fact]
		public void SortingTheUnitListByLevelOrdersIt()
		{
			UIUnitListSubtitle subtitle = OpenSortDialog(new[] { 4, 12 }, new[] { 5, 7 });
			UIUnitListSortMenu sort = HomeSteps.WaitFor<UIUnitListSortMenu>();
			// Level is the eighth sort (UIUnitListSortMenu.Filter.Sort.Level); the order stays descending.
			Assert.True(Program.Tap(sort.gameObject, "sort_dialog_00/group_sort/uigrid_sort_00/btn_07"));
			Assert.True(Program.Tap(sort.gameObject, "sort_dialog_00/btn_dialog_r"));
			StandIn.RunUntil(() => false, 30);

			int[] levels = subtitle.unitList.dataList.Where(d => d != null && d.chara != null).Select(d => d.chara.level).ToArray();
			Assert.Equal(new[] { 12, 7, 1, 1 }, levels);
			Assert.Equal(UIUnitListSortMenu.Filter.Sort.Level, subtitle.filter.sort);
		}

		[Fact]
		public void FilteringTheUnitListByAttributeNarrowsIt()
		{
			// Attribute 1 (the filter's first): the seed's 1001 (chara 1) and the player's 1101 (chara 3); 1002 (chara 2) is attribute 2.
			UIUnitListSubtitle subtitle = OpenSortDialog(new[] { 3, 1 });
			UIUnitListSortMenu sort = HomeSteps.WaitFor<UIUnitListSortMenu>();
			Assert.True(Program.Tap(sort.gameObject, "sort_dialog_00/btn_sort_r"));
			// "All" turns every attribute off, then the first one on.
			Assert.True(Program.Tap(sort.gameObject, "sort_dialog_00/group_filter/uigrid_btn_filter_01/btn_00"));
			Assert.True(Program.Tap(sort.gameObject, "sort_dialog_00/group_filter/uigrid_btn_filter_01/btn_01"));
			Assert.True(Program.Tap(sort.gameObject, "sort_dialog_00/btn_dialog_r"));
			StandIn.RunUntil(() => false, 30);

			Assert.Equal(new long[] { 1001, 1101 }, subtitle.unitList.dataList.Where(d => d != null && d.chara != null).Select(d => d.chara.id).OrderBy(i => i));
			Assert.Equal(new[] { true, false, false, false, false, false }, subtitle.filter.attribute);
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
			HomeSteps.WaitView<UIUnitListView>();
			return HomeSteps.WaitFor<UIUnitListSale>(l => l.gameObject.activeInHierarchy);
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
			HomeSteps.Answer("btn_dialog_r");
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
			HomeSteps.WaitView<UIUnitDetailView>();
			UIUnitDetailMain detail = HomeSteps.WaitFor<UIUnitDetailMain>(d => d.gameObject.activeInHierarchy);
			Assert.True(Program.Tap(detail.gameObject, "status_set/btn_lock"));
			Assert.True(Program.Tap(detail.gameObject, "btn_set/btn_back"));
			HomeSteps.WaitView<UIUnitListView>();
			JsonObject fav = Server.Received.Last(r => r.Key == "Favorite").Value;
			Assert.Equal(1101, (long)fav["user_chara_id"]);
			Assert.Equal(1, (int)Server.State.Charas.OfType<JsonObject>().First(c => (long)c["user_chara_id"] == 1101)["favorite_flg"]);

			// In the sale the locked unit is not taken: only 1102 is sold.
			list = HomeSteps.WaitFor<UIUnitListSale>(l => l.gameObject.activeInHierarchy);
			Sell(list, 1101, 1102);
			HomeSteps.Answer("btn_dialog_r");
			Assert.True(StandIn.RunUntil(() => Server.Received.Any(r => r.Key == "CharaSell"), 300));
			JsonObject sell = Server.Received.Last(r => r.Key == "CharaSell").Value;
			Assert.Equal(new long[] { 1102 }, sell["sell_list"].AsArray().Select(x => (long)x["user_chara_id"]).ToArray());
			Assert.Contains(bsSingleton<gdUserData>.Instance.Character.CharacterList, c => c.id == 1101 && c.favorite_flg);
		}

		/// <summary>The unit top's enhance: the target, then the materials from the material list, OK back to the
		/// enhance view and its enhance button.</summary>
		static void TapEnhance(UIUnitTopList top, long target, params long[] materials)
		{
			Menu(top, 2);
			HomeSteps.WaitView<UIUnitEnhanceTargetView>();
			Assert.True(UICamera.Tap(Icon(HomeSteps.WaitFor<UIUnitEnhanceTarget>(l => l.gameObject.activeInHierarchy), target).gameObject));
			HomeSteps.WaitView<UIUnitEnhanceView>();
			UIUnitEnhanceMain main = HomeSteps.WaitFor<UIUnitEnhanceMain>(m => m.gameObject.activeInHierarchy);
			Assert.True(Program.Tap(main.gameObject, "status_win_set/enhance_mode/icon_slot/empty_slot00"));
			HomeSteps.WaitView<UIUnitEnhanceElementView>();
			UIUnitEnhanceElement list = HomeSteps.WaitFor<UIUnitEnhanceElement>(l => l.gameObject.activeInHierarchy);
			foreach (long m in materials) Assert.True(UICamera.Tap(Icon(list, m).gameObject));
			Assert.True(Program.Tap(Object.FindObjectOfType<UIUnitEnhanceElement_Bottom>().gameObject, "menu_win_set01/btn_set00/btn_01"));
			HomeSteps.WaitView<UIUnitEnhanceView>();
			main = HomeSteps.WaitFor<UIUnitEnhanceMain>(m => m.gameObject.activeInHierarchy);
			Assert.True(Program.Tap(main.gameObject, "status_win_set/btn_01"));
		}

		[Fact]
		public void EnhancingWithTwoMaterialsRaisesExpAndRemovesThem()
		{
			// Unit 1101 (chara 4) is enhanced with 1102 and 1103 (chara 5, level 1).
			TapEnhance(StartAtUnitTop(new[] { 4, 1 }, new[] { 5, 1 }, new[] { 5, 1 }), 1101, 1102, 1103);
			Assert.True(StandIn.RunUntil(() => Server.Received.Any(r => r.Key == "StrengthenChara"), 600));

			JsonObject sent = Server.Received.Last(r => r.Key == "StrengthenChara").Value;
			Assert.Equal(1101, (long)sent["user_chara_id"]);
			Assert.Equal(new long[] { 1102, 1103 }, sent["material_list"].AsArray().Select(x => (long)x["user_chara_id"]).ToArray());
			Assert.True(StandIn.RunUntil(() => bsSingleton<gdUserData>.Instance.Character.CharacterList.Any(c => c.id == 1101 && c.exp > 0), 300));
			Assert.DoesNotContain(bsSingleton<gdUserData>.Instance.Character.CharacterList, c => c.id == 1102 || c.id == 1103);
		}

		[Fact]
		public void EnhancingWithARareMaterialGoesOnFromTheConfirmation()
		{
			// Material 1102 is chara 2 (rarity 3, RARE): the enhance asks first and goes on from the confirmation's "yes".
			TapEnhance(StartAtUnitTop(new[] { 4, 1 }, new[] { 2, 1 }), 1101, 1102);
			Assert.Equal(Table.eDialogDataTable.ENHANCE_USERARE, HomeSteps.WaitFor<UIDialog>().DialogDataId);
			Assert.DoesNotContain(Server.Received, r => r.Key == "StrengthenChara");
			HomeSteps.Answer("btn_dialog_r");
			Assert.True(StandIn.RunUntil(() => Server.Received.Any(r => r.Key == "StrengthenChara"), 600));

			JsonObject sent = Server.Received.Last(r => r.Key == "StrengthenChara").Value;
			Assert.Equal(new long[] { 1102 }, sent["material_list"].AsArray().Select(x => (long)x["user_chara_id"]).ToArray());
			Assert.True(StandIn.RunUntil(() => bsSingleton<gdUserData>.Instance.Character.CharacterList.All(c => c.id != 1102), 300));
		}

		[Fact]
		public void EvolutionWithItsMaterialsYieldsTheEvolvedUnit()
		{
			// Unit 1101 (chara 1 at its level limit 40) evolves into chara 3 for 2 of item 4 (the seed has 3) and 1000 gold.
			Menu(StartAtUnitTop(new[] { 1, 40 }), 3);
			HomeSteps.WaitView<UIUnitEvolutionTargetView>();
			Assert.True(UICamera.Tap(Icon(HomeSteps.WaitFor<UIUnitEvolutionTarget>(l => l.gameObject.activeInHierarchy), 1101).gameObject));
			HomeSteps.WaitView<UIUnitEvolutionView>();
			int gold = gdUserData.Parameter.Property.Gold;
			int atk = bsSingleton<gdUserData>.Instance.Character.GetCharacter(1101).atk;
			Assert.True(Program.Tap(HomeSteps.WaitFor<UIUnitEvolutionMain>(m => m.gameObject.activeInHierarchy).gameObject, "status_win_set/btn_01"));
			Assert.True(StandIn.RunUntil(() => Server.Received.Any(r => r.Key == "EvolveChara"), 600));

			JsonObject sent = Server.Received.Last(r => r.Key == "EvolveChara").Value;
			Assert.Equal(1101, (long)sent["user_chara_id"]);
			// The client sends its evolution row as the evolved unit's table id (UIUnitEvolutionAnimView: evolMaster.selfId).
			Assert.Equal(3, (int)sent["chara_evolution_id"]);
			Assert.True(StandIn.RunUntil(() => bsSingleton<gdUserData>.Instance.Character.CharacterList.Any(c => c.id == 1101 && c.master_id == 3), 300));
			Assert.Equal(gold - 1000, gdUserData.Parameter.Property.Gold);
			Assert.Equal(1, (int)Server.State.Items.OfType<JsonObject>().First(i => (int)i["item_id"] == 4)["item_count"]);

			// The animation goes on at a tap to the evolved unit's detail, which shows what the evolution added.
			HomeSteps.WaitView<UIUnitEvolutionAnimView>();
			Assert.True(UICamera.Tap(HomeSteps.WaitFor<UIUnitEvolutionAnim>().gameObject));
			HomeSteps.WaitView<UIUnitDetailView>();
			UIUnitDetailMain detail = HomeSteps.WaitFor<UIUnitDetailMain>(d => d.gameObject.activeInHierarchy);
			Assert.Null(gdOutGame.Instance.Evolution.evolStatus);
			int gain = bsSingleton<gdUserData>.Instance.Character.GetCharacter(1101).atk - atk;
			Assert.True(gain > 0);
			Assert.Equal("＋" + gain, detail.transform.Find("status_set/status_win00/HP_AT_DF_num/Label_AT_num01").GetComponent<UILabel>().text);
		}

		[Fact]
		public void DeckEditIsSavedAndReadBack()
		{
			// The seed deck 1 holds units 1001 and 1002 in its slots 0 and 1; the player puts unit 1101 in the empty slot 2
			// (the board's second place).
			Menu(StartAtUnitTop(new[] { 4, 1 }), 4);
			HomeSteps.WaitView<UIDeckEditView>();
			UIDeckSlot slot = HomeSteps.WaitFor<UIDeckSlot>(s => s.gameObject.activeInHierarchy && s.Idx == 1 && s.State == UIDeckSlot.SlotState.Empty);
			Assert.Equal(2, slot.Slot.idx);
			Assert.True(UICamera.Tap(slot.gameObject));
			HomeSteps.WaitView<UIDeckEditUnitListView>();
			Assert.True(UICamera.Tap(Icon(HomeSteps.WaitFor<UIDeckEditUnitList>(l => l.gameObject.activeInHierarchy), 1101).gameObject));
			HomeSteps.WaitView<UIDeckEditView>();
			UIDeckEditMain main = HomeSteps.WaitFor<UIDeckEditMain>(m => m.gameObject.activeInHierarchy);
			int sent = Server.Received.Count(r => r.Key == "EditDeckChara");
			Assert.True(Program.Tap(main.gameObject, "btn_set/deck_edit_btn/btn_deck_edit_02"));
			Assert.True(StandIn.RunUntil(() => Server.Received.Count(r => r.Key == "EditDeckChara") > sent, 300));

			// The save's dialog (over the deck edit's lesson popups, still up) shows its caption and one button, OK, which the player taps.
			UIDialog saved = HomeSteps.WaitFor<UIDialog>(d => d.DialogDataId == Table.eDialogDataTable.DECKEDIT_SAVE);
			Assert.Equal("DECKEDIT_SAVE", saved.transform.Find("dialog_00/cap_header/Label_cap_title").GetComponent<UILabel>().text);
			Assert.Equal(new[] { true, false, false }, new[] { "c", "l", "r" }.Select(b => saved.transform.Find("dialog_00/btn_dialog_" + b).gameObject.activeSelf));
			Assert.Equal("OK", saved.transform.Find("dialog_00/btn_dialog_c/Label_btn_dialog_c").GetComponent<UILabel>().text);
			Assert.True(Program.Tap(saved.gameObject, "dialog_00/btn_dialog_c"));
			HomeSteps.Until(() => saved == null, 300);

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
		public void TheRecommendedDeckByAttackPutsAUnitWithALeaderSkillFirst()
		{
			// Unit 1101 (chara 4, no leader skill) has the most attack; the seed's 1002 (chara 2, attack 60) is the strongest with one.
			OpenDeckEdit(() => Server.State.Charas.Add(new JsonObject { ["user_chara_id"] = 1101, ["chara_id"] = 4, ["level"] = 1, ["max_level"] = 40, ["exp"] = 0, ["hp"] = 100, ["attack"] = 100, ["defence"] = 50, ["luck"] = 10, ["ex_count"] = 0, ["skill_level"] = 1, ["favorite_flg"] = 0 }));

			// The deck edit's recommended button, then its attack ranking.
			HomeSteps.Tap<UIDeckEditMain>("btn_set/deck_edit_btn/btn_deck_edit_00");
			UIRecommendedDialog dialog = HomeSteps.WaitFor<UIRecommendedDialog>();
			HomeSteps.Tap<UIRecommendedDialog>("deck_edit_dialog_00/btn_set/btn_00");
			HomeSteps.Until(() => dialog == null, 300);

			gdDeckSlots slots = HomeSteps.WaitFor<UIDeckEditBoard>(b => b.gameObject.activeInHierarchy).Formation._disk.slots;
			Assert.Equal(1002, slots.GetSlots().First(s => s.idx == 0).CharaId);
			Assert.Contains(slots.GetSlots(), s => s.CharaId == 1101);
		}

		/// <summary>From home (the server state changed first by atServer) through the unit top to the deck edit, its
		/// lesson popups tapped away as a player does.</summary>
		static void OpenDeckEdit(System.Action atServer)
		{
			HomeSteps.StartAtHome(atServer: atServer);
			HomeSteps.Footer("btn_02");
			HomeSteps.WaitView<UIUnitTopView>();
			Menu(HomeSteps.WaitFor<UIUnitTopList>(l => l.gameObject.activeInHierarchy), 4);
			HomeSteps.WaitView<UIDeckEditView>();
			HomeSteps.Until(() => { QuestTests.TapPopups(); return cmnUIPopupManager.IsAlreadyDisplayed(Table.eTutorialPopupGroupTable.DECK_EDIT_LESSON_000) && Object.FindObjectOfType<UITextDialog>() == null; });
			StandIn.RunUntil(() => { QuestTests.TapPopups(); return false; }, 30);
		}

		/// <summary>A new user with a second disk of the seed's kind (2002, holding no slots, as the server gives disks),
		/// from deck 1's edit to its board select.</summary>
		static UIDeckBoardSelect OpenBoardSelect()
		{
			OpenDeckEdit(() => Server.State.DeckDisks.Add(new JsonObject { ["user_deck_disk_id"] = 2002, ["deck_disk_id"] = 1, ["level"] = 1, ["exp"] = 0, ["hp"] = 100, ["skill_level1"] = 1, ["skill_level2"] = 1, ["skill_level3"] = 1, ["deck_set"] = new JsonArray() }));
			Assert.True(Program.Tap(HomeSteps.WaitFor<UIDeckEditBoard>(b => b.gameObject.activeInHierarchy).gameObject, "slot_base/btn_deck_select"));
			HomeSteps.WaitView<UIDeckBoardSelectView>();
			return HomeSteps.WaitFor<UIDeckBoardSelect>(m => m.gameObject.activeInHierarchy);
		}

		[Fact]
		public void BoardSelectPutsTheSecondDiskUnderTheDeck()
		{
			UIDeckBoardSelect select = OpenBoardSelect();
			// Both disks are listed with their 14 places; the player turns to the other board and applies it.
			UIDeckEditBoard[] boards = select.GetComponentsInChildren<UIDeckEditBoard>();
			Assert.Equal(new long[] { 2001, 2002 }, boards.Select(b => b.Disk.id).OrderBy(i => i));
			Assert.All(boards, b => Assert.Equal(14, b.Slots.Count));
			Assert.True(Program.Tap(select.gameObject, "deck_edit_cur/btn_cur_r"));
			StandIn.RunUntil(() => false, 30);
			Assert.True(Program.Tap(select.gameObject, "btn_set/deck_select_btn/btn_deck_select_01"));
			int sends = Server.Received.Count(r => r.Key == "EditDeck");
			HomeSteps.Answer("btn_dialog_r");
			Assert.True(StandIn.RunUntil(() => Server.Received.Count(r => r.Key == "EditDeck") > sends, 300));

			JsonObject sent = Server.Received.Last(r => r.Key == "EditDeck").Value;
			Assert.Equal(2002, (long)sent["user_deck_disk_id"]);
			Assert.Equal(1, (int)sent["deck_no"]);
			HomeSteps.WaitView<UIDeckEditView>();
			Assert.Equal(2002, bsSingleton<gdUserData>.Instance.DeckDisk.GetDisk(0).id);
		}

		[Fact]
		public void SealedSlotOpensItsUnsealDialog()
		{
			// Slot 5 of the seed's disk 2001 stays sealed below rank 2 (the player's is 1); its unseal costs 500 gold.
			UIDeckBoardSelect select = OpenBoardSelect();
			UIDeckSlot slot = select.GetComponentsInChildren<UIDeckSlot>().First(s => s.Slot.idx == 5 && s.GetComponentInParent<UIDeckEditBoard>().Disk.id == 2001);
			Assert.Equal(UIDeckSlot.SlotState.Sealed, slot.State);
			Assert.True(Program.Tap(slot.gameObject, "sealed_icon"));

			UISealReleaseDialog dialog = HomeSteps.WaitFor<UISealReleaseDialog>();
			Assert.False(dialog.transform.Find("seal_release_dialog_00/group_00/check_box00").GetComponent<UIToggle>().value);
			Assert.Equal("500", dialog.transform.Find("seal_release_dialog_00/group_02/infor_win/Label_txt01_num").GetComponent<UILabel>().text);
			// The rank is not met, so the unseal cannot be asked for.
			Assert.False(dialog.transform.Find("seal_release_dialog_00/btn_dialog_r").GetComponent<UIButtonEx>().isEnabled);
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
