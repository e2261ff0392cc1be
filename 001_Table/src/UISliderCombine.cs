using UnityEngine;

/// <summary>
/// 複数のUISliderを重ねて一本のゲージとして扱うクラス
/// 
/// value(0..1)を層の数で分けて、下の層から順に満たしていく
/// 例: 3層でvalue 0.5 => 1層目は満タン、2層目は半分、3層目は空
/// 同じUISliderを複数の層に使ってもよい(交互に色を変えるゲージなど)
/// </summary>
public class UISliderCombine
{
	public delegate void OnValueChanged(int idx, UIProgressBar slider);

	/// <summary>
	/// 現在の層(一番上で値が動いている層)が変わった時に呼ばれる
	/// </summary>
	public OnValueChanged onValueChanged;

	/// <summary>
	/// A slider used by several layers shows the value of one of them: with true the lowest of
	/// those layers (layer 0 first), with false the current layer, or for layers above it, none.
	/// </summary>
	public bool isOverlapedPriorityZero = true;

	private UISlider[] sliders;
	private float _value = 0f;
	private int currentIdx = -1;

	public UISliderCombine(UISlider[] sliders)
	{
		this.sliders = sliders;
	}

	public float value
	{
		get { return _value; }
		set
		{
			_value = Mathf.Clamp01(value);
			Apply();
		}
	}

	private void Apply()
	{
		int count = sliders.Length;
		if (count == 0) {
			return;
		}
		float total = _value * count;
		// A full layer counts as current until the next one starts to fill; value 0 is layer 0.
		int idx = Mathf.Clamp(Mathf.CeilToInt(total) - 1, 0, count - 1);

		if (isOverlapedPriorityZero) {
			// Written from the top layer down, so the lowest layer of a shared slider wins.
			for (int i = count - 1; i >= 0; i--) {
				sliders[i].value = Mathf.Clamp01(total - i);
			}
		} else {
			// Layers above the current one are emptied first, then the lower ones are written
			// upward, so the current layer wins.
			for (int i = count - 1; i > idx; i--) {
				sliders[i].value = 0f;
			}
			for (int i = 0; i <= idx; i++) {
				sliders[i].value = Mathf.Clamp01(total - i);
			}
		}

		if (idx != currentIdx) {
			currentIdx = idx;
			if (onValueChanged != null) {
				onValueChanged(idx, sliders[idx]);
			}
		}
	}
}
