using System.Linq;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>Job 15: the present box, from the home view's gift button.</summary>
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
	}
}
