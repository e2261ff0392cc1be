/*
 * Holds the user's owned characters in a dictionary keyed by user character id, plus a list copy
 * used for selection screens. Each bulk update rebuilds that list, then rebinds every
 * deck-formation slot to the new character objects by id, then fires onChangeList. The _Async
 * variants yield every 100 items so a Unity coroutine can spread the work over frames. Debug-only
 * seeding methods fill the dictionary from the master table using locally generated ids.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UniLinq;
using System;
using System.Diagnostics;

/// <summary>
/// UserDataクラスのキャラ所持関連メソッドを分離<br/>
/// Async()がつくものは分割で処理します。
/// </summary>
[System.Serializable]
public class gdUserDataCharacter
{
	/// <summary>
	/// This is the number of characters or slots processed between yields in the coroutine
	/// variants.
	/// </summary>
	private const int ASYNC_PARTIAL = 100;

	#region format
	/// <summary>キャラクター情報</summary>
	public Dictionary<long, gdCharacter> Character { get; private set; }
	/// <summary> 選択時に表示する用リスト</summary>
	public List<gdCharacter> CharacterList { get; private set; }
	private int _max;
	/// <summary>最大数</summary>
	public int CharacterMax
	{
		get { return _max; }
		set
		{
			_max = value;
			if (this.onMaxChange != null)
			{
				this.onMaxChange();
			}
		}
	}
	public long _tutorialGachaCharaId = -1;
	/// <summary>チュートリアル用獲得キャラ</summary>
	public long TutorialGachaChara
	{
		get { return _tutorialGachaCharaId; }
		set { _tutorialGachaCharaId = value; }
	}
	public long[] _tutorialMaterials;
	/// <summary>チュートリアル用初期素材</summary>
	public long[] TutorialMaterials
	{
		get { return _tutorialMaterials; }
		set { _tutorialMaterials = value; }
	}
	private long UnqId;
	#endregion

	public System.Action onChangeList;
	public System.Action onMaxChange;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public gdUserDataCharacter()
	{
		Character = null;
		// This runs before any handler can be attached, so onMaxChange is not raised here.
		CharacterMax = 30;
		Clear();
	}

	/// <summary>
	/// ワーククリア
	/// </summary>
	public void Clear()
	{
		Character = new Dictionary<long, gdCharacter>();
		CharacterList = new List<gdCharacter>();
	}

	/// <summary>
	/// 初期化
	/// </summary>
	[Conditional("LocalDebug")]
	public void InitFromMaster(List<int> list)
	{
		// Seeding happens only into an empty collection, so repeated calls do nothing.
		if (Character.Count != 0) return;

		foreach (int i in list)
		{
			Table.CharaTable characterMaster = bsSingleton<gdTable>.Instance.Chara;
			Table.CharaTable.Param character = characterMaster.Item(i);

			gdCharacter chara = new gdCharacter(character, i, GetUnqId());
			try
			{
				// A duplicate id throws from Dictionary.Add; it is logged and the remaining
				// entries still load.
				Character.Add(chara.id, chara);
			}
			catch (Exception)
			{
				NativeLog.nPrintE("chara_id already exists :" + chara.id);
			}
		}

		UpdateCharacterList();
	}

	[Conditional("LocalDebug")]
	public void InitFromMaster()
	{
		if (Character.Count != 0) return;

		foreach (var item in bsSingleton<gdTable>.Instance.Chara.EnumerateNum())
		{
			if (item.selfId == Table.eCharaTable.NULL) { continue; }

			gdCharacter chara = new gdCharacter(item, item.selfId, GetUnqId());
			try
			{
				Character.Add(chara.id, chara);
			}
			catch (Exception)
			{
				NativeLog.nPrintE("chara_id already exists :" + chara.id);
			}
		}

		UpdateCharacterList();
	}
	/// <summary>
	/// 初期化2
	/// </summary>
	[Conditional("LocalDebug")]
	public void AddNewCharacter(int masterId, int level)
	{
		Table.CharaTable characterMaster = bsSingleton<gdTable>.Instance.Chara;
		Table.CharaTable.Param character = characterMaster.Item(masterId);

		gdCharacter chara = new gdCharacter(character, GetUnqId());
		Character.Add(chara.id, chara);

		UpdateCharacterList();
	}

	private long GetUnqId()
	{
		// Post-increment hands out 0, 1, 2 and so on; the counter is never reset by Clear.
		return UnqId++;
	}

	/// <summary>
	/// 指定のキャラ情報を取得
	/// </summary>
	public gdCharacter GetCharacter(long chara_id)
	{
		gdCharacter character = null;

		// An id of -1 means no character, so it returns null without logging; any other missing id
		// logs a warning and dumps the whole collection.
		if(!Character.TryGetValue(chara_id, out character) && chara_id != -1)
		{
			NativeLog.nPrintW("#METHOD# キャラID不正 : " + chara_id);
			NativeLog.nPrintW("Character => {" + string.Join(", ", Character.Select(p => p.Key + " => " + bsJsonMapper.ToJson(p.Value)).ToArray()) + "}");
		}

		return character;
	}

	/// <summary>
	/// 指定のキャラ情報のリストのインデックスを返す
	/// </summary>
	public int GetCharacterLocalIndex(long chara_id)
	{
		// The list is scanned linearly, and -1 is returned both for unknown ids and for ids
		// missing from a stale list.
		if (!Character.ContainsKey(chara_id)) return -1;

		for (int i = 0; i < this.CharacterList.Count; i++)
		{
			if (this.CharacterList[i].id == chara_id)
			{
				return i;
			}
		}

		return -1;
	}

	/// <summary>持っているキャラと編成テーブルの紐付け</summary>
	private void UpdateCharacterList()
	{
		CharacterList = new List<gdCharacter>(Character.Values);

		foreach (var formation in bsSingleton<gdUserData>.Instance.DeckDisk.DeckFormation)
		{
			foreach (gdSlot slot in formation._disk.slots.GetSlots())
			{
				// Reading CharaId from the old object and looking it up again swaps the slot to
				// the newly built instance with the same id. It becomes null if that id is gone or
				// the slot is locked.
				slot.Chara = CharacterList.FirstOrDefault(v => v.id == slot.CharaId);
			}
		}

		if (onChangeList != null)
		{
			onChangeList();
		}
	}

	/// <summary>持っているキャラと編成テーブルの紐付け 編成テーブルエディタ用の非同期</summary>
	IEnumerator UpdateCharacterList_Async()
	{
		CharacterList = new List<gdCharacter>(Character.Values);

		int i = 0;
		foreach (var formation in bsSingleton<gdUserData>.Instance.DeckDisk.DeckFormation)
		{
			foreach (gdSlot slot in formation._disk.slots.GetSlots())
			{
				slot.Chara = CharacterList.FirstOrDefault(v => v.id == slot.CharaId);

				++i;
				// With 250 slots this yields twice, after the 100th and the 200th.
				if (i == ASYNC_PARTIAL) { i = 0; yield return null; }
			}
		}

		if (onChangeList != null)
		{
			onChangeList();
		}

		yield break;
	}

	/// <summary>
	/// ニュース等から送られたキャラ入手情報を更新<br/>
	/// 引数がDeleteNumList<bsNetChara>だったもの
	/// </summary>
	public void Update(List<bsNetChara> src)
	{
		// On the first load the dictionary is empty, so nothing is flagged as new. Later, ids that
		// are absent or whose master_id changed are reported as new.
		if (Character.Any())
		{
			bsSingleton<gdUserData>.Instance.Local.NewCharacter(
				src
					.Where(change => Character.ContainsKey(change.user_chara_id) ? Character[change.user_chara_id].master_id != change.chara_id : true)
					.Select(v => v.user_chara_id)
					.ToArray());
		}

		// This is a full replacement, so characters not in src are dropped, and a duplicate
		// user_chara_id in src throws.
		Character.Clear();
		foreach (var chara in src)
		{
			gdCharacter newChara = new gdCharacter(chara);

			Character.Add(chara.user_chara_id, newChara);
		}

		UpdateCharacterList();
	}

	/// <summary>
	/// ニュース等から送られたキャラ入手情報を更新 ローカルマスターリセットなどを行いたい状況
	/// 引数がDeleteNumList<bsNetChara>だったもの
	/// </summary>
	public IEnumerator Update_Async(List<bsNetChara> src)
	{
		if (Character.Any())
		{
			bsSingleton<gdUserData>.Instance.Local.NewCharacter(
				src
					.Where(change => Character.ContainsKey(change.user_chara_id) ? Character[change.user_chara_id].master_id != change.chara_id : true)
					.Select(v => v.user_chara_id)
					.ToArray());
		}

		Character.Clear();
		int i = 0;
		foreach (var chara in src)
		{
			gdCharacter newChara = new gdCharacter(chara);

			Character.Add(chara.user_chara_id, newChara);

			++i;
			if (i == ASYNC_PARTIAL) { i = 0; yield return null; }
		}

		// Yielding the nested enumerator makes the coroutine finish rebinding slots before this
		// one completes.
		yield return UpdateCharacterList_Async();
	}

	/// <summary>
	/// ニュース等から送られたキャラ入手情報を更新<br/>
	/// 引数がList<bsNetChangeParam>だったもの
	/// </summary>
	public void Update(List<bsNetChangeParam> src)
	{
		// Unlike the full-list overload, this one reports new characters even when the collection
		// is empty.
		bsSingleton<gdUserData>.Instance.Local.NewCharacter(
			src
				.Where(change => Character.ContainsKey(change.user_chara_id) ? Character[change.user_chara_id].master_id != change.chara_id : true)
				.Select(v => v.user_chara_id)
				.ToArray());

		foreach (var chara in src)
		{
			gdCharacter newChara = new gdCharacter(chara);

			// The indexer upserts entries, so characters absent from src stay and duplicates in
			// src keep the last entry.
			Character[chara.user_chara_id] = newChara;
		}

		UpdateCharacterList();
	}

	/// <summary>
	/// チュートリアルの保存
	/// </summary>
	public void SaveTutorialData()
	{
		TutorialCharaInfo ci = new TutorialCharaInfo(TutorialGachaChara, TutorialMaterials);
		ci.Save();
	}

	/// <summary>
	/// チュートリアルの読込
	/// </summary>
	public bool LoadTutorialData()
	{
		TutorialCharaInfo ci = TutorialCharaInfo.Load();
		// When nothing is stored, both tutorial fields keep their current values.
		if (ci == null)
			return false;

		TutorialGachaChara = ci._gachaChara;
		TutorialMaterials = ci._materials;
		return true;
	}
}
