// Stand-in for the native dialog plugin (a device dialog with up to three buttons, shown over the game).
// Nothing is shown: the dialog is answered on the next frame with the choice that the host or a test puts
// in SelectResult (default true: the first, positive button). Callers: bsApplication (back key).
using System;
using System.Collections;
using UnityEngine;

public class DialogManager : MonoBehaviour
{
	/// <summary>The player's answer to every select dialog; set by the host or a test.</summary>
	public static bool SelectResult = true;

	static DialogManager s_instance;
	int m_lastHandle;
	string m_decideLabel = string.Empty;
	string m_cancelLabel = string.Empty;
	string m_closeLabel = string.Empty;

	/// <summary>The plugin object in the scene; one is made when the scene has none.</summary>
	public static DialogManager Instance
	{
		get
		{
			if (!s_instance) s_instance = FindObjectOfType<DialogManager>();
			if (!s_instance) s_instance = new GameObject("DialogManager").AddComponent<DialogManager>();
			return s_instance;
		}
	}

	/// <summary>Button labels of the dialogs shown after this.</summary>
	public void SetLabel(string decide, string cancel, string close)
	{
		m_decideLabel = decide;
		m_cancelLabel = cancel;
		m_closeLabel = close;
	}

	/// <summary>Returns the dialog's handle; the callback gets SelectResult on the next frame.</summary>
	public int ShowSelectDialog(string message, Action<bool> callback)
	{
		int handle = ++m_lastHandle;
		Debug.Log("DialogManager: " + message + " [" + m_decideLabel + " / " + m_cancelLabel + "] -> " + (SelectResult ? m_decideLabel : m_cancelLabel));
		StartCoroutine(Answer(callback, SelectResult));
		return handle;
	}

	IEnumerator Answer(Action<bool> callback, bool result)
	{
		yield return null;
		if (callback != null) callback(result);
	}
}
