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
		StandIn.Scenes["BATTLE"] = () => Build<battleMain>();
	}

	/// <summary>Every scene has these roots; the main script on "_exe" differs, and the home adds its 3D camera.</summary>
	static void Build<TMain>() where TMain : MonoBehaviour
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
		exe.AddComponent<TMain>();
	}
}
