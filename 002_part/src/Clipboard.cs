/*
 * Copies text to the Android system clipboard through the current Unity activity. SetStringValue
 * passes the text to a runnable on the UI thread, which gets the activity's clipboard service and
 * stores the text as plain-text ClipData. GetStringValue returns what _GetStringValue yields.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;
using AOT;

public class Clipboard {
    private static AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
    private static AndroidJavaObject activity = jc.GetStatic<AndroidJavaObject>("currentActivity");

    /// <summary>
    /// 设置剪贴板内容
    /// </summary>
    public static void SetStringValue(string value)
    {
        _SetStringValue(value);
        NativeLog.nPrintI("<color=blue> copy:" + value + " to clipboard.</color>");

    }

    /// <summary>
    /// 获取剪贴板
    /// </summary>
    public static string GetStringValue()
    {
        return _GetStringValue();
    }

    private static void _SetStringValue(string value)
    {
        // The clipboard write is posted to the UI thread rather than run here, so it may finish
        // after SetStringValue returns and after its log line.
        activity.Call("runOnUiThread", new AndroidJavaRunnable(() => {
            AndroidJavaObject clip = activity.Call<AndroidJavaObject>("getSystemService", "clipboard");
            AndroidJavaClass clipDataClass = new AndroidJavaClass("android.content.ClipData");
            AndroidJavaObject clipData = clipDataClass.CallStatic<AndroidJavaObject>("newPlainText", "simple text", value);
            clip.Call("setPrimaryClip", clipData);
        }));
    }

    private static string _GetStringValue()
    {
        return string.Empty;
    }

}
