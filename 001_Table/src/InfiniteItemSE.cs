/*
 * A list row that maps any scroll index, negative ones included, onto an entry of the sound effect
 * table. It shows the entry's name plus its group, priority, multiple-play flag and play type, and
 * keeps the table index in id. The row's public actions call the audio manager singleton to play
 * that effect, stop all effects, or apply sliders found under ListSE. Those sliders set the GameSE
 * volume and the Room and DecayTime effect parameters.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class InfiniteItemSE : InfiniteItem {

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

	public override void UpdateItem (int count)
	{
		var max = bsSingleton<gdTable>.Instance.SoundSE.Count ();
		int s = 0;
		// Integer division truncates toward zero, so for count -3 and max 10: s = 0 + 1 = 1, c =
		// 7, id 7.
		if (0 > count) {
			s = Math.Abs (count / max) + 1;
		}
		var c = count + s * max;
		id = c % max;
		
		var p = bsSingleton<gdTable>.Instance.SoundSE.Item (id);
        uiTextName.text = id.ToString() + "  " + p.display_name ;

        // Japanese labels for group ID, priority, whether multiple playback is allowed, and
        // playback type.
        string strParam = "グループID:{0} 優先度:{1} 多重再生可否:{2} 再生タイプ:{3}";
        uiTextParam.text = string.Format(strParam, p.group_id, p.priority, p.multiple, p.play_type);

        // Tints alternate between neighbouring rows, by absolute index parity.
        uiBackground.color = colors[Math.Abs(count) % colors.Length];
	}

	public void Play()
	{
		bsSingleton<bsAudioManager>.Instance.GameSE_Play(id);
		Debug.Log ("Play "+id);
	}

	public void StopAll()
	{
		bsSingleton<bsAudioManager>.Instance.SE_Stop();
		Debug.Log ("stopAll");
	}
	
	public void SetVolume()
	{
		GameObject parent = GameObject.Find("ListSE");
		GameObject child = bsExtensionGameObject.FindInChildren(parent, "SliderVolume");
		Slider s = child.GetComponent<Slider>() as Slider;
		bsSingleton<bsAudioManager>.Instance.SetVolume(bsAudioMixerController.eMixierGroup.GameSE, s.value, 0.5f);
		Debug.Log("SetVolumeBGM:" + s.value);
	}

	/// <summary>
	/// Reads the Room slider under ListSE each call and passes its current value straight through.
	/// </summary>
	public void SetSfxRoom()
	{
		GameObject parent = GameObject.Find("ListSE");
		GameObject child = bsExtensionGameObject.FindInChildren(parent, "Slider_sfxRoomGameSE");
		Slider s = child.GetComponent<Slider>() as Slider;
		bsSingleton<bsAudioManager>.Instance.SetSFX("Room", s.value);
	}
	public void SetSfxDecayTime()
	{
		GameObject parent = GameObject.Find("ListSE");
		GameObject child = bsExtensionGameObject.FindInChildren(parent, "Slider_sfxDecayTimeGameSE");
		Slider s = child.GetComponent<Slider>() as Slider;
		bsSingleton<bsAudioManager>.Instance.SetSFX("DecayTime", s.value);
	}
}
