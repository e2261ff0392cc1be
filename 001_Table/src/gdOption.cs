/*
 * Keeps option values by OptionId number, fed from the server through Replace or from a local JSON
 * list through LoadLocalOption. They are written back out by SaveLocalOption and GetRequestData.
 * Multi-digit settings such as volume are split across several ids, one decimal digit each, by the
 * params Set and Get overloads.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UniLinq;

public class gdOption {
	private Dictionary<int, int> _optionList;

	public gdOption() {
		_optionList = new Dictionary<int, int>();
	}

	public void Replace(Dictionary<string, bsNetOption> src) {
		_optionList = src
				.Select(t => {
					int key = -1;
					// A key that fails to parse becomes 0, since TryParse zeroes its out value.
					int.TryParse(t.Key, out key);
					return new KeyValuePair<int, int>(key, t.Value.set_flg);
				})
				.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);

		// Calls Appry on the user data's Option before saving the same values locally.
		bsSingleton<gdUserData>.Instance.Option.Appry();

		SaveLocalOption();
	}

	/// <summary>
	/// オプションの設定
	/// </summary>
	private void Set(gdOption.OptionId option_id, int value) {
		int idx = (int)option_id;
		int ret = -1;
		if (_optionList.TryGetValue(idx, out ret) == false) {
			_optionList.Add(idx, value);
		} else {
			_optionList[idx] = value;
		}
	}

	private int Get(gdOption.OptionId option_id) {
		int idx = (int)option_id;
		int ret = -1;
		if (_optionList.TryGetValue(idx, out ret) == true) {
			return ret;
		}

		return 0;
	}

	public void Set(int value, params gdOption.OptionId[] option_id) {
		int div = 1;
		// The last id takes the ones digit: Set(100, BGM_X00, BGM_0X0, BGM_00X) stores 0 in
		// BGM_00X, 0 in BGM_0X0 and 1 in BGM_X00, and Get with the same ids rebuilds 100.
		foreach (var e in option_id.Reverse()) {
			Set(e, (value / div) % 10);
			div *= 10;
		}
	}

	public int Get(params gdOption.OptionId[] option_id) {
		int value = 0;

		int multi = 1;
		foreach (var e in option_id.Reverse()) {
			value += Get(e) * multi;
			multi *= 10;
		}

		return value;
	}

	public Dictionary<int, int> GetRaw() {
		return _optionList;
	}

	public Dictionary<string, bsReqUpdateOption> GetRequestData() {
		return _optionList
			.ToDictionary(kvp => kvp.Key.ToString(), kvp => {
					bsReqUpdateOption data = new bsReqUpdateOption();
					data.option_value = kvp.Value;
					return data;
				}
			);
	}

	private string OptionPath {
		get {
			return bsSaveLoad.GetRootDirectory() + "/System/Option.json";
		}
	}
	public void SaveLocalOption() {
		List<int> list = new List<int>();
		foreach (KeyValuePair<int, int> kvp in _optionList) {
			// The list is indexed by option id, with -1 padding ids that have no value;
			// LoadLocalOption skips those entries.
			while (list.Count <= kvp.Key) {
				list.Add(-1);
			}
			list[kvp.Key] = kvp.Value;
		}
		bsSaveLoad.Save(list, OptionPath);
	}
	public void LoadLocalOption() {
		List<int> list = null;
		if (System.IO.File.Exists(OptionPath)) {
			bsSaveLoad.Load(out list, OptionPath);
		}

		if (list == null) {
			this.Set(1, OptionId.IsSound);
			this.Set(100, OptionId.BGM_X00, OptionId.BGM_0X0, OptionId.BGM_00X);
			this.Set(100, OptionId.SE_X00, OptionId.SE_0X0, OptionId.SE_00X);
			this.Set(0, OptionId.Graphic);
		} else {
			for (int i = 0; i < list.Count; i++) {
				if (list[i] == -1) {
					continue;
				}
				// Each entry goes through the params overload with a single id, so only its ones
				// digit is stored.
				Set(list[i], (OptionId)i);
			}
		}
		bsSingleton<gdUserData>.Instance.Option.Appry();
	}


	public enum OptionId {
		IsSound = 1,
		BGM_X00 = 2,
		BGM_0X0 = 3,
		BGM_00X = 4,
		SE_X00 = 5,
		SE_0X0 = 6,
		SE_00X = 7,
		PushStamina = 8,
		PushFriend = 9,
		Graphic = 10,
	}

}
