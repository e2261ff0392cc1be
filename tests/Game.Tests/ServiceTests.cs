using System.Linq;
using UnityEngine;
using UnityEngine.Audio;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>Jobs 24-26: the services the jobs rest on (sound, asset bundles, local notification).</summary>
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

			Assert.True(Program.RunToHome(Program.FrameBudget));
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
	}
}
