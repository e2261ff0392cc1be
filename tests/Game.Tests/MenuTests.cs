using System.Linq;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>Job 17: the menu (footer btn_05): player info and name change, game settings.</summary>
	public class MenuTests
	{
		static void OpenMenu()
		{
			HomeSteps.Footer("btn_05");
			HomeSteps.WaitView<UIMenuTopView>();
		}

		[Fact]
		public void ANameChangeReachesTheServerAndTheHeaderShowsIt()
		{
			HomeSteps.StartAtHome();
			OpenMenu();
			HomeSteps.MenuButton<UIMenuButtonList>(6);
			HomeSteps.WaitView<UIPlayerInfoView>();
			HomeSteps.Tap<UIPlayerInfo>("name/btn_dialog_c");
			HomeSteps.WaitView<UINameChangeView>();
			HomeSteps.Type<UINameChagne>("Input", "RENAMED");
			HomeSteps.Tap<UINameChagne>("btn_dialog_c");
			HomeSteps.Answer("btn_dialog_r");
			HomeSteps.Answer("btn_dialog_c");

			Assert.Equal("RENAMED", (string)Server.Received.Last(r => r.Key == "UpdateUserProfile").Value["user_name"]);
			Assert.Equal("RENAMED", Fresh.Label<UIHeaderLabels>("Label_player_name_00"));
		}
	}
}
