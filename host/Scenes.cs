// The scene list: which root objects each scene of the game holds (the only scene knowledge in the
// project). SceneManager.LoadScene runs the builder registered here under the scene's name.
using UnityEngine;
using UnityEngine.Audio;

public static class Scenes
{
	// The mixer asset the scenes refer to (bsAudioMixerController finds it by name among loaded assets).
	static AudioMixer s_mixer;

	public static void Register()
	{
		s_mixer = new AudioMixer("sgfAudioMixer", "Master", "BGMmaster", "BGM", "TrackA", "TrackB", "UiSE", "GameSE");
		StandIn.Scenes["TITLEMAIN"] = () => Build<titleMain>();
		StandIn.Scenes["HOMEMAIN"] = () => { Build<UIViewHolder>(); new GameObject("_cam3D").AddComponent<Camera>(); };
		StandIn.Scenes["BATTLE"] = () => Build<battleMain>(BattleWorld);
	}

	/// <summary>Every scene has these roots; the main script on "_exe" differs, and the home adds its 3D camera.</summary>
	static void Build<TMain>(System.Action<GameObject> sceneObjects = null) where TMain : MonoBehaviour
	{
		GameObject sys = new GameObject(bs.sys);
		sys.AddComponent<bs>();
		sys.AddComponent<bsApplication>();

		GameObject gui2D = new GameObject(bs.gui2D);
		gui2D.AddComponent<UIRoot>();
		gui2D.AddComponent<UIPanel>();
		GameObject cam2D = new GameObject(bs.cam2D);
		cam2D.transform.SetParent(gui2D.transform, false);
		cam2D.AddComponent<Camera>();
		cam2D.AddComponent<UICamera>();
		GameObject fade = new GameObject(bs.fade);
		fade.transform.SetParent(gui2D.transform, false);
		fade.AddComponent<UITexture>();
		fade.AddComponent<BoxCollider>();
		fade.AddComponent<TweenAlpha>();
		fade.AddComponent<bsFadeTexture>();

		new GameObject("gd").AddComponent<gd>();

		// The facade hides "_exe" as it wakes and shows it when the scene's loader has run: only then
		// does the main script wake.
		GameObject exe = new GameObject(bs.exe);
		new GameObject("bsSceneFacade").AddComponent<bsSceneFacade>();
		if (sceneObjects != null) sceneObjects(exe);
		exe.AddComponent<TMain>();
	}

	/// <summary>The battle scene's 3D world under "_exe/_Battle" (btlProgStage: "World", where the characters and the
	/// map go, and the "Camera" that post effects attach to) and the card grids under the 2D camera (cCARD_CTRL: the
	/// decks, the field, the other players' hands; BattleUICharacter: "Chara2D").</summary>
	static void BattleWorld(GameObject exe)
	{
		Transform cam2D = GameObject.Find(cmnUIManager.HierarchyCam2d).transform;
		foreach (string grid in new[] { "PlayerDeck_00/DeckGrid", "PlayerDeck_01/DeckGrid", "PlayerDeck_02/DeckGrid", "PlayerDeck_03/DeckGrid",
			"EnemyDeckPanel/DeckGrid", "PutField/PutGrid", "Hand_01/HandGrid", "Hand_02/HandGrid", "Hand_03/HandGrid", "Hand_04/HandGrid" })
		{
			string[] names = grid.Split('/');
			GameObject panel = new GameObject(names[0]);
			panel.transform.SetParent(cam2D, false);
			panel.AddComponent<UIPanel>();
			// The field lies in the middle of the screen, above the hands: a card put from a hand moves to it.
			if (names[0] == "PutField") panel.transform.localPosition = new Vector3(0f, 120f, 0f);
			GameObject g = new GameObject(names[1]);
			g.transform.SetParent(panel.transform, false);
			UIGridEx g2 = g.AddComponent<UIGridEx>();
			// A deck is a pile: its cards lie on one spot, and each reports when it is back on it.
			if (names[1] == "DeckGrid") { g2.cellWidth = g2.cellHeight = 0f; g2.alwaysAnimate = true; }
		}
		new GameObject("Chara2D").transform.SetParent(cam2D, false);

		GameObject battle = new GameObject("_Battle");
		battle.transform.SetParent(exe.transform, false);
		new GameObject("World").transform.SetParent(battle.transform, false);
		GameObject cam = new GameObject("Camera");
		cam.transform.SetParent(battle.transform, false);
		cam.AddComponent<Camera>();
	}
}
