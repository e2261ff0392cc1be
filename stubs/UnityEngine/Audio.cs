// Stand-in for the Unity engine: AudioSource, AudioClip, AudioListener and UnityEngine.Audio's AudioMixer
// and AudioMixerGroup. Nothing sounds: a source keeps its values, and plays (in game time) for its clip's
// length unless it loops; a mixer keeps the parameters set on it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
		AudioClip() { }
		public float length { get { return frequency > 0 ? (float)samples / frequency : 0f; } }
		public int samples { get; private set; }
		public int frequency { get; private set; } = 44100;
		public int channels { get; private set; } = 2;
	}

	public sealed class AudioListener : Behaviour
	{
		public static float volume = 1f;
		public static bool pause;
	}

	public sealed class AudioSource : Behaviour
	{
		bool m_playing, m_paused;
		float m_start, m_pausedAt;	// game time the clip's time 0 was at; the clip time when paused
		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;
		public bool loop;
		public int priority = 128;
		public Audio.AudioMixerGroup outputAudioMixerGroup;

		float Length { get { return clip != null ? clip.length : 0f; } }
		float Elapsed { get { return m_paused ? m_pausedAt : (Time.time - m_start) * Math.Abs(pitch); } }
		public bool isPlaying { get { return m_playing && !m_paused && (loop || Elapsed < Length); } }
		public float time
		{
			get { if (!m_playing) return 0f; float e = Math.Max(0f, Elapsed); return Length > 0f ? (loop ? e % Length : Math.Min(e, Length)) : 0f; }
			set { if (m_paused) m_pausedAt = value; else m_start = Time.time - value / Math.Max(Math.Abs(pitch), 1e-6f); }
		}
		public void Play() { PlayDelayed(0f); }
		public void Play(ulong delay) { PlayDelayed(delay / 44100f); }
		public void PlayDelayed(float delay) { m_playing = true; m_paused = false; m_start = Time.time + delay; }
		public void Stop() { m_playing = false; m_paused = false; }
		public void Pause() { if (m_playing && !m_paused) { m_pausedAt = Elapsed; m_paused = true; } }
		public void UnPause() { if (m_paused) { m_paused = false; m_start = Time.time - m_pausedAt / Math.Max(Math.Abs(pitch), 1e-6f); } }
		/// <summary>Silence: the samples are zeroes.</summary>
		public void GetOutputData(float[] samples, int channel) { if (samples != null) Array.Clear(samples, 0, samples.Length); }
	}
}

namespace UnityEngine.Audio
{
	public class AudioMixerGroup : Object
	{
		internal AudioMixerGroup(string name, AudioMixer mixer) { this.name = name; audioMixer = mixer; }
		public AudioMixer audioMixer { get; private set; }
	}

	public class AudioMixer : Object
	{
		readonly List<AudioMixerGroup> m_groups = new List<AudioMixerGroup>();
		readonly Dictionary<string, float> m_params = new Dictionary<string, float>();
		internal AudioMixer() { }
		/// <summary>Not Unity API (a mixer is an asset made in the editor): the host makes one with its group names.</summary>
		public AudioMixer(string name, params string[] groupNames)
		{
			this.name = name;
			foreach (var g in groupNames) m_groups.Add(new AudioMixerGroup(g, this));
		}
		public AudioMixerGroup outputAudioMixerGroup;
		/// <summary>The groups whose name contains subPath (all of them for an empty one).</summary>
		public AudioMixerGroup[] FindMatchingGroups(string subPath)
		{
			return m_groups.FindAll(g => string.IsNullOrEmpty(subPath) || g.name.IndexOf(subPath, StringComparison.Ordinal) >= 0).ToArray();
		}
		public bool SetFloat(string name, float value) { m_params[name] = value; return true; }
		public bool GetFloat(string name, out float value) { return m_params.TryGetValue(name, out value); }
		public bool ClearFloat(string name) { return m_params.Remove(name); }
	}
}
