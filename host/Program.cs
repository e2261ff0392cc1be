// The start: does Unity's part and no more. Starts the server stand-in on 127.0.0.1, points the game's
// settings at it, loads the title scene, runs frames, and taps the title's start trigger as a player would.
// The game's own service-end check (cmnUtilities.IsServerClose: the device clock against the date its
// service ended) stays in force: past that date the tap shows the game's server-close message, and that is
// where the start stops.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
	/// <summary>Frames (1/30 s of game time each) the title may take to come up, or to reach the home view.</summary>
	public const int FrameBudget = 6000;

	public static int Main(string[] args)
	{
		Console.WriteLine("server stand-in at " + StartServer());
		Scenes.Register();
		SceneManager.LoadScene("TITLEMAIN");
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
		Console.Error.WriteLine("The title showed no server-close message after the tap.");
		return 1;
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

	public static bool FadeDone()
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
