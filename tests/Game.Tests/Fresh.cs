using System;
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
		/// with sameServer, the client restarts against the server stand-in that is already up, as a new process of the app would.</summary>
		public static void StartTitle(string persistentDir, bool sameServer = false)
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

			if (!sameServer) Program.StartServer();
			Scenes.Register();
			SceneManager.LoadScene("TITLEMAIN");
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
