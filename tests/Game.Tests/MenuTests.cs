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
		/// Each menu entry opens its own view. So the menu is opened again before each button, and
		/// this returns only once the menu top view is current.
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
			HomeSteps.Answer("btn_dialog_r");
			HomeSteps.Answer("btn_dialog_c");

			// Last is used because it throws when no UpdateUserProfile was logged, and any earlier
			// profile update in the run is ignored.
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
			OpenMenu();
			HomeSteps.MenuButton<UIMenuButtonList>(10);
			HomeSteps.WaitView<UISerialCodeView>();
			OpenMenu();
			HomeSteps.MenuButton<UIMenuButtonList>(7);
			HomeSteps.WaitView<UIMenuHelpView>();
			HomeSteps.MenuButton<UIMenuButtonList>(2);
			HomeSteps.WaitView<UITermsOfUseView>();
			HomeSteps.MenuButton<UIMenuButtonList>(1);
			HomeSteps.WaitView<UICopyrightView>();
		}

		[Fact]
		public void AChangedSoundVolumeIsSentAsAnOptionUpdateAndReadBackAfterARestart()
		{
			// The folder is kept so that the restart at the end starts in the same place.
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
			// Setting value only moves the slider. onDragFinished is then called as the end of a
			// drag would call it.
			bgm.onDragFinished();
			HomeSteps.Tap<UIOptionDialog>("btn_dialog_c");
			// The request is checked only once the dialog is gone.
			HomeSteps.Until(() => Object.FindObjectOfType<UIOptionDialog>() == null);
			Assert.Contains(Server.Received, r => r.Key == "UpdateOption");

			// A restart of the app (same folder, the same server).
			Fresh.StartTitle(dir, true);
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			// Compared to two decimal places, so 0.25 has to come back through the restart.
			Assert.Equal(0.25f, bsSingleton<gdUserData>.Instance.Option.VolumeBGM, 2);
		}
	}
}
