using UnityEngine;
using System.Collections.Generic;
using UniLinq;

/// <summary>
/// 熱エネルギーをコードでやりたい
/// </summary>
public class gdHeatNum
{
	private readonly string[] settingNumbers = {
	   "JK ",	//0
	   "Ⓐ ",	//1
	   "② ",		//2
	   "③ ",	//3
	   "④ ",	//4
	   "⑤ ",	//5
	   "⑥ ",	//6
	   "⑦ ",	//7
	   "⑧ ",	//8
	   "⑨ ",	//9
	   "⑩ ",	//10
	   "Ⓙ ",	//11
	   "Ⓠ ",	//12
	   "Ⓚ ",	//13
   };
	
	// 取得用
	private List<int> _heatRateRaw = new List<int>();
	/// <summary>
	/// Rates are stored in thousandths, so 1500 becomes 1.5.
	/// </summary>
	public const float FIXED_DIV = 1000;

	private List<float> _heatRate = new List<float>();
	private Table.HeatNumberTable.Param _master;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	/// <param name="heatNumId">Heat number identifier.</param>
	public gdHeatNum(int heatNumId) {
		_master = bsSingleton<gdTable>.Instance.HeatNumber.Item(heatNumId);

		Init();
	}

	private static readonly Color[] colors = {
		Color.white, 
		new Color32(0xFF, 0xA5, 0x00, 0xFF),
		new Color32(0xFF, 0x7F, 0x50, 0xFF),
		new Color32(0xFF, 0x00, 0x00, 0xFF),

	};

	private void Init() {
		_heatRateRaw.Add(_master.no_00);
		_heatRateRaw.Add(_master.no_01);
		_heatRateRaw.Add(_master.no_02);
		_heatRateRaw.Add(_master.no_03);
		_heatRateRaw.Add(_master.no_04);
		_heatRateRaw.Add(_master.no_05);
		_heatRateRaw.Add(_master.no_06);
		_heatRateRaw.Add(_master.no_07);
		_heatRateRaw.Add(_master.no_08);
		_heatRateRaw.Add(_master.no_09);
		_heatRateRaw.Add(_master.no_10);
		_heatRateRaw.Add(_master.no_11);
		_heatRateRaw.Add(_master.no_12);
		_heatRateRaw.Add(_master.no_13);
		// no_00 is added again as entry 14, giving 15 entries, where slot 14 mirrors slot 0.
		_heatRateRaw.Add(_master.no_00);

		foreach (int hr in _heatRateRaw) {
			_heatRate.Add(hr / FIXED_DIV);
		}
	}

	public float this[int slotNo] {
		get { return _heatRate[slotNo]; }
	}

	/// <summary>
	/// Values of 1000 or less are white. The range above 1000 up to the maximum is split into
	/// thirds. For example, with max 4000, values up to 2000 use colour 1, up to 3000 colour 2, and
	/// above that colour 3.
	/// </summary>
	public Color GetColor(int slotNo) {
		int max = _heatRateRaw.Max();
		int value = _heatRateRaw[slotNo];

		int idx = value <= FIXED_DIV ? 0 :
			value <= (max - FIXED_DIV) / 3.0f + FIXED_DIV ? 1 :
			value <= (max - FIXED_DIV) * 2.0f / 3.0f + FIXED_DIV ? 2 : 3;

		return colors[idx];
	}

	/// <summary>
	/// The card numbers whose rate is above 1.0 (above 1000 raw), in slot order 0 (JK) to 13 (K),
	/// each followed by a space, e.g. "Ⓐ ⑦ Ⓚ ". Slot 14 mirrors slot 0 and is not listed again.
	/// </summary>
	public string CreateSettingNumberText() {
		string text = string.Empty;
		for (int i = 0; i < settingNumbers.Length; i++) {
			if (_heatRateRaw[i] > FIXED_DIV) {
				text += settingNumbers[i];
			}
		}
		return text;
	}

	//0P   ブースト
	//1P   フィールド
	//2P   フィールド
	//3P   フィールド
	//4P   フィールド
	//5P   フィールド
	//6P   フィールド
	//7P   武器C上
	//8P   武器A上
	//9P   武器A左
	//10P  武器A右
	//11P  武器A下
	//12P  武器B左
	//13P  武器B右
	public List<int> GetPrioritySlot() {
		// Tie-break weight per slot; on equal rates the higher weight goes first. That puts slot
		// 0, then 1, then 2, then 13 down to 3.
		ushort[] sort = new ushort[] {
			100, 92, 91, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13
		};

		// http://ufcpp.net/study/csharp/sp3_lazyevaluation.html
		return _heatRateRaw.Take(14).Select((v, idx) => new { value = v, idx })
			          .OrderByDescending(v => v.value)
					  .ThenByDescending(v => sort[v.idx])
			          .Select(v => v.idx)
			          .ToList();
	}
}
