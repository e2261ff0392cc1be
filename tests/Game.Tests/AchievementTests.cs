using System.Linq;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>Achievements, from the home view's achievement button.</summary>
	public class AchievementTests
	{
		[Fact]
		public void AnAchievementRewardIsReceivedOnce()
		{
			HomeSteps.StartAtHome();
			HomeSteps.Tap<UIHomeMain>("home_top/ic_home_01");
			HomeSteps.WaitView<UIAchievementView>();

			// The cleared achievement (1) heads the list; its reward is received.
			HomeSteps.Tap<UIAchievement>("list_scroll/scrollview/uigrid/present_item00");
			HomeSteps.Answer("btn_dialog_r");
			HomeSteps.Until(() => Server.Received.Count(r => r.Key == "AchievementList") >= 2);
			Assert.Equal(1L, (long)Server.Received.Single(r => r.Key == "AchievementReward").Value["achievement_id"]);

			// The reward dialog closed, the list shows the achievement received: a second tap opens no claim and sends nothing.
			HomeSteps.Until(() => Object.FindObjectOfType<UIGetListItemDialog>() != null);
			StandIn.RunUntil(() => false, 10);
			HomeSteps.Tap<UIGetListItemDialog>("dialog_00/btn_dialog_c");
			HomeSteps.Until(() => Object.FindObjectOfType<UIGetListItemDialog>() == null);
			HomeSteps.Tap<UIAchievement>("list_scroll/scrollview/uigrid/present_item00");
			StandIn.RunUntil(() => false, 30);
			Assert.Null(Object.FindObjectOfType<UIDialog>());
			Assert.Single(Server.Received, r => r.Key == "AchievementReward");
		}

		/// <summary>A cleared achievement that the condition table has no row for is left out: the list and its achieved
		/// tab still come up with the cleared achievement (1) at their head.</summary>
		[Fact]
		public void AnAchievementWithNoConditionRowIsLeftOutOfTheList()
		{
			HomeSteps.StartAtHome(null, () => Server.State.Achievements.Add(new JsonObject { ["achievement_id"] = 3, ["achievement_level"] = 1, ["achievement_clear_flg"] = 1, ["mission_progress_value"] = 1 }));
			HomeSteps.Tap<UIHomeMain>("home_top/ic_home_01");
			HomeSteps.WaitView<UIAchievementView>();
			Assert.Equal(1, HomeSteps.WaitFor<UIAchievementButton>(b => b.name == "present_item00").ListIdx);

			HomeSteps.Tap<UIAchievementSubtitle>("sub_title_win04/uigrid/btn_02");
			StandIn.RunUntil(() => false, 10);
			Assert.Equal(UIAchievement.State.ACHIEVED, Object.FindObjectOfType<UIAchievement>().TabState);
			Assert.Equal(1, HomeSteps.WaitFor<UIAchievementButton>(b => b.name == "present_item00").ListIdx);
		}
	}
}
