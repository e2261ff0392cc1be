/*
 * A list row that maps any scroll index, negative ones included, onto an entry of the BGM sound
 * table, shows that entry's name and intro flag, and keeps its table index in id. The row's public
 * actions then act on that id through the audio manager singleton: play the track, fade it in,
 * stop all BGM, or apply the volume slider found under ListBGM.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class InfiniteItemBGM : InfiniteItem {

	[SerializeField]
	Text uiTextName;
	[SerializeField]
	Text uiTextParam;
	[SerializeField]
	Image uiBackground;
	[SerializeField]
	Image uiIcon;

	readonly Color[] colors = new Color[]{
		new Color (0.900f, 0.900f, 1.000f, 1.000f),
		new Color (1.000f, 0.900f, 0.900f, 1.000f),
	};

	public int id = -1;
	/// <summary>
	/// Static and not assigned in this class, so StopAll passes 0.
	/// </summary>
	static float stopAllTime = 0f;

	public override void UpdateItem (int count)
	{
		var max = bsSingleton<gdTable>.Instance.SoundBGM.Count();
		int s = 0;
		// Negative indexes are shifted up by whole table lengths so the modulo is non-negative,
		// e.g. count -7, max 5: s = 1 + 1 = 2, c = 3, id 3.
		if (0 > count) {
			s = Math.Abs (count / max) + 1;
		}
		var c = count + s * max;
		id = c % max;

		var p = bsSingleton<gdTable>.Instance.SoundBGM.Item (id);
		uiTextName.text = id.ToString() + "  " + p.display_name;

		string strParam = "イントロフラグ:{0}";
		uiTextParam.text =  string.Format(strParam, p.intro_flag);

		// Tint alternates by index parity, using the absolute value so negative indexes alternate
		// too.
		uiBackground.color = colors[Math.Abs(count) % colors.Length];
	}

	public void Play()
	{
		bsSingleton<bsAudioManager>.Instance.BGM_LoadPlay(id, true);
		Debug.Log("Play "+id);
	}

	public void PlayFade()
	{
		bsSingleton<bsAudioManager>.Instance.BGM_LoadPlayFade(id, 1f, true);
		Debug.Log("Play " + id);
	}

	public void StopAll()
	{
		bsSingleton<bsAudioManager>.Instance.BGM_Stop(stopAllTime);
		Debug.Log("stopAll");
	}

	public void SetVolume()
	{
		GameObject parent = GameObject.Find("ListBGM");
		GameObject child = bsExtensionGameObject.FindInChildren(parent, "SliderVolume");
		Slider s = child.GetComponent<Slider>() as Slider;
		bsSingleton<bsAudioManager>.Instance.SetVolume(bsAudioMixerController.eMixierGroup.BGM, s.value, 0.5f);
		Debug.Log("SetVolumeBGM:" + s.value);
	}

}
