// Stand-in for the Unity engine: UnityEngine.SceneManagement. Scenes are not files here: loading one
// unloads the scene objects (StandIn.UnloadSceneObjects) and runs the builder the host registered under
// its name in StandIn.Scenes; an async load does that on the next frame.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single, Additive }

	public struct Scene
	{
		public string name { get; internal set; }
		public int buildIndex { get; internal set; }
		public int handle { get; internal set; }
		public bool isLoaded { get { return handle != 0; } }
		public bool IsValid() { return handle != 0; }
	}

	public static class SceneManager
	{
		static Scene s_active = new Scene { name = "", buildIndex = -1, handle = 1 };

		public static event Action<Scene, LoadSceneMode> sceneLoaded;
		public static int sceneCountInBuildSettings { get { return StandIn.Scenes.Count; } }

		public static Scene GetActiveScene() { return s_active; }

		public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
		public static void LoadScene(int sceneBuildIndex) { LoadScene(NameOf(sceneBuildIndex), LoadSceneMode.Single); }
		/// <summary>
		/// Loads at once, inside the call, whereas Unity's LoadScene finishes the load in the next
		/// frame.
		/// </summary>
		public static void LoadScene(string sceneName, LoadSceneMode mode) { Load(sceneName, mode); }

		public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
		public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return LoadSceneAsync(NameOf(sceneBuildIndex), LoadSceneMode.Single); }
		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
		{
			// An unknown scene name still gives an operation here. It logs the error on the next
			// frame and then reports done, whereas Unity's LoadSceneAsync returns null for such a
			// name.
			var op = new SceneLoad();
			StandIn.AtNextFrame(() => { Load(sceneName, mode); op.m_done = true; });
			return op;
		}

		sealed class SceneLoad : AsyncOperation
		{
			internal bool m_done;
			public override bool isDone { get { return m_done; } }
		}

		/// <summary>The n-th name in StandIn.Scenes, in the order the host added them.</summary>
		static string NameOf(int index)
		{
			int i = 0;
			foreach (var n in StandIn.Scenes.Keys) if (i++ == index) return n;
			return "#" + index;
		}
		static int IndexOf(string name)
		{
			int i = 0;
			foreach (var n in StandIn.Scenes.Keys) { if (n == name) return i; i++; }
			return -1;
		}

		static void Load(string sceneName, LoadSceneMode mode)
		{
			if (sceneName == null || !StandIn.Scenes.TryGetValue(sceneName, out var build))
			{
				Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
				return;
			}
			if (mode == LoadSceneMode.Single) StandIn.UnloadSceneObjects();
			var scene = new Scene { name = sceneName, buildIndex = IndexOf(sceneName), handle = StandIn.CurrentSceneHandle };
			if (mode == LoadSceneMode.Single) s_active = scene;
			build();
			sceneLoaded?.Invoke(scene, mode);
		}
	}
}
