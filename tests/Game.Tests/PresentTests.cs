using System.Linq;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>The present box, from the home view's gift button.</summary>
	public class PresentTests
	{
		[Fact]
		public void ReceivingPresentsMovesThemIntoTheUsersItems()
		{
			HomeSteps.StartAtHome();
			HomeSteps.Tap<UIHomeMain>("home_top/ic_home_00");
			HomeSteps.WaitView<UIPresentBoxView>();

			HomeSteps.Tap<UIPresentBoxSubtitle>("sub_title_win02/btn_00");
			// The game's confirmation has the one OK button; the result dialog follows.
			HomeSteps.Answer("btn_dialog_c");
			HomeSteps.Until(() => Server.Received.Any(r => r.Key == "GetPresent"));
			// The two seeded presents and the day's login bonus.
			Assert.Equal(new long[] { 3001, 3002, 3003 }, Server.Received.Last(r => r.Key == "GetPresent").Value["present_list"].AsArray().Select(p => (long)p["present_id"]));
			HomeSteps.Answer("btn_dialog_c");
			// The item list is fetched again after the receipt: 3 held + 2 received.
			HomeSteps.Until(() => gdUserData.Instance.Item.Item(4).Count == 5);
			Assert.Empty(Server.State.Presents);
		}

		[Fact]
		public void APageClaimWithAUnitSkippedLeavesOnlyTheSkippedOneInTheBox()
		{
			// Room for one more unit: of two unit presents the server gives one and skips the other.
			HomeSteps.StartAtHome(atServer: () =>
			{
				((JsonObject)Server.State.User["chara"])["max_chara_count"] = Server.State.Charas.Count + 1;
				foreach (long id in new long[] { 3101, 3102 })
					Server.State.Presents.Add(new JsonObject { ["present_id"] = id, ["item_kind"] = 1, ["item_id"] = 1, ["item_level"] = 1, ["item_count"] = 1, ["comment_type"] = 2, ["comment_replace_str"] = "", ["remain_days"] = 30 });
			});
			HomeSteps.Tap<UIHomeMain>("home_top/ic_home_00");
			HomeSteps.WaitView<UIPresentBoxView>();

			HomeSteps.Tap<UIPresentBoxSubtitle>("sub_title_win02/btn_00");
			HomeSteps.Answer("btn_dialog_c");
			HomeSteps.Until(() => Server.Received.Any(r => r.Key == "GetPresent"));
			HomeSteps.Answer("btn_dialog_c");

			// The box holds what the server kept, the skipped unit, and nothing it gave.
			Assert.Single(Server.State.Presents);
			Assert.Equal(Server.State.Presents.Select(p => (long)p["present_id"]), gdUserData.Present.PresentList.Select(p => p._id));
		}
	}
}
