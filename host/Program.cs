// The start: does Unity's part and no more. Starts the server stand-in on 127.0.0.1, points the game's
// settings at it, loads the title scene, runs frames, and taps the title's start trigger as a player would.
// The game's own service-end check (cmnUtilities.IsServerClose: the device clock against the date its
// service ended) stays in force: past that date the tap shows the game's server-close message, and that is
// where the start stops. A try of what lies behind that check begins behind it
// (`dotnet run --project host -- behind-service-end`): the title's own steps after the check, up to the home view.
using System;
using System.Collections;
using System.Reflection;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
	/// <summary>Frames (1/30 s of game time each) the title may take to reach the home view.</summary>
	public const int FrameBudget = 6000;

	public static int Main(string[] args)
	{
		Console.WriteLine("server stand-in at " + StartServer());
		Scenes.Register();
		SceneManager.LoadScene("TITLEMAIN");
		if (args.Length > 0 && args[0] == "behind-service-end")
		{
			if (!RunToHome(FrameBudget))
			{
				Console.Error.WriteLine("The home view did not come up within " + FrameBudget + " frames.");
				return 1;
			}
			Console.WriteLine("Home view is up after " + Time.frameCount + " frames.");
			return 0;
		}
		if (!RunToTap(FrameBudget))
		{
			Console.Error.WriteLine("The title did not come up within " + FrameBudget + " frames.");
			return 1;
		}
		// The player taps start; the game answers (past its service end: the server-close message).
		if (StandIn.RunUntil(() => UnityEngine.Object.FindObjectOfType<UIDialog>() != null, 300) && cmnUtilities.IsServerClose())
		{
			Console.WriteLine("The game's service has ended (device clock past its end date): the title shows the server-close message.");
			return 0;
		}
		if (!RunToHome(FrameBudget, false)) return 1;
		Console.WriteLine("Home view is up after " + Time.frameCount + " frames.");
		return 0;
	}

	/// <summary>Runs frames until the title is up, then taps its start trigger once; false if it never came up.</summary>
	public static bool RunToTap(int maxFrames)
	{
		int titleFrame = -1;
		bool ok = StandIn.RunUntil(() =>
		{
			if (titleFrame < 0 && UnityEngine.Object.FindObjectOfType<UITitleMain>() != null) titleFrame = Time.frameCount;
			return titleFrame >= 0 && Time.frameCount > titleFrame + 1 && FadeDone();
		}, maxFrames);
		return ok && Tap(UnityEngine.Object.FindObjectOfType<UITitleMain>().gameObject, "btn_set/Transparant_btn");
	}

	/// <summary>Starts the server stand-in (port: GAME_SERVER_PORT, 0 = any) and sets GAME_WEB_ROOT and
	/// GAME_RESOURCE_ROOT to it; returns its base URL.</summary>
	public static string StartServer()
	{
		int port;
		int.TryParse(Environment.GetEnvironmentVariable("GAME_SERVER_PORT"), out port);
		string root = GameServer.GameServer.Start(port, Path.Combine(AppContext.BaseDirectory, "GameServerData"));
		Environment.SetEnvironmentVariable("GAME_WEB_ROOT", root);
		Environment.SetEnvironmentVariable("GAME_RESOURCE_ROOT", root);
		return root;
	}

	/// <summary>Runs frames from the title, beginning behind the game's service-end check once the title is up
	/// (see BehindServiceEnd; unless the start already went past the title's tap) and agreeing to the terms while they are up, until the home view is up; returns
	/// whether it came up within maxFrames.</summary>
	public static bool RunToHome(int maxFrames, bool beginBehindServiceEnd = true)
	{
		bool started = false;
		int titleFrame = -1;
		return StandIn.RunUntil(() =>
		{
			if (HomeView() != null) return true;
			UITitleMain title = UnityEngine.Object.FindObjectOfType<UITitleMain>();
			if (title != null && titleFrame < 0) titleFrame = Time.frameCount;
			// As a player does: once the title has started (titleMain.Start resets the network) and faded in.
			if (beginBehindServiceEnd && !started && title != null && Time.frameCount > titleFrame + 1 && FadeDone())
			{
				title.StartCoroutine(BehindServiceEnd(title));
				started = true;
			}
			// A player taps "agree" while the terms of use are up (until the dialog has closed).
			UIWebViewDialog terms = UnityEngine.Object.FindObjectOfType<UIWebViewDialog>();
			if (terms != null) Tap(terms.gameObject, "btn_agree");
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
		return home != null && home.isLoaded && FadeDone() && !holder.IsDisableChange ? home : null;
	}

	static bool FadeDone()
	{
		return bsSingleton<bsFadeManager>.Instance != null && bsSingleton<bsFadeManager>.Instance.IsFinish();
	}

	/// <summary>Taps the child at path under root, as a finger would; false if it is not there to tap.</summary>
	public static bool Tap(GameObject root, string path)
	{
		Transform t = root.transform.Find(path);
		return t != null && UICamera.Tap(t.gameObject);
	}
}
