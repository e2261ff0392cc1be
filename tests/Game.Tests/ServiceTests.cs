using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using UnityEngine;
using UnityEngine.Audio;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>The services the jobs rest on (sound, asset bundles, local notification).</summary>
	public class ServiceTests
	{
		static UIViewHolder Holder() { return GameObject.Find("/" + bs.exe).GetComponent<UIViewHolder>(); }

		/// <summary>The clip names the sound device holds on the sources of one pool (BGM, UiSE, GameSE).</summary>
		static string[] Clips(string pool)
		{
			return Object.FindObjectsOfType<AudioSource>().Where(s => s.name == pool && s.clip != null).Select(s => s.clip.name).ToArray();
		}

		/// <summary>A new start, until the title has started (its BGM plays).</summary>
		static bsAudioRoot StartAtTitle()
		{
			Fresh.StartTitle(Fresh.NewDir());
			Assert.True(StandIn.RunUntil(() => Object.FindObjectOfType<UITitleMain>() != null && Object.FindObjectOfType<bsAudioRoot>().IsPlaying(), 300));
			return Object.FindObjectOfType<bsAudioRoot>();
		}

		static float Mixer(string group)
		{
			AudioMixer mixer = Resources.FindObjectsOfTypeAll<AudioMixer>().First(m => m.name == "sgfAudioMixer");
			float v;
			Assert.True(mixer.GetFloat("vol" + group, out v));
			return v;
		}

		static string ResourceName(int resId)
		{
			return System.IO.Path.GetFileName(bsSingleton<gdTable>.Instance.Resource.Item(resId).path);
		}

		[Fact]
		public void BgmFollowsTheTitleAndTheViewsAndATapSounds()
		{
			bsAudioRoot audio = StartAtTitle();
			Assert.Equal(Table.eSoundBGMTable.TITLE_INTRO, audio.BgmId);
			Assert.Contains(ResourceName(bsSingleton<gdTable>.Instance.SoundBGM.Item(Table.eSoundBGMTable.TITLE_INTRO).resource_id), Clips("BGM"));

			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			Assert.True(StandIn.RunUntil(() => !Holder().IsDisableChange, 600));
			Assert.Equal(bsSingleton<gdTable>.Instance.ViewSettings[Table.eViewSettingsTable.UIHomeView].bgm, audio.BgmId);

			// The footer's unit button: its tap sound, then the unit view's BGM.
			Assert.True(Program.Tap(Object.FindObjectOfType<UIFooter>().gameObject, "footer_btn/btn_02"));
			Assert.Contains(ResourceName(bsSingleton<gdTable>.Instance.SoundSE.Item(Table.eSoundSETable.SE_082).resource_id), Clips("UiSE"));
			Assert.True(StandIn.RunUntil(() => Holder().Current is UIUnitTopView && !Holder().IsDisableChange, 600));
			Assert.Equal(bsSingleton<gdTable>.Instance.ViewSettings[Table.eViewSettingsTable.UIUnitTopView].bgm, audio.BgmId);
			Assert.True(audio.IsPlaying());
		}

		[Fact]
		public void VolumeSettingsReachTheMixerGroups()
		{
			StartAtTitle();
			gdUserDataOption option = bsSingleton<gdUserData>.Instance.Option;
			System.Func<float, float> curve = v => bsEasing.GetFunction(bsEasing.Curve.easeOutCubic)(0f, 1f, v);

			option.IsSound = true;
			option.VolumeBGM = 0.5f;
			option.VolumeSE = 0.2f;
			Assert.Equal(1f, Mixer("Master"), 3);
			Assert.Equal(curve(0.5f), Mixer("BGMmaster"), 3);
			Assert.Equal(curve(0.2f), Mixer("UiSE"), 3);
			Assert.Equal(curve(0.2f), Mixer("GameSE"), 3);

			// Sound off silences every group and keeps the volumes; on brings them back.
			option.IsSound = false;
			Assert.Equal(0f, Mixer("Master"), 3);
			Assert.Equal(0f, Mixer("BGMmaster"), 3);
			Assert.Equal(0f, Mixer("UiSE"), 3);
			Assert.Equal(0.5f, option.VolumeBGM, 3);
			option.IsSound = true;
			Assert.Equal(curve(0.5f), Mixer("BGMmaster"), 3);

			// A volume given a time fades to it in game time.
			bsSingleton<bsAudioManager>.Instance.SetVolume(bsAudioMixerController.eMixierGroup.BGMmaster, 0f, 1f);
			StandIn.RunUntil(() => false, 15);
			Assert.InRange(Mixer("BGMmaster"), 0.01f, curve(0.5f) - 0.01f);
			StandIn.RunUntil(() => false, 20);
			Assert.Equal(0f, Mixer("BGMmaster"), 3);
		}
	
		[Fact]
		public void TheDownloadPageDownloadsWhatTheListsNameThenGoesHome()
		{
			// The download server holds file lists naming bundles this new device lacks.
			Fresh.StartTitle(Fresh.NewDir());
			string served = Path.Combine(System.AppContext.BaseDirectory, "data", "resource");
			Server.ResourceDir = served;

			// The title finds bundles missing and opens the download page, which fetches both groups and goes home.
			Assert.True(Fresh.RunToHome(Program.FrameBudget));

			foreach (string group in new[] { "first", "second" })
			{
				foreach (var bundle in System.Text.Json.Nodes.JsonNode.Parse(File.ReadAllText(Path.Combine(served, "android", group, "filelist"))).AsObject())
				{
					string name = bundle.Key + "." + (string)bundle.Value["hash"];
					string local = Path.Combine(bsAssetBundle.DownloadLocalPath, group, name);
					Assert.True(File.Exists(local), local);
					Assert.Equal(File.ReadAllBytes(Path.Combine(served, "android", name)), File.ReadAllBytes(local));
				}
			}

			// A downloaded bundle loads from the device (its art is blank; a text asset holds its bytes).
			bsLoadHandler load = bsSingleton<bsAssetBundle>.Instance.LoadAssetAsync(Table.eAssetGroupTable.FIRST_DOWNLOAD_ASSETS, "card_chr_0107", "card_chr_0107", typeof(TextAsset));
			Assert.True(StandIn.RunUntil(() => load.IsFinish(), 60));
			Assert.Equal(File.ReadAllBytes(Path.Combine(served, "android", "card_chr_0107.0107aa00000000000000000000000001")), load.GetAsset<TextAsset>().bytes);

			// Loaded twice, the bundle stays in memory until it is released twice.
			load = bsSingleton<bsAssetBundle>.Instance.LoadAssetAsync(Table.eAssetGroupTable.FIRST_DOWNLOAD_ASSETS, "card_chr_0107", "card_chr_0107", typeof(TextAsset));
			Assert.True(StandIn.RunUntil(() => load.IsFinish(), 60));
			bsSingleton<bsAssetBundle>.Instance.UnloadAssetBundle(Table.eAssetGroupTable.FIRST_DOWNLOAD_ASSETS, "card_chr_0107", 1);
			Assert.True(bsSingleton<bsAssetBundle>.Instance.IsAssetBundleLoadedMemory("card_chr_0107"));
			bsSingleton<bsAssetBundle>.Instance.UnloadAssetBundle(Table.eAssetGroupTable.FIRST_DOWNLOAD_ASSETS, "card_chr_0107", 1);
			Assert.False(bsSingleton<bsAssetBundle>.Instance.IsAssetBundleLoadedMemory("card_chr_0107"));
		}
	
		[Fact]
		public void GoingToTheBackgroundSchedulesTheStaminaFullNotification()
		{
			// Five stamina short, the last point just recovered.
			Fresh.StartTitle(Fresh.NewDir());
			Server.State.User["vitality"] = new JsonObject { ["sp"] = 15, ["max_sp"] = 20, ["sp_last_recover_time"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
			Assert.True(Fresh.RunToHome(Program.FrameBudget));

			// With the push setting off nothing is scheduled.
			bsSingleton<gdUserData>.Instance.Option.PushStamina = false;
			StandIn.ApplicationPause(true);
			Assert.DoesNotContain(StandIn.JavaCalls, c => c.Key.EndsWith(".sendNotification"));
			StandIn.ApplicationPause(false);

			// On: the notification fires when the last of the five points has recovered.
			bsSingleton<gdUserData>.Instance.Option.PushStamina = true;
			StandIn.ApplicationPause(true);
			var scheduled = StandIn.JavaCalls.Last();
			Assert.EndsWith(".sendNotification", scheduled.Key);
			Assert.InRange((int)scheduled.Value[0], 4 * gdUserVitality.StaminaRecoverTime, 5 * gdUserVitality.StaminaRecoverTime);

			// Back in the game the notification is cleared.
			StandIn.ApplicationPause(false);
			Assert.EndsWith(".clearNotification", StandIn.JavaCalls.Last().Key);
		}
	}
}
