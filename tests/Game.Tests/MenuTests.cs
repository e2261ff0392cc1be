/*
 * Drives the menu through HomeSteps taps and waits, as a player would, and checks the result both
 * in the requests recorded by Server.Received and in what the UI or user data then shows. Each
 * test starts at the home view and opens the menu from the footer. The settings test keeps its
 * save folder so that a second start reads back what the first one sent. The last test needs no
 * running game and checks only how gdOption builds its request data.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>The menu (footer btn_05): player info and name change, game settings.</summary>
	public class MenuTests
	{
		/// <summary>
		/// Every later menu button press depends on this wait, since MenuButton indices count
		/// within whichever button list is showing.
		/// </summary>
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
			// The rename passes through two dialogs, answered in this order; the request is
			// checked only after both.
			HomeSteps.Answer("btn_dialog_r");
			HomeSteps.Answer("btn_dialog_c");

			// Last picks the newest UpdateUserProfile, so an earlier request with another name
			// cannot pass.
			Assert.Equal("RENAMED", (string)Server.Received.Last(r => r.Key == "UpdateUserProfile").Value["user_name"]);
			Assert.Equal("RENAMED", Fresh.Label<UIHeaderLabels>("Label_player_name_00"));
		}

		[Fact]
		public void InviteSerialCodeAndTheTermsListsCopyrightAreReachedFromTheMenu()
		{
			HomeSteps.StartAtHome();
			OpenMenu();
			HomeSteps.MenuButton<UIMenuButtonList>(9);
			HomeSteps.WaitView<UIInviteView>();
			// The menu is reopened before each pick so index 10 and then 7 address the top list
			// again.
			OpenMenu();
			HomeSteps.MenuButton<UIMenuButtonList>(10);
			HomeSteps.WaitView<UISerialCodeView>();
			OpenMenu();
			HomeSteps.MenuButton<UIMenuButtonList>(7);
			HomeSteps.WaitView<UIMenuHelpView>();
			// Here the index counts within the help view's own list.
			HomeSteps.MenuButton<UIMenuButtonList>(2);
			HomeSteps.WaitView<UITermsOfUseView>();
			HomeSteps.MenuButton<UIMenuButtonList>(1);
			HomeSteps.WaitView<UICopyrightView>();
		}

		[Fact]
		public void AChangedSoundVolumeIsSentAsAnOptionUpdateAndReadBackAfterARestart()
		{
			// The folder is kept so the restart reuses the same saved data.
			string dir = Fresh.NewDir();
			HomeSteps.StartAtHome(dir);
			OpenMenu();
			HomeSteps.MenuButton<UIMenuButtonList>(2);
			HomeSteps.WaitView<UIMenuGameSettingsView>();
			HomeSteps.MenuButton<UIMenuButtonList>(1);
			HomeSteps.WaitView<UIGameSettingView>();

			// The BGM slider dragged to a quarter, then the dialog closed.
			UISlider bgm = Object.FindObjectOfType<UIOptionDialog>().transform.Find("sound/vol_slider_00").GetComponent<UISlider>();
			bgm.value = 0.25f;
			// The drag-finished handler is called by hand, as a real drag's end would.
			bgm.onDragFinished();
			HomeSteps.Tap<UIOptionDialog>("btn_dialog_c");
			HomeSteps.Until(() => Object.FindObjectOfType<UIOptionDialog>() == null);
			Assert.Contains(Server.Received, r => r.Key == "UpdateOption");

			// A restart of the app (same folder, the same server).
			Fresh.StartTitle(dir, true);
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			Assert.Equal(0.25f, bsSingleton<gdUserData>.Instance.Option.VolumeBGM, 2);
		}

		/// <summary>The option update's request data names the option id of each value, as the option_list the server reads.</summary>
		[Fact]
		public void TheOptionRequestDataKeysEachValueByItsOptionId()
		{
			gdOption option = new gdOption();
			option.Set(1, gdOption.OptionId.IsSound);
			// 25 is spread over three ids, one digit each: 0, 2 and 5, which the checks below read
			// back.
			option.Set(25, gdOption.OptionId.BGM_X00, gdOption.OptionId.BGM_0X0, gdOption.OptionId.BGM_00X);

			System.Text.Json.Nodes.JsonObject sent = System.Text.Json.Nodes.JsonNode.Parse(bsJsonMapper.ToJson(option.GetRequestData())) as System.Text.Json.Nodes.JsonObject;
			Assert.NotNull(sent);
			// Keys are sorted as strings: IsSound plus the three BGM ids.
			Assert.Equal(new[] { "1", "2", "3", "4" }, sent.Select(o => o.Key).OrderBy(k => k));
			Assert.Equal(1, (int)sent["1"]["option_value"]);
			Assert.Equal(2, (int)sent["3"]["option_value"]);
			Assert.Equal(5, (int)sent["4"]["option_value"]);
		}
	}
}
