using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 複数引数のテスト
/// </summary>
public class Melrero_SendMessage : MonoBehaviour
{
	/// <summary> 送信メッセージ </summary>
	public string message = string.Empty;

	/// <summary> 送信フラグ </summary>
	public bool send = false;

	/// <summary> 引数 Void </summary>
	public bool Void = false;
	/// <summary> 引数 Bool </summary>
	public Bool bValue;
	/// <summary> 引数 Int </summary>
	public Int iValue;
	/// <summary> 引数 Float </summary>
	public Float fValue;
	/// <summary> 引数 Double </summary>
	public Double dValue;
	/// <summary> 引数 String </summary>
	public String sValue;
	/// <summary> 引数 GameObject </summary>
	public Obj oValue;
	/// <summary> 引数 Transform </summary>
	public TF tValue;

	/// <summary> 起動処理 </summary>
	void Start()
	{
		// Clears a flag saved as true so nothing is sent on start.
		send = false;
	}

	/// <summary> 毎フレーム処理 </summary>
	void Update()
	{
		if (!send) return;
		// One-shot: cleared before sending so each toggle sends exactly once.
		send = false;

		// The no-argument call goes first, then each enabled value separately.
		if (Void) SendMessage(message, SendMessageOptions.DontRequireReceiver);

        // Bool, Double, String and the rest are the nested types; Double and String hide the
        // System types here.
        List<ValueBase> list = new List<ValueBase>();
		list.Add(bValue);
		list.Add(iValue);
		list.Add(fValue);
		list.Add(dValue);
		list.Add(sValue);
		list.Add(oValue);
		list.Add(tValue);
		// Values go in the order added; a receiver without the method raises no error.
		list.ForEach(v => v.Execute(gameObject, message));
	}

    /// <summary> 引数の基底部分 </summary>
	 public interface ValueBase
	{
		/// <summary> 実行 </summary>
		/// <param name="self"> 自身のゲームオブジェクト </param>
		/// <param name="message"> メッセージ </param>
		void Execute(GameObject self, string message);
	}

    /// <summary> 引数 </summary>
    [Serializable]
    public class Value<T> : ValueBase
    {
		/// <summary> 使用フラグ </summary>
		public bool isUse = false;
		/// <summary> 引数の値 </summary>
		public T value;

		/// <summary> 実行 </summary>
		/// <param name="self"> 自身のゲームオブジェクト </param>
		/// <param name="message"> メッセージ </param>
		public void Execute(GameObject self, string message)
		{
			// Only fields with isUse set are sent, each as its own SendMessage call.
			if (isUse) self.SendMessage(message, value, SendMessageOptions.DontRequireReceiver);
		}
	}

	/// <summary> 引数  Bool </summary>
	[Serializable]
	public class Bool : Value<bool> { }
	/// <summary> 引数  Int </summary>
	[Serializable]
	public class Int : Value<Int32> { }
	/// <summary> 引数  Float </summary>
	[Serializable]
	public class Float : Value<Single> { }
	/// <summary> 引数  Double </summary>
	[Serializable]
	public class Double : Value<double> { }
	/// <summary> 引数  String </summary>
	[Serializable]
	public class String : Value<string> { }
	/// <summary> 引数  GameObject </summary>
	[Serializable]
	public class Obj : Value<GameObject> { }
	/// <summary> 引数  Transform </summary>
	[Serializable]
	public class TF : Value<Transform> { }
}
