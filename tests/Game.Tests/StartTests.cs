using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>The start from the title to the home view (its daily login bonus), and the title's corner buttons.</summary>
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

		/// <summary>A player answering what the tutorial puts up, every tenth frame: a dialog closed (yes, or its one
		/// button), the arrowed control tapped (the view's before the footer's), the scenario tapped on, a name typed
		/// once, the card a battle leads to put, the result's pages and level-up dialog, the gacha's opening skipped, the home's
		/// login bonus and campaign page closed.</summary>
		static void FollowTheTutorial()
		{
			if (Time.frameCount % 10 != 0) return;
			UIDialog dialog = Object.FindObjectOfType<UIDialog>();
			UIStatusUpdateDialog levelUp = Object.FindObjectOfType<UIStatusUpdateDialog>();
			UITutorialArrow arrow = Object.FindObjectsOfType<UITutorialArrow>().Where(a => a.gameObject.activeInHierarchy).OrderBy(a => a.GetComponentInParent<UIFooter>() != null).FirstOrDefault();
			UIBattleResultMain result = Object.FindObjectOfType<UIBattleResultMain>();
			UIViewHolder holder = Object.FindObjectOfType<UIViewHolder>();
			UILoginDialog bonus = Object.FindObjectOfType<UILoginDialog>();
			UIWebViewDialog page = holder != null && holder.Current is UIHomeView ? Object.FindObjectOfType<UIWebViewDialog>() : null;
			if (dialog != null) { if (!Program.Tap(dialog.gameObject, "dialog_00/btn_dialog_r")) Program.Tap(dialog.gameObject, "dialog_00/btn_dialog_c"); }
			else if (levelUp != null) Program.Tap(levelUp.gameObject, "dialog_00/btn_dialog_c");
			else if (bonus != null) Program.Tap(bonus.gameObject, "btn_dialog_c");
			else if (page != null) Program.Tap(page.gameObject, "btn_close");
			else if (arrow != null) UICamera.Tap(arrow.transform.parent.gameObject);
			else if (Object.FindObjectOfType<UIScenarioMain>() != null) Program.Tap(Object.FindObjectOfType<UIScenarioMain>().gameObject, "bg_tex");
			else if (holder != null && holder.Current is UINameChangeView && string.IsNullOrEmpty(gdUserData.General.UserName))
			{
				HomeSteps.Type<UINameChagne>("Input", "NEWCOMER");
				HomeSteps.Tap<UINameChagne>("btn_dialog_c");
			}
			else if (result != null) Program.Tap(result.gameObject, "btn_battle_result");
			else if (Object.FindObjectOfType<UIGachaAnimUI>() != null) Program.Tap(Object.FindObjectOfType<UIGachaAnimUI>().gameObject, "btn/btn_skip");
			BattleTests.PlayerTaps();
		}

		/// <summary>A new account meets the tutorial at the title and plays it as a player follows its prompts:
		/// each step goes to the server as the game sends it, the gacha's unit (the step's answer) goes into the deck and is
		/// enhanced with the step's materials, the tutorial battles are won, and the home view comes up with the tutorial done.
		/// The app is cut off once at the deck edit step and the tutorial resumes from the title.</summary>
		[Fact]
		public void NewAccountPlaysTheTutorialToTheHomeView()
		{
			string dir = Fresh.NewDir();
			Fresh.StartTitle(dir, newAccount: true);
			Assert.True(Fresh.RunToHome(Program.FrameBudget, () => gdUserData.Common.TutorialStep.nowStep == gdTutorialStep.Step.DECK_EDIT && Object.FindObjectOfType<UIViewHolder>().Current is UIUnitTopView, FollowTheTutorial));
			// Cut off on the unit top view; the app starts again with the same folder, which lacks the first group's bundle
			// (as after a new version on the download server): the title resumes the tutorial through the download page.
			Directory.Delete(bsAssetBundle.DownloadLocalPath + "first", true);
			Fresh.StartTitle(dir, sameServer: true);
			Assert.True(Fresh.RunToHome(Program.FrameBudget, player: FollowTheTutorial));
			Assert.True(Directory.Exists(bsAssetBundle.DownloadLocalPath + "first"));
			// Its last step from the home view: the footer's arrow to the quest list, whose dialog's close sends it.
			HomeSteps.Until(() => { FollowTheTutorial(); return !gdUserData.Common.TutorialStep.IsTutorial; });
			HomeSteps.WaitView<UIQuestListView>();
			HomeSteps.Footer("btn_00");
			HomeSteps.WaitView<UIHomeView>();

			int[] steps = Server.Received.Where(r => r.Key == "TutorialStep").SelectMany(r => r.Value["tutorial_list"].AsArray()).Select(s => (int)s["tutorial_id"]).ToArray();
			Assert.Equal(new[] { 20, 1, 2, 25, 10, 11, 15, 50, 49 }, steps);
			Assert.All(steps, s => Assert.Equal(1, (int)Server.State.User["tutorial_step"][s.ToString()]["step"]));
			Assert.Equal("NEWCOMER", (string)Server.State.User["user_name"]);
			long unit = bsSingleton<gdUserData>.Instance.Character.TutorialGachaChara;
			Assert.Equal(unit, (long)Server.State.Decks[0]["deck_set"].AsArray().Single(s => (int)s["disk_no"] == 0)["user_chara_id"]);
			JsonObject enhance = Server.Received.Single(r => r.Key == "StrengthenChara").Value;
			Assert.Equal(unit, (long)enhance["user_chara_id"]);
			Assert.Equal(bsSingleton<gdUserData>.Instance.Character.TutorialMaterials.OrderBy(m => m), enhance["material_list"].AsArray().Select(m => (long)m["user_chara_id"]).OrderBy(m => m));
		}

		/// <summary>A new account cut off once its unit enhance step is done, its second tutorial battle next, starts again
		/// with the first group's bundle missing: the download page leads into that battle once and goes nowhere else.</summary>
		[Fact]
		public void NewAccountCutOffBeforeItsSecondBattleResumesIntoIt()
		{
			string dir = Fresh.NewDir();
			Fresh.StartTitle(dir, newAccount: true);
			Assert.True(Fresh.RunToHome(Program.FrameBudget, () => gdUserData.Common.TutorialStep.nowStep == gdTutorialStep.Step.BATTLE_SECOND, FollowTheTutorial));
			Directory.Delete(bsAssetBundle.DownloadLocalPath + "first", true);
			Fresh.StartTitle(dir, sameServer: true);
			Assert.True(Fresh.RunToHome(Program.FrameBudget, () => battleMain.Instance != null));
			Assert.Equal(Table.eBattleTable.TUTORIAL_01, gdUserData.Battle.BattleId);
			// Mid-tutorial the second group waits for the last prologue: the page fetches nothing more once it has led into the battle.
			Assert.False(Directory.Exists(bsAssetBundle.DownloadLocalPath + "second"));
			// The tutorial plays on from the battle to the home view, the battle's step and the last prologue's done.
			HomeSteps.Until(() => { FollowTheTutorial(); return Fresh.HomeView() != null; }, Program.FrameBudget);
			Assert.Equal(gdTutorialStep.Step.CONST_FINAL_WORLDMAP, gdUserData.Common.TutorialStep.nowStep);
		}

		[Fact]
		public void TheLoginBonusComesUpOnTheFirstHomeOfTheDayOnly()
		{
			string dir = Fresh.NewDir();
			HomeSteps.StartAtHome(dir);
			// Day 1 of the NORMAL group: the dialog names its reward, which waits in the present box.
			HomeSteps.WaitFor<UINormalLoginDialog>();
			Table.LoginBonusTable.Param day1 = bsSingleton<gdTable>.Instance.LoginBonus.EnumerateNum().First(p => p.login_bonus_group_id == Table.eLoginBonusGroupTable.NORMAL && p.login_count == 1);
			Assert.Equal(cmnTableString.GetName(bsSingleton<gdTable>.Instance.Item.Item(day1.object_id).name_id) + "\nを獲得！", Fresh.Label<UINormalLoginDialog>("get_bonus_info/Label_get_bonus_txt"));
			Assert.Contains(Server.State.Presents.OfType<JsonObject>(), p => (int)p["item_kind"] == day1.type && (int)p["item_count"] == day1.count);
			Assert.Equal(1, (int)Server.State.User["login_bonus"]["login_count"]);

			// A second start the same day: none is due, none comes up.
			HomeSteps.StartAtHome(dir, sameServer: true);
			Assert.Null(Object.FindObjectOfType<UILoginDialog>());
			Assert.Single(Server.Received, r => r.Key == "LoginBonus");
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
