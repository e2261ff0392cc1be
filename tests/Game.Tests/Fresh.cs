using System;
using System.Collections;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// A start as a new process would make it: a fresh player loop, the game's static state as it is before
	/// the first scene, a persistent folder of its own, the server stand-in, the host's scene list, the title.
	/// The game's service-end check stays in force: the tests begin behind it (RunToHome).
	/// </summary>
	static class Fresh
	{
		public static string NewDir()
		{
			string dir = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		/// <summary>Starts at the title with the given persistent folder (a second start passes the first one's);
		/// with sameServer, the client restarts against the server stand-in that is already up, as a new process of the app would.
		/// A folder with no saved user key is given the server user's key (the seed user logs in again), unless newAccount:
		/// then the login sends no key and the server makes a new account with no tutorial step done.</summary>
		public static void StartTitle(string persistentDir, bool sameServer = false, bool newAccount = false)
		{
			Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DIR", persistentDir);
			StandIn.Reset();
			foreach (Type t in typeof(gd).Assembly.GetTypes())
			{
				if (t.BaseType != null && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(bsSingleton<>))
					t.BaseType.GetMethod("DestroyInstance").Invoke(null, null);
			}
			gdMasterData.Clear();
			gdMaster.Clear();
			UITitleMain.LoginFailed = false;
			UIQuestList._nowTab = UIQuestList.TabType.Normal;
			UIViewHolder.defaultView = Table.eViewSettingsTable.UIHomeView;
			DialogManager.SelectResult = true;
			typeof(bsUserKey).GetField("container", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			typeof(gdOutGame).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			typeof(UIUnitListSubtitle).GetField("_filter", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

			if (!sameServer) Program.StartServer();
			if (!newAccount && string.IsNullOrEmpty(bsUserKey.Key)) bsUserKey.Key = (string)GameServer.GameServer.State.User["user_key"];
			Scenes.Register();
			SceneManager.LoadScene("TITLEMAIN");
		}

		/// <summary>Runs frames from the title, beginning behind the game's service-end check once the title is up
		/// (see BehindServiceEnd) and agreeing to the terms while they are up, until the home view is up (or, given
		/// arrived, until that holds); returns whether it came up within maxFrames. A player given acts every frame
		/// on the way (a new account's tutorial).</summary>
		public static bool RunToHome(int maxFrames, Func<bool> arrived = null, Action player = null)
		{
			bool started = false;
			int titleFrame = -1;
			return StandIn.RunUntil(() =>
			{
				if (arrived != null ? arrived() : HomeView() != null) return true;
				if (player != null) player();
				UITitleMain title = UnityEngine.Object.FindObjectOfType<UITitleMain>();
				if (title != null && titleFrame < 0) titleFrame = Time.frameCount;
				// As a player does: once the title has started (titleMain.Start resets the network) and faded in.
				if (!started && title != null && Time.frameCount > titleFrame + 1 && Program.FadeDone())
				{
					title.StartCoroutine(BehindServiceEnd(title));
					started = true;
				}
				// A player taps "agree" while the terms of use are up (until the dialog has closed).
				UIWebViewDialog terms = UnityEngine.Object.FindObjectOfType<UIWebViewDialog>();
				if (terms != null) Program.Tap(terms.gameObject, "btn_agree");
				return false;
			}, maxFrames);
		}

		/// <summary>
		/// Begins behind the game's service-end check, which stays in force: the steps the title takes once past
		/// it, through the title's own code. titleMain.Loader's pre-login request, then UITitleMain.NextScene's
		/// steps after its check: terms consent, login, the download check, the battle restore or the home scene.
		/// </summary>
		public static IEnumerator BehindServiceEnd(UITitleMain title)
		{
			yield return bsCoroutine.StartCoroutine(new netSeqPreLoginData(callback: (res) => { return true; }));
			Field("_isStartRoutine").SetValue(title, true);
			if (!gdUserData.Common.isServiceEnd)
			{
				yield return title.StartCoroutine("WaitForConsent");
				if (!(bool)Field("_isConsentTerms").GetValue(title))
				{
					Field("_isStartRoutine").SetValue(title, false);
					yield break;
				}
			}
			yield return title.StartCoroutine("LoginRoutine");
			if (UITitleMain.LoginFailed || (bool)Field("_isServiceEnd").GetValue(title)) yield break;
			if ((bool)Field("_isNeedDownload").GetValue(title)
				&& (!gdUserData.Common.TutorialStep.IsTutorial || gdUserData.Common.TutorialStep.nowStep == gdTutorialStep.Step.CONST_FINAL_WORLDMAP || UIDownLoadPageView.DownloadGroup == Table.eAssetGroupTable.FIRST_DOWNLOAD_ASSETS))
			{
				UIViewHolder.defaultView = Table.eViewSettingsTable.UIDownLoadPageView;
				bsSingleton<bsSceneManager>.Instance.Request(bsScene.ID.HOMEMAIN);
				yield break;
			}
			yield return title.StartCoroutine("RestoreBattle");
		}

		static FieldInfo Field(string name) { return typeof(UITitleMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic); }

		/// <summary>The home view once it is loaded and shown and the holder takes view changes again; null before.</summary>
		public static UIHomeView HomeView()
		{
			GameObject exe = GameObject.Find("/" + bs.exe);
			UIViewHolder holder = exe != null ? exe.GetComponent<UIViewHolder>() : null;
			UIHomeView home = holder != null ? holder.Current as UIHomeView : null;
			return home != null && home.isLoaded && Program.FadeDone() && !holder.IsDisableChange ? home : null;
		}

		/// <summary>The label's text at path under the first live object with component T.</summary>
		public static string Label<T>(string path) where T : Component
		{
			T owner = UnityEngine.Object.FindObjectOfType<T>();
			Transform t = path.Length == 0 ? owner.transform : owner.transform.Find(path);
			return t.GetComponent<UILabel>().text;
		}
	}
}
