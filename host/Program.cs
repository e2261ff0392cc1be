// The start: does Unity's part and no more. Starts the server stand-in on 127.0.0.1, points the game's
// settings at it, loads the title scene, runs frames, and taps as a player would (the title's start
// trigger, then "agree" on the terms of use) until the home view is up. The device clock is set back
// before the game's service end when it is past it (see RunAtDeviceClock).
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
	/// <summary>Frames (1/30 s of game time each) the title may take to reach the home view.</summary>
	public const int FrameBudget = 6000;

	public static int Main()
	{
		if (cmnUtilities.IsServerClose()) return RunAtDeviceClock();
		Console.WriteLine("server stand-in at " + StartServer());
		Scenes.Register();
		SceneManager.LoadScene("TITLEMAIN");
		if (!RunToHome(FrameBudget))
		{
			Console.Error.WriteLine("The home view did not come up within " + FrameBudget + " frames.");
			return 1;
		}
		Console.WriteLine("Home view is up after " + Time.frameCount + " frames.");
		return 0;
	}

	/// <summary>The game closes its service at a fixed date of the device clock (cmnUtilities.IsServerClose).
	/// Like a player setting the phone's date, the host runs itself again with the device clock at
	/// DEVICE_CLOCK (default 2017-04-01 12:00:00) through libfaketime (Debian package faketime).</summary>
	static int RunAtDeviceClock()
	{
		if (Environment.GetEnvironmentVariable("FAKETIME") != null || !Directory.Exists(FakeTimeDir()))
		{
			Console.Error.WriteLine("The device clock is past the game's service end; install faketime (apt-get install faketime) to set it back.");
			return 2;
		}
		string clock = Environment.GetEnvironmentVariable("DEVICE_CLOCK") ?? "2017-04-01 12:00:00";
		ProcessStartInfo psi = new ProcessStartInfo(Environment.ProcessPath);
		if (Path.GetFileNameWithoutExtension(Environment.ProcessPath) == "dotnet") psi.ArgumentList.Add(typeof(Program).Assembly.Location);
		psi.Environment["LD_PRELOAD"] = Path.Combine(FakeTimeDir(), "libfaketime.so.1");
		psi.Environment["FAKETIME"] = "@" + clock;
		psi.Environment["FAKETIME_DONT_FAKE_MONOTONIC"] = "1";
		using (Process p = Process.Start(psi))
		{
			p.WaitForExit();
			return p.ExitCode;
		}
	}

	/// <summary>Where the faketime package puts its library: /usr/lib/&lt;multiarch&gt;/faketime.</summary>
	public static string FakeTimeDir()
	{
		string arch = RuntimeInformation.ProcessArchitecture == Architecture.Arm64 ? "aarch64" : "x86_64";
		return "/usr/lib/" + arch + "-linux-gnu/faketime";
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

	/// <summary>Runs frames from the title, tapping start once and agreeing to the terms while they are up,
	/// until the home view is up; returns whether it came up within maxFrames.</summary>
	public static bool RunToHome(int maxFrames)
	{
		bool started = false;
		return StandIn.RunUntil(() =>
		{
			if (HomeView() != null) return true;
			UITitleMain title = UnityEngine.Object.FindObjectOfType<UITitleMain>();
			if (!started && title != null && FadeDone())
			{
				started = Tap(title.gameObject, "btn_set/Transparant_btn");
			}
			// A player taps "agree" while the terms of use are up (until the dialog has closed).
			UIWebViewDialog terms = UnityEngine.Object.FindObjectOfType<UIWebViewDialog>();
			if (terms != null) Tap(terms.gameObject, "btn_agree");
			return false;
		}, maxFrames);
	}

	/// <summary>The home view once it is loaded and shown; null before.</summary>
	public static UIHomeView HomeView()
	{
		GameObject exe = GameObject.Find("/" + bs.exe);
		UIViewHolder holder = exe != null ? exe.GetComponent<UIViewHolder>() : null;
		UIHomeView home = holder != null ? holder.Current as UIHomeView : null;
		return home != null && home.isLoaded && FadeDone() ? home : null;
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
