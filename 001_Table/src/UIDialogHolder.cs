/*
 * Creates, tracks and destroys dialogs under one holder object parented to the 2D GUI root. Static
 * Open calls start a coroutine on the lazily created holder. CreateDialog reads the dialog table
 * row, loads a prefab asynchronously, attaches a UIDialog or UITextDialog, wires button callbacks
 * and records the dialog by instance ID. The replace-text path runs that coroutine to its end and
 * then applies the caption and text parameters. A loading flag allows one creation at a time and
 * is copied onto the view holder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIDialogHolder : MonoBehaviour
{
	/// <summary>
	/// Holds one callback per button slot plus one for a background tap; Apply copies them onto a
	/// dialog.
	/// </summary>
	public class DialogCallback
	{
		public UIDialog.OnTapButton _center;

		public UIDialog.OnTapButton _left;

		public UIDialog.OnTapButton _right;

		public UIDialog.OnTapButton _background;

		public DialogCallback(UIDialog.OnTapButton center, UIDialog.OnTapButton left, UIDialog.OnTapButton right)
		{
			_center = center;
			_left = left;
			_right = right;
		}

		public DialogCallback(UIDialog.OnTapButton center, UIDialog.OnTapButton left, UIDialog.OnTapButton right, UIDialog.OnTapButton bg)
			: this(center, left, right)
		{
			_background = bg;
		}

		/// <summary>
		/// The two-argument form is left/right with no center button: left is no, right is yes.
		/// </summary>
		public DialogCallback(UIDialog.OnTapButton noAct = null, UIDialog.OnTapButton yesAct = null)
			: this(null, noAct, yesAct)
		{
		}

		/// <summary>
		/// A single argument picks this overload rather than the defaulted two-argument one, since
		/// C# prefers a candidate that needs no default values, so the argument becomes the center
		/// button.
		/// </summary>
		public DialogCallback(UIDialog.OnTapButton onOk)
			: this(onOk, null, null)
		{
		}

		/// <summary>
		/// Writes all four slots, passing null for any slot the constructor left unset.
		/// </summary>
		public void Apply(UIDialog dialog)
		{
			dialog.SetCallback(UIDialog.ButtonIdx.Center, _center);
			dialog.SetCallback(UIDialog.ButtonIdx.Left, _left);
			dialog.SetCallback(UIDialog.ButtonIdx.Right, _right);
			dialog.SetCallback(UIDialog.ButtonIdx.Background, _background);
		}
	}

	/// <summary>
	/// Collects a title override and text parameters to be applied to a dialog after it has been
	/// created.
	/// </summary>
	public class DialogReplaceText
	{
		private string replaceTitle;

		private List<string> formatParams = new List<string>();

		private List<KeyValuePair<string, string>> replaceParams = new List<KeyValuePair<string, string>>();

		public void SetOverrideTitle(string title)
		{
			replaceTitle = title;
		}

		/// <summary>
		/// Keeps the caller's list itself, so later AddFormatParam calls append to that same list.
		/// </summary>
		public void SetFormatParams(List<string> values)
		{
			formatParams = values;
		}

		public void AddFormatParam(string value)
		{
			formatParams.Add(value);
		}

		public void SetReplaceParams(List<KeyValuePair<string, string>> values)
		{
			replaceParams = values;
		}

		public void AddReplaceParam(string target, string value)
		{
			replaceParams.Add(new KeyValuePair<string, string>(target, value));
		}

		public void Apply(UIDialog dialog)
		{
			// A null title leaves the caption as it is; an empty string turns the caption OFF, and
			// a non-empty one turns it ON with that text.
			if (replaceTitle != null)
			{
				dialog.SetCaption((sbyte)((string.Empty != replaceTitle) ? Table.eDialogDataTable_CaptionState.ON : Table.eDialogDataTable_CaptionState.OFF), replaceTitle);
			}
			// Both parameter lists are passed every time, even when they are empty.
			dialog.SetFormatParams(formatParams);
			dialog.SetReplaceParams(replaceParams);
		}
	}

	private GameObject go;

	/// <summary>
	/// Keyed by the UIDialog component's instance ID, which is the key Kill expects.
	/// </summary>
	private Dictionary<int, UIDialog> dialogList = new Dictionary<int, UIDialog>();

	private static UIDialogHolder instance;

	/// <summary>
	/// Static, and assigned only when GetHolder builds a new holder, not when it finds an existing
	/// one.
	/// </summary>
	private static UIViewHolder _viewHolder;

	private bool loading;

	public static GameObject HolderObject => Instance.go;

	/// <summary>
	/// Resolves the holder on first use; later calls reuse the cached component.
	/// </summary>
	public static UIDialogHolder Instance
	{
		get
		{
			if (instance == null)
			{
				instance = GetHolder();
			}
			return instance;
		}
	}

	/// <summary>
	/// Reuses a DialogHolder child of the GUI root if one exists; otherwise builds one with unit
	/// scale at the root's origin and adds this component.
	/// </summary>
	public static UIDialogHolder GetHolder()
	{
		Transform transform = cmnUIManager.Gui2d.transform.Find("DialogHolder");
		if (transform != null)
		{
			return transform.GetComponent<UIDialogHolder>();
		}
		GameObject gameObject = new GameObject("DialogHolder");
		Transform transform2 = gameObject.transform;
		transform2.SetParent(cmnUIManager.Gui2d.transform);
		transform2.localScale = Vector3.one;
		transform2.localPosition = Vector3.zero;
		UIDialogHolder uIDialogHolder = gameObject.AddComponent<UIDialogHolder>();
		GameObject gameObject2 = GameObject.Find("_exe");
		if (gameObject2 != null)
		{
			_viewHolder = gameObject2.GetComponent<UIViewHolder>();
		}
		return uIDialogHolder;
	}

	private void Awake()
	{
		go = base.transform.gameObject;
		dialogList.Clear();
	}

	private void OnDestroy()
	{
		foreach (KeyValuePair<int, UIDialog> dialog in dialogList)
		{
			UnityEngine.Object.Destroy(dialog.Value.gameObject);
		}
		dialogList.Clear();
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// The setter copies the flag onto the view holder's IsDisableChange whenever a view holder was
	/// found.
	/// </summary>
	private bool IsLoading
	{
		get
		{
			return loading;
		}
		set
		{
			loading = value;
			if (_viewHolder != null)
			{
				_viewHolder.IsDisableChange = loading;
			}
		}
	}

	/// <summary>
	/// The caller gets no handle back, and a request made while another dialog is loading is
	/// dropped rather than queued. The default depth of 252 matches UIModalBase.DefaultBgDepth.
	/// </summary>
	public static void Open(int dataId, DialogCallback callbacks = null, int dialogDepth = 252)
	{
		Instance.StartCoroutine(Instance.CreateDialog(dataId, callbacks, dialogDepth, Vector2.zero));
	}

	public static void Open(int dataId, Vector2 offset, DialogCallback callbacks = null, int dialogDepth = 252)
	{
		Instance.StartCoroutine(Instance.CreateDialog(dataId, callbacks, dialogDepth, offset));
	}

	public static void Open(int dataId, DialogReplaceText replaceText, DialogCallback callbacks = null, int dialogDepth = 252)
	{
		Instance.StartCoroutine(Instance.CreateDialog(dataId, replaceText, callbacks, dialogDepth, Vector2.zero));
	}

	public static void Open(int dataId, Vector2 offset, DialogReplaceText replaceText, DialogCallback callbacks = null, int dialogDepth = 252)
	{
		Instance.StartCoroutine(Instance.CreateDialog(dataId, replaceText, callbacks, dialogDepth, offset));
	}

	public IEnumerator CreateDialog(int dataId, DialogCallback callbacks, int dialogDepth)
	{
		yield return StartCoroutine(CreateDialog(dataId, callbacks, dialogDepth, Vector2.zero));
	}

	public IEnumerator CreateDialog(int dataId, DialogCallback callbacks, int dialogDepth, Vector2 offset)
	{
		// Only one creation runs at a time; a second call returns at once without creating
		// anything.
		if (IsLoading)
		{
			yield break;
		}
		IsLoading = true;
		Table.DialogDataTable.Param data = bsSingleton<gdTable>.Instance.DialogData.Item(dataId);
		// An unknown id clears the flag before exiting, so later opens are not blocked.
		if (data == null)
		{
			NativeLog.nPrintE("dataId is out of range in \"DialogDataTable\"");
			IsLoading = false;
			yield break;
		}
		bool isTextOnly = IsTextDialog(data.mode);
		// Text-only button modes use the dialog_01 prefab and UITextDialog; every other mode uses
		// the dialog prefab and UIDialog.
		int resourceId = (!isTextOnly) ? Table.eResourceTable.dialog : Table.eResourceTable.dialog_01;
		IEnumerator coroutine = cmnUIUtility.CreatePrefabAsync(resourceId, true, false, gdResource.SCOPE.SCENE);
		// Steps the async loader by hand, one step per frame, so its final Current is the created
		// GameObject.
		while (coroutine.MoveNext())
		{
			yield return null;
		}
		GameObject goDialog = coroutine.Current as GameObject;
		cmnUtilities.InitGameObject(goDialog, go.transform);
		goDialog.transform.localPosition = new Vector3(offset.x, offset.y, 0f);
		UIDialog dialog = goDialog.AddComponent((!isTextOnly) ? typeof(UIDialog) : typeof(UITextDialog)) as UIDialog;
		dialog.holder = this;
		dialog.DialogDataId = dataId;
		if (callbacks != null)
		{
			callbacks.Apply(dialog);
		}
		// Registered under the component's instance ID, which Kill takes to destroy it.
		dialogList.Add(dialog.GetInstanceID(), dialog);
		IsLoading = false;
		// Sets the shared modal background held by UIModalBase to this dialog's requested depth.
		UIModalBase._bg.Depth = dialogDepth;
		// Yielded last so that a caller stepping this coroutine finds the dialog in Current.
		yield return dialog;
	}

	public IEnumerator CreateDialog(int dataId, DialogReplaceText replaceText, DialogCallback callbacks, int dialogDepth, Vector2 offset)
	{
		// Reads the raw field, so the view holder is not touched here; the inner CreateDialog sets
		// the flag.
		if (loading)
		{
			yield break;
		}
		IEnumerator coroutine = CreateDialog(dataId, callbacks, dialogDepth, offset);
		while (coroutine.MoveNext())
		{
			yield return null;
		}
		UIDialog dialog = coroutine.Current as UIDialog;
		replaceText.Apply(dialog);
		yield return dialog;
	}

	/// <summary>
	/// Destroys and forgets one dialog by its component instance ID; an unknown ID does nothing.
	/// </summary>
	public void Kill(int objectId)
	{
		UIDialog value = null;
		if (dialogList.TryGetValue(objectId, out value))
		{
			UnityEngine.Object.Destroy(value.gameObject);
			dialogList.Remove(objectId);
		}
	}

	/// <summary>
	/// Going through Instance here creates the holder if none exists yet.
	/// </summary>
	public static void KillAll()
	{
		foreach (KeyValuePair<int, UIDialog> dialog in Instance.dialogList)
		{
			UnityEngine.Object.Destroy(dialog.Value.gameObject);
		}
		Instance.dialogList.Clear();
	}

	/// <summary>
	/// True for the NULL and AUTO_CLOSE button modes, which select the text-only prefab and
	/// component.
	/// </summary>
	public static bool IsTextDialog(int btnMode)
	{
		if (btnMode == Table.eDialogDataTable_ButtonMode.NULL || btnMode == Table.eDialogDataTable_ButtonMode.AUTO_CLOSE)
		{
			return true;
		}
		return false;
	}
}
