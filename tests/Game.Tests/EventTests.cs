using System.Linq;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>An event's view from the quest list's event tab, its raids and its rewards.</summary>
	public class EventTests
	{
		const string Event = "list_scroll/scrollview/event/";

		/// <summary>From the home view: the quest list's event tab, the event's button with its banner; the event view with its points and image shown.</summary>
		static void OpenEventView(System.Action beforeLogin)
		{
			Fresh.StartTitle(Fresh.NewDir());
			beforeLogin();
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			HomeSteps.Footer("btn_01");
			HomeSteps.WaitView<UIQuestListView>();
			// The quest list's lesson popups, tapped away as a player does.
			StandIn.RunUntil(() => { QuestTests.TapPopups(); return false; }, 200);

			// The tab button shown on the main list switches to the events.
			HomeSteps.Tap<UIQuestList>("quest_list/list_chenge_btn/btn_01");
			HomeSteps.Until(() => UIQuestList._nowTab == UIQuestList.TabType.Special);
			UIQuestList_EventButton ev = Object.FindObjectsOfType<UIQuestList_EventButton>().First(b => b.gameObject.activeInHierarchy && b.data != null);
			// The button's banner and the view's image come from the server in place of the loading texture.
			HomeSteps.Until(() => ev.transform.Find("list02/list_event_tex").GetComponent<UITexture>().mainTexture is Texture t && t != bsWebTex.LoadingTex(Vector2.zero));
			Assert.True(Program.Tap(ev.gameObject, "list02"));
			HomeSteps.WaitView<UIQuestEventView>();
			HomeSteps.Until(() => Fresh.Label<UIQuestEvent>(Event + "infor_win00/Label_txt00_num").EndsWith("PT"));
			HomeSteps.Until(() => Object.FindObjectOfType<UIQuestEvent>().transform.Find(Event + "event_cg/event_cg_tex").GetComponent<UITexture>().mainTexture is Texture t && t != bsWebTex.LoadingTex(Vector2.zero));
		}

		[Fact]
		public void EventViewShowsTheEventsPoints()
		{
			OpenEventView(() => Server.State.EventPoints["1"] = new JsonObject { ["today_point"] = 40, ["total_point"] = 250 });

			Assert.Contains("EventHome", Server.Received.Select(r => r.Key));
			Assert.Equal("250PT", Fresh.Label<UIQuestEvent>(Event + "infor_win00/Label_txt00_num"));
			Assert.Equal("40PT", Fresh.Label<UIQuestEvent>(Event + "infor_win01/Label_txt00_num"));
		}

		/// <summary>Player 2 is the user's friend and in a battle of event 1 (its event battle 1, room 7, which the server does not hold:
		/// it has ended). The event view, the friends' menu, its raid button; the raid view's row of the friend's room.</summary>
		static UIQuestEventRaid_Button OpenRaidView()
		{
			OpenEventView(() =>
			{
				JsonObject friend = Server.State.Players.OfType<JsonObject>().First(p => (int)p["friend_id"] == 2);
				friend["friend_battle"] = new JsonObject { ["event_id"] = 1, ["event_battle_id"] = 1, ["room_id"] = 7, ["recruit_flg"] = 0 };
				Server.State.Friends.Add(JsonNode.Parse(friend.ToJsonString()));
			});
			Assert.True(Object.FindObjectOfType<UIQuestEvent>().transform.Find(Event + "set_00/btn_01/add_btn_ic").gameObject.activeSelf);

			// The event view's lesson popup tapped away; the friends' menu, then its raid button.
			HomeSteps.Until(() => { QuestTests.TapPopups(); return cmnUIPopupManager.IsAlreadyDisplayed(Table.eTutorialPopupGroupTable.CHAT_WORD_LESSON_000) && Object.FindObjectOfType<UITextDialog>() == null; });
			HomeSteps.Tap<UIQuestEvent>(Event + "set_00/btn_01");
			StandIn.RunUntil(() => false, 60);
			HomeSteps.Tap<UIQuestEvent>(Event + "set_01/btn_00");
			HomeSteps.WaitView<UIQuestEventRaidView>();
			HomeSteps.Until(() => Object.FindObjectsOfType<UIQuestEventRaid_Button>().Any(b => b.gameObject.activeInHierarchy && b.data != null));

			return Object.FindObjectsOfType<UIQuestEventRaid_Button>().Single(b => b.gameObject.activeInHierarchy && b.data != null);
		}

		[Fact]
		public void FriendsEventBattleEnablesTheRaidButtonAndListsTheRoom()
		{
			UIQuestEventRaid_Button room = OpenRaidView();
			Assert.Equal(7, room.data.battle.room_id);
			Assert.Equal(2L, room.data.friend._id);
			Assert.True(room.data.isEnable);
		}

		[Fact]
		public void EndedRoomOfAFriendShowsRoomDisabledAndStaysInTheQuestScreens()
		{
			// The friend's row, deck select, depart: the server holds no room 7 and answers E1402.
			Assert.True(UICamera.Tap(OpenRaidView().gameObject));
			HomeSteps.WaitView<UIQuestDeckSelectView>();
			HomeSteps.Tap<UIDeckEditMain>("btn_set/deck_quest_btn/btn_deck_quest_00");
			Assert.Equal(Table.eDialogDataTable.EVENT_ROOM_INFO_DISABLED, HomeSteps.WaitFor<UIDialog>().DialogDataId);
			Assert.Equal("7", Server.Received.Last(r => r.Key == "EvBattleStartEnter").Value["room_id"].ToString());

			// Its OK leads back to the event view; no battle starts.
			HomeSteps.Answer("btn_dialog_c");
			HomeSteps.WaitView<UIQuestEventView>();
			Assert.NotEqual(bsScene.ID.BATTLE, bsSingleton<bsSceneManager>.Instance.Current);
			Assert.Null(Object.FindObjectOfType<UITitleMain>());
		}

		[Fact]
		public void RewardListShowsItsRows()
		{
			// Event 1's total rewards (master EventPointRewardTable): 100 points for gold, 500 for an item.
			OpenEventView(() => Server.State.EventPoints["1"] = new JsonObject { ["today_point"] = 40, ["total_point"] = 250 });
			HomeSteps.Tap<UIQuestEvent>(Event + "infor_win00/btn_00");
			HomeSteps.WaitView<UIQuestEventRewardView>();
			StandIn.RunUntil(() => false, 30);

			UIQuestEventReward_Button[] rows = Object.FindObjectsOfType<UIQuestEventReward_Button>().Where(b => b.gameObject.activeInHierarchy && b.data != null).OrderBy(b => b.data.need_point).ToArray();
			Assert.Equal(new[] { 100, 500 }, rows.Select(b => b.data.need_point).ToArray());
			// 250 total points: the first is earned, the second is 250 points away.
			Assert.Equal("獲得済み", rows[0].transform.Find("status_win/Label_status_txt").GetComponent<UILabel>().text);
			Assert.Equal("あと 250ポイント", rows[1].transform.Find("ep_win/Label_ep").GetComponent<UILabel>().text);
		}
	}
}
