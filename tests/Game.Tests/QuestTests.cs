using System.Linq;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>The quest map at its tutorial step, the quest list, a quest's details and depart (friend, deck, battle start), a
	/// battle's prologue story played in the scenario view, the quest list's tutorial popups.</summary>
	public class QuestTests
	{
		/// <summary>The player taps through the tutorial popups while they are up (a tap anywhere closes one). Each popup
		/// sequence keeps its cover until the sequence ends, so the tap reaches every cover that is up.</summary>
		internal static void TapPopups()
		{
			if (Object.FindObjectOfType<UITextDialog>() == null) return;
			foreach (UIEventTrigger cover in Object.FindObjectsOfType<UIEventTrigger>())
				if (cover.transform.root.name == "transparent_collider") UICamera.Tap(cover.gameObject);
		}

		/// <summary>From the home view: the footer's quest button, the tutorial popups tapped away; the quest list.</summary>
		static UIQuestList OpenQuestList(System.Action beforeLogin = null)
		{
			Fresh.StartTitle(Fresh.NewDir());
			if (beforeLogin != null) beforeLogin();
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			HomeSteps.Footer("btn_01");
			HomeSteps.WaitView<UIQuestListView>();
			HomeSteps.Until(() => { TapPopups(); return !Server.Received.Any(r => r.Key == "TutorialStep") ? false : GameObject.Find("transparent_collider") == null || Object.FindObjectOfType<UITextDialog>() == null; });
			StandIn.RunUntil(() => { TapPopups(); return false; }, 30);
			return Object.FindObjectOfType<UIQuestList>();
		}

		/// <summary>The quests the list shows (its live buttons that hold a quest).</summary>
		static int[] ListedQuests()
		{
			return Object.FindObjectsOfType<UIQuest_QuestButton>().Where(b => b.gameObject.activeInHierarchy && b.data != null)
				.Select(b => b.data.Master.selfId).Distinct().OrderBy(i => i).ToArray();
		}

		/// <summary>Area 1, its first quest, depart from the details, the first supporter; the deck select view.</summary>
		static UIDeckEditMain DepartToDeckSelect(out gdFriend friend, System.Action beforeLogin = null)
		{
			OpenQuestList(beforeLogin);
			UIQuestList_AreaButton area = Object.FindObjectsOfType<UIQuestList_AreaButton>().First(b => b.gameObject.activeInHierarchy);
			Assert.True(Program.Tap(area.gameObject, "list00"));
			HomeSteps.Until(() => ListedQuests().Length > 0);
			Assert.True(UICamera.Tap(Object.FindObjectsOfType<UIQuest_QuestButton>().First(b => b.gameObject.activeInHierarchy && b.data != null).gameObject));
			HomeSteps.Until(() => Object.FindObjectOfType<UIQuest_Details>() != null);
			HomeSteps.Tap<UIQuest_Details>("quest_details_win/btn_set00/btn_00");
			HomeSteps.WaitView<UIQuestFriendSelectView>();
			HomeSteps.Until(() => Object.FindObjectsOfType<UIQuestFriendSelect_Button>().Any(b => b.gameObject.activeInHierarchy && b.friend != null));
			UIQuestFriendSelect_Button supporter = Object.FindObjectsOfType<UIQuestFriendSelect_Button>().First(b => b.gameObject.activeInHierarchy && b.friend != null);
			friend = supporter.friend;
			Assert.True(UICamera.Tap(supporter.gameObject));
			HomeSteps.WaitView<UIQuestDeckSelectView>();
			return Object.FindObjectOfType<UIDeckEditMain>();
		}

		[Fact]
		public void QuestListShowsTheAreaAndItsOpenQuestOnly()
		{
			OpenQuestList();
			Assert.Contains("BattleList", Server.Received.Select(r => r.Key));
			Assert.Contains("QuestList", Server.Received.Select(r => r.Key));

			UIQuestList_AreaButton area = Object.FindObjectsOfType<UIQuestList_AreaButton>().Single(b => b.gameObject.activeInHierarchy);
			Assert.Equal(cmnTableString.GetName(bsSingleton<gdTable>.Instance.Area.Item(1).name_id), area.transform.Find("list00/quest_name_win/Label_area_name_txt00").GetComponent<UILabel>().text);
			Assert.True(Program.Tap(area.gameObject, "list00"));
			HomeSteps.Until(() => ListedQuests().Length > 0);

			// Quest 2 needs quest 1 cleared, quest 3 needs quest 2: only quest 1 is open.
			Assert.Equal(new[] { 1 }, ListedQuests());
		}

		[Fact]
		public void DepartSendsTheBattleStartWithTheChosenDeckAndSupporter()
		{
			// The battle's prologue story has been read, so the depart goes straight to the battle.
			gdFriend friend;
			UIDeckEditMain deck = DepartToDeckSelect(out friend, () => Server.State.Stories["1"] = new JsonObject { ["step"] = 1 });
			int formIdx = bsSingleton<gdUserData>.Instance.DeckDisk.FormIdx;
			Assert.True(Program.Tap(deck.gameObject, "btn_set/deck_quest_btn/btn_deck_quest_00"));
			HomeSteps.Until(() => Server.Received.Any(r => r.Key == "BattleStartBegin"));

			JsonObject start = Server.Received.Last(r => r.Key == "BattleStartBegin").Value;
			Assert.Equal("1", start["battle_id"].ToString());
			Assert.Equal((formIdx + 1).ToString(), start["deck_no"].ToString());
			Assert.Equal(friend._id.ToString(), start["support_user_id"].ToString());
			// The start succeeded: the battle scene is requested.
			HomeSteps.Until(() => bsSingleton<bsSceneManager>.Instance.Current == bsScene.ID.BATTLE);
			Assert.Contains("AcceptQuest", Server.Received.Select(r => r.Key));
			Assert.DoesNotContain("StoryUpdate", Server.Received.Select(r => r.Key));
		}

		[Fact]
		public void BattlePrologueStoryPlaysToItsEndAndTheStoryUpdateReachesTheServer()
		{
			// Battle 1's prologue is story 1, not read yet: the depart plays it first.
			gdFriend friend;
			UIDeckEditMain deck = DepartToDeckSelect(out friend);
			Assert.True(Program.Tap(deck.gameObject, "btn_set/deck_quest_btn/btn_deck_quest_00"));
			HomeSteps.WaitView<UIScenarioView>();
			Assert.DoesNotContain("StoryUpdate", Server.Received.Select(r => r.Key));

			// The player taps through the scenario's pauses until it ends.
			HomeSteps.Until(() =>
			{
				UIScenarioMain scenario = Object.FindObjectOfType<UIScenarioMain>();
				if (scenario != null) Program.Tap(scenario.gameObject, "bg_tex");
				return Server.Received.Any(r => r.Key == "BattleStartBegin");
			});

			JsonObject update = Server.Received.Single(r => r.Key == "StoryUpdate").Value;
			Assert.Equal("1", update["story_list"][0]["story_id"].ToString());
			Assert.NotNull(Server.State.Stories["1"]);
			Assert.True(gdUserData.Collection.Story.IsCollected(1));
		}

		[Fact]
		public void QuestListTutorialPopupsAdvanceTheirStepAndSendIt()
		{
			// The seed user has not seen the quest list's lesson (tutorial id 31 of group QUEST_LESSON_000).
			OpenQuestList();
			int lesson = bsSingleton<gdTable>.Instance.TutorialPopupGroup.Item(Table.eTutorialPopupGroupTable.QUEST_LESSON_000).tutorial_id;

			JsonObject step = Server.Received.First(r => r.Key == "TutorialStep").Value;
			Assert.Equal(lesson.ToString(), step["tutorial_list"][0]["tutorial_id"].ToString());
			Assert.NotNull(Server.State.User["tutorial_step"][lesson.ToString()]);
			Assert.True(gdUserData.Common.TutorialStep.IsComplete(lesson));
			Assert.True(cmnUIPopupManager.IsAlreadyDisplayed(Table.eTutorialPopupGroupTable.QUEST_LESSON_000));
		}

		[Fact]
		public void QuestListLessonTakesItsFullScreenCoverAwayWhenDone()
		{
			// The lesson's cover catches every tap on the screen while its popups are up; once the last is tapped away it goes.
			OpenQuestList();
			int popups = bsSingleton<gdTable>.Instance.TutorialPopup.EnumerateNum().Count(p => p.group_id == Table.eTutorialPopupGroupTable.QUEST_LESSON_000);
			HomeSteps.Until(() => { TapPopups(); return Server.Received.Count(r => r.Key == "TutorialStep") == popups && Object.FindObjectOfType<UITextDialog>() == null; });
			StandIn.RunUntil(() => false, 5);
			Assert.Null(GameObject.Find("transparent_collider"));
		}

		/// <summary>A device whose downloads are done (a first start) starts again as a user of the long tutorial
		/// (TUTORIAL_TYPE 1) at its quest map step: CONST_PROLOGUE4 and the final world map not done. With
		/// <paramref name="firstGroupGone"/> the first group's bundle is missing (a new version on the download server), so
		/// the title goes through the download page. Runs until the home view or the quest map is up.</summary>
		static void RestartAtQuestMapStep(bool firstGroupGone)
		{
			string dir = Fresh.NewDir();
			Fresh.StartTitle(dir);
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			JsonObject steps = (JsonObject)Server.State.User["tutorial_step"];
			steps.Remove(((int)gdTutorialStep.Step.CONST_PROLOGUE4).ToString());
			steps.Remove(((int)gdTutorialStep.Step.CONST_FINAL_WORLDMAP).ToString());
			if (firstGroupGone)
				System.IO.Directory.Delete(bsAssetBundle.DownloadLocalPath + "first", true);
			Fresh.StartTitle(dir, true);
			bsSingleton<gdTable>.Instance.ConstantProperty.Item(Table.eConstantPropertyTable.TUTORIAL_TYPE).data.value = 1;
			Assert.True(Fresh.RunToHome(Program.FrameBudget, () => Fresh.HomeView() != null || Object.FindObjectOfType<UIViewHolder>() != null && Object.FindObjectOfType<UIViewHolder>().Current is UIQuestMapView));
		}

		[Fact]
		public void QuestMapComesUpWithItsStagesAtItsTutorialStep()
		{
			RestartAtQuestMapStep(false);
			HomeSteps.WaitView<UIQuestMapView>();

			// The tutorial's prompt, then the area its arrow points at: area 1 of world 1.
			HomeSteps.Answer("btn_dialog_c");
			UITutorialArrow arrow = Object.FindObjectOfType<UITutorialArrow>();
			Assert.True(arrow != null && arrow.gameObject.activeInHierarchy);
			Transform area = arrow.transform.parent;
			Assert.Equal(cmnTableString.GetName(bsSingleton<gdTable>.Instance.Area.Item(1).name_id), area.GetComponent<UIButtonEx>().label.text);
			Assert.True(UICamera.Tap(area.gameObject));

			// The area's stage list: its open stages, in the area's order.
			HomeSteps.Until(() => Object.FindObjectsOfType<UIQuestMap_StageList_Button>().Any());
			Assert.Equal(new[] { 1, 2, 5 }, Object.FindObjectsOfType<UIQuestMap_StageList_Button>().Select(b => b.data.Master.selfId).ToArray());
		}

		[Fact]
		public void QuestMapComesUpThroughTheDownloadPageAtItsTutorialStep()
		{
			// The download page leads to the quest map too.
			RestartAtQuestMapStep(true);
			Assert.True(System.IO.Directory.Exists(bsAssetBundle.DownloadLocalPath + "first"));
			HomeSteps.WaitView<UIQuestMapView>();
		}

		[Fact]
		public void LeavingDuringATabChangeLeavesTheListWorkingOnReturn()
		{
			// The tab is tapped, and the item button at once, while the tabs still move.
			UIQuestList list = OpenQuestList();
			HomeSteps.Until(() => !HomeSteps.Holder().IsDisableChange);
			Assert.True(Program.Tap(list.gameObject, "quest_list/list_chenge_btn/btn_01"));
			Assert.True(Program.Tap(list.gameObject, "quest_list/ic_quest_00"));
			HomeSteps.WaitView<UIQuestItemListView>();

			// Back at the quest list, its area opens its quests.
			HomeSteps.Footer("btn_01");
			HomeSteps.WaitView<UIQuestListView>();
			UIQuestList_AreaButton area = Object.FindObjectsOfType<UIQuestList_AreaButton>().First(b => b.gameObject.activeInHierarchy);
			Assert.True(Program.Tap(area.gameObject, "list00"));
			HomeSteps.Until(() => ListedQuests().Length > 0);
		}

		/// <summary>Quest unlock rules (gdOutGameQuest.IsOpen, need_clear_quest_id): a cleared quest opens the one that
		/// needs it and no further; a quest already cleared once shows as cleared; a received quest shows as received.</summary>
		[Fact]
		public void ClearingAQuestOpensTheNextOneOnly()
		{
			gdOutGameQuestContainer list = null;
			OpenQuestList(() =>
			{
				Server.State.QuestProgress.Add(new JsonObject { ["quest_id"] = 1, ["step"] = 1, ["clear_count"] = 1, ["last_order_date"] = "2017-01-01 00:00:00" });
				Server.State.Orders.Add(new JsonObject { ["quest_id"] = 2, ["quest_progress"] = 0, ["quest_expire_date"] = 0 });
			});
			list = gdOutGame.Instance.QuestList;

			Assert.True(list.GetQuestData(1).IsOpen);
			Assert.True(list.GetQuestData(1).IsClear);
			Assert.True(list.GetQuestData(2).IsOpen);
			Assert.True(list.GetQuestData(2).IsReceive);
			Assert.False(list.GetQuestData(2).IsReportable);
			Assert.False(list.GetQuestData(3).IsOpen);
			Assert.Equal(new[] { 2 }, list.ReceivedList.Select(q => q.Master.selfId).ToArray());
		}
	}
}
