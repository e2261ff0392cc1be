using UnityEngine;

/// <summary>
/// The game's log output. Each level writes one line through UnityEngine.Debug: nPrintW as a
/// warning, nPrintE as an error, the others as plain log lines.
/// </summary>
public static class NativeLog
{
	public static void nPrint(object message)
	{
		Debug.Log(message);
	}

	/// <summary>デバッグ</summary>
	public static void nPrintD(object message)
	{
		Debug.Log(message);
	}

	/// <summary>情報</summary>
	public static void nPrintI(object message)
	{
		Debug.Log(message);
	}

	/// <summary>警告</summary>
	public static void nPrintW(object message)
	{
		Debug.LogWarning(message);
	}

	/// <summary>エラー</summary>
	public static void nPrintE(object message)
	{
		Debug.LogError(message);
	}

	/// <summary>マーカー (処理の開始・終了など)</summary>
	public static void nPrintM(object message)
	{
		Debug.Log(message);
	}
}
