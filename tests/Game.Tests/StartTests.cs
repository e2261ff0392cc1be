using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>Jobs 1-3: the start from the title to the home view, and the title's corner buttons.</summary>
	public class StartTests
	{
		[Fact]
		public void ReturningUserReachesTheHomeView()
		{
			Fresh.StartTitle(Fresh.NewDir());
			Assert.True(Fresh.RunToHome(Program.FrameBudget));

			string[] apis = Server.Received.Select(r => r.Key).ToArray();
			Assert.Contains("Login", apis);
			Assert.Contains("MasterList", apis);
			Assert.Contains("GetMasterData", apis);
			Assert.Equal("5eed0000000000000000000000000001", (string)Server.Received.First(r => r.Key == "Login").Value["user_key"]);
			Assert.Equal(((int)Server.State.User["user_level"]).ToString(), Fresh.Label<UIHeaderRank>("label/Label_rank_num"));
			Assert.Equal((int)Server.State.User["vitality"]["sp"] + "/" + (int)Server.State.User["vitality"]["max_sp"], Fresh.Label<UIHeaderLabels>("Label_stamina_num_00"));
		}

		[Fact]
		public void SecondStartLogsTheSameUserIn()
		{
			string dir = Fresh.NewDir();
			Fresh.StartTitle(dir);
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			string key = (string)Server.State.User["user_key"];

			Fresh.StartTitle(dir);
			Assert.True(Fresh.RunToHome(Program.FrameBudget));

			// The client sends the key it saved: the server knows it, no new user is made.
			Assert.Equal(key, (string)Server.Received.First(r => r.Key == "Login").Value["user_key"]);
			Assert.Equal(key, (string)Server.State.User["user_key"]);
		}

		[Fact]
		public void CacheClearDeletesMasterDataAndBattleSave()
		{
			string dir = Fresh.NewDir();
			Fresh.StartTitle(dir);
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			Fresh.StartTitle(dir);
			Assert.True(StandIn.RunUntil(() => Object.FindObjectOfType<UITitleMain>() != null, 300));
			string battleSave = string.Format(bsSaveLoad.GetRootDirectory() + btlSaveLoad.Path, 0);
			Directory.CreateDirectory(Path.GetDirectoryName(battleSave));
			File.WriteAllText(battleSave, "{}");
			Assert.True(Directory.Exists(gdMasterData.FilePath));

			UITitleMain title = Object.FindObjectOfType<UITitleMain>();
			Assert.True(Program.Tap(title.gameObject, "btn_set/btn_00"));
			// The player taps OK on the confirmation while it is up.
			StandIn.RunUntil(() =>
			{
				UIDialog confirm = Object.FindObjectOfType<UIDialog>();
				if (confirm != null) Program.Tap(confirm.gameObject, "dialog_00/btn_dialog_r");
				return !Directory.Exists(gdMasterData.FilePath);
			}, 120);

			Assert.False(Directory.Exists(gdMasterData.FilePath));
			Assert.False(File.Exists(battleSave));
		}

		[Fact]
		public void DeviceChangeSendsTheMoveKeyAndKeepsTheNewUserKey()
		{
			// A new device at the title; the server has issued a move key for its user (another device's).
			Fresh.StartTitle(Fresh.NewDir());
			Assert.True(StandIn.RunUntil(() => Object.FindObjectOfType<UITitleMain>() != null, 300));
			string error;
			JsonNode issued = Server.State.Handle("SetMoveKey", new JsonObject(), out error);
			string code = (int)issued["player_id"] + "-" + (string)issued["password"];

			Assert.True(Program.Tap(Object.FindObjectOfType<UITitleMain>().gameObject, "btn_set/btn_02"));
			Assert.True(StandIn.RunUntil(() => Object.FindObjectOfType<UIDeviceChangeInput>() != null, 60));
			GameObject dialog = Object.FindObjectOfType<UIDeviceChangeInput>().gameObject;
			// The player types the code the dialog asks for (player id - password); the input shows it in its label, as the prefab wires it.
			UIInput input = dialog.transform.Find("dialog_00/Input").GetComponent<UIInput>();
			input.label = dialog.transform.Find("dialog_00/Input/Label").GetComponent<UILabel>();
			input.value = code;
			// Once the dialog is up (its decide button listens), the player taps decide.
			UIEventTrigger decide = dialog.transform.Find("dialog_00/btn_dialog_c").GetComponent<UIEventTrigger>();
			Assert.True(StandIn.RunUntil(() => decide.onClick.Count > 0, 60));
			Assert.True(Program.Tap(dialog, "dialog_00/btn_dialog_c"));
			Assert.True(StandIn.RunUntil(() => Server.Received.Any(r => r.Key == "InputMoveKey") && bsUserKey.Key == (string)Server.State.User["user_key"], 300));

			JsonObject sent = Server.Received.First(r => r.Key == "InputMoveKey").Value;
			Assert.Equal((int)issued["player_id"], (int)sent["player_id"]);
			Assert.Equal((string)issued["password"], (string)sent["password"]);
			// The new key is saved: read back as a new process would.
			typeof(bsUserKey).GetField("container", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			Assert.Equal((string)Server.State.User["user_key"], bsUserKey.Key);
		}

		[Fact]
		public void PastTheServiceEndTheTitleStopsAtItsCloseMessage()
		{
			// The game's own check against the device clock stays in force: the inquiry button is hidden,
			// the start tap shows the server-close message and no request goes out.
			Fresh.StartTitle(Fresh.NewDir());
			Assert.True(Program.RunToTap(Program.FrameBudget));
			StandIn.RunUntil(() => Object.FindObjectOfType<UIDialog>() != null, 120);

			Assert.True(cmnUtilities.IsServerClose());
			Assert.False(Object.FindObjectOfType<UITitleMain>().transform.Find("btn_set/btn_01").gameObject.activeSelf);
			Assert.NotNull(Object.FindObjectOfType<UIDialog>());
			Assert.Empty(Server.Received);
		}
	}
}
