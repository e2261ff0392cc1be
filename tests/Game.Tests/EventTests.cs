using System.Linq;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>Job 6: an event's view from the quest list's event tab.</summary>
	public class EventTests
	{
		[Fact]
		public void EventViewShowsTheEventsPoints()
		{
			Fresh.StartTitle(Fresh.NewDir());
			Server.State.EventPoints["1"] = new JsonObject { ["today_point"] = 40, ["total_point"] = 250 };
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			HomeSteps.Footer("btn_01");
			HomeSteps.WaitView<UIQuestListView>();
			// The quest list's lesson popups, tapped away as a player does.
			StandIn.RunUntil(() =>
			{
				GameObject cover = GameObject.Find("transparent_collider");
				if (cover != null && Object.FindObjectOfType<UITextDialog>() != null) UICamera.Tap(cover.GetComponentInChildren<UIEventTrigger>().gameObject);
				return false;
			}, 200);

			// The tab button shown on the main list switches to the events.
			HomeSteps.Tap<UIQuestList>("quest_list/list_chenge_btn/btn_01");
			HomeSteps.Until(() => UIQuestList._nowTab == UIQuestList.TabType.Special);
			UIQuestList_EventButton ev = Object.FindObjectsOfType<UIQuestList_EventButton>().First(b => b.gameObject.activeInHierarchy && b.data != null);
			Assert.True(Program.Tap(ev.gameObject, "list02"));
			HomeSteps.WaitView<UIQuestEventView>();
			HomeSteps.Until(() => Fresh.Label<UIQuestEvent>("list_scroll/scrollview/event/infor_win00/Label_txt00_num").EndsWith("PT"));

			Assert.Contains("EventHome", Server.Received.Select(r => r.Key));
			Assert.Equal("250PT", Fresh.Label<UIQuestEvent>("list_scroll/scrollview/event/infor_win00/Label_txt00_num"));
			Assert.Equal("40PT", Fresh.Label<UIQuestEvent>("list_scroll/scrollview/event/infor_win01/Label_txt00_num"));
		}
	}
}
