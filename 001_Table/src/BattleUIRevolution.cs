/*
 * Plays the battle revolution effect with a character picture. Awake builds a tween manager from
 * this object, puts the PlaybackSub tweens into the Playback group, leaves Playback disabled and
 * set to play once, and finds the four chara textures. Play(charaMasterId) fills all four with the
 * character's texture, sized and placed from its offset row, and then starts the base effect.
 * Reset clears the finished and playing flags so the effect can run again.
 */
using UnityEngine;
using UniLinq;

class BattleUIRevolution : BattleUIEffect
{
	/// <summary>
	/// Matches the four texture paths below.
	/// </summary>
	private const int NUMBER_OF_TEXTURE = 4;

	private GameObject go;
	private UIPanel panel;

	private readonly string charaTexture1Path = "first_volume/chara0/chara_tex";
	private readonly string charaTexture2Path = "first_volume/chara0_flash0/chara0_flash0/chara_tex";
	private readonly string charaTexture3Path = "first_volume/chara0_flash1/chara0_flash0/chara_tex";
	private readonly string charaTexture4Path = "first_volume/chara0_flash2/chara0_flash0/chara_tex";

	private UITexture[] charaTexture = new UITexture[NUMBER_OF_TEXTURE];

	void Awake()
	{
		go = transform.gameObject;
		panel = go.GetComponent<UIPanel>();

		tm = go.AddComponent<UITweenManager>();
		tm.InitFromObject(go, true);

		// PlaybackSub is optional: when the prefab has it, its tweens join Playback and are driven
		// with it.
		var playback = tm[(int)Anim.PlaybackSub];
		if (playback != null)
		{
			tm.Add((int)Anim.Playback, playback);
		}

		tm.SetEnabled((int)Anim.Playback, false);
		tm.SetPlayStyle((int)Anim.Playback, UITweener.Style.Once);

		charaTexture[0] = go.transform.Find(charaTexture1Path).gameObject.GetComponent<UITexture>();
		charaTexture[1] = go.transform.Find(charaTexture2Path).gameObject.GetComponent<UITexture>();
		charaTexture[2] = go.transform.Find(charaTexture3Path).gameObject.GetComponent<UITexture>();
		charaTexture[3] = go.transform.Find(charaTexture4Path).gameObject.GetComponent<UITexture>();
	}

	void OnDestroy()
	{
		
	}

	void Start()
	{
		
	}

	void Update()
	{
		
	}

	/// <summary>
	/// The textures must be set before the base Play starts the effect.
	/// </summary>
	public void Play(int charaMasterId)
	{
		SetTex(charaMasterId);
		Play();
	}

	public void Reset()
	{
		finished = false;
		playing = false;
	}

	private void SetTex(int charaMasterId)
	{
		var master = bsSingleton<gdTable>.Instance.Chara.Item(charaMasterId);
		var t = UIEffectPlayer.TexPool.GetTex(UITexturePool.Type.Chara, master.chara_resouce_set_id);
		// Only the first BATTLE_REVOLUTION offset row for the resource set is used; with none, the
		// position is zero and the texture keeps its own size.
		var list = bsSingleton<gdTable>.Instance.ImageOffset.EnumerateNum().Where(p =>
			p.resource_set_id == master.chara_resouce_set_id
			&& p.type == Table.eImageOffsetTable_OffsetType.BATTLE_REVOLUTION).ToList();

		Table.ImageOffsetTable.Param param = null;
		if (list.Count > 0)
		{
			param = list[0];
		}

		// With no offset row, the picture sits at the local origin.
		Vector3 pos = param == null ? new Vector3(0, 0, 0) : new Vector3(param.ofs_x, param.ofs_y, param.ofs_z);
		Vector3 sca = param == null ? new Vector3(1000, 1000, 1) : new Vector3(param.ofs_w, param.ofs_h, 1);

		// All four textures get the same picture, size and position. For example, a texture 256
		// high with ofs_h 1500 becomes 384 high.
		foreach (var c in charaTexture)
		{
			// Offset width and height are in thousandths: ofs_w 1000 keeps the texture width, 500
			// halves it. With no offset row the texture keeps its own size.
			c.width = (int)(t.width * ((float)sca.x / 1000));
			c.height = (int)(t.height * ((float)sca.y / 1000));
			c.mainTexture = t;
			c.transform.localPosition = pos;
		}
	}

	public enum Anim
	{
		Playback,
		PlaybackSub,
	}
}
