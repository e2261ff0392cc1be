/*
 * Fills a subclass's component fields by reflection. The subclass returns Data entries from
 * GetInitialData, each naming a child path, a field and a component type. Awake resolves these
 * entries before it calls OnAwake, so OnAwake can already use the fields. Start and Update only
 * forward to OnStart and OnUpdate.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class UIComponentBase : MonoBehaviour
{
	protected class Data
	{
		/// <summary>
		/// Get fetches a component that is already on the target; Add attaches a new one.
		/// </summary>
		public enum Mode
		{
			Get = 0,
			Add
		}

		public string _goPath = string.Empty; // ターゲットのゲームオブジェクトへのパス
		public string _variant = string.Empty; // 参照を保持する変数名
		public Type _component = null; // コンポーネントの種別
		public Mode _mode; // 取得方法
		public bool _isPublic; // あまり推奨しないが、 実装済みコードの移植のためあえてオプションで残す

		/// <summary>
		/// コンポーネント初期化設定用のパラメータ
		/// </summary>
		/// <param name="path">RootからGameObjectへのパス</param>
		/// <param name="variant">コンポーネントを紐付けする変数名</param>
		/// <param name="component">コンポーネントの型</param>
		/// <param name="mode">取得方法 (default Get)</param>
		/// <param name="isPublic">true - publicとして処理 / false - privateとして処理[default]</param>
		public Data (string path, string variant, Type component, Mode mode = Mode.Get, bool isPublic = false )
		{
			_goPath = path;
			_variant = variant;
			_component = component;
			_mode = mode;
			_isPublic = isPublic;
		}
	}

	private List<Data> settings;

	protected virtual void Awake ()
	{
		// The order matters: the entries must exist before LoadBaseData runs, and the fields must
		// be set before OnAwake runs.
		settings = GetInitialData ();
		LoadBaseData ();
		OnAwake ();
	}
	
	/// <summary>
	/// このコンポーネントを受け取るクラス独自のAwake処理
	/// </summary>
	protected virtual void OnAwake () {}

	private void Start () {
		OnStart ();
	}

	/// <summary>
	/// このコンポーネントを受け取るクラス独自のStart処理
	/// </summary>
	protected virtual void OnStart () {}

	private void Update () {
		OnUpdate ();
	}

	/// <summary>
	/// このコンポーネントを受け取るクラス独自のUpdate処理
	/// </summary>
	protected virtual void OnUpdate () {}

	private void OnDestroy () {}

	/// <summary>
	/// オーバーライドして純仮想関数のようにして使う
	/// </summary>
	protected virtual List<Data> GetInitialData ()
	{
		return new List<Data> ();
	}

	private void LoadBaseData ()
	{
		var type = GetType ();
		foreach (Data setting in settings) {
			try {
				// GetType() is the runtime subclass, and the non-public lookup does not see
				// private fields declared in base classes, so a private target field must be
				// declared on the concrete type.
				var field = setting._isPublic ? type.GetField(setting._variant) :
				type.GetField(setting._variant, BindingFlags.NonPublic | BindingFlags.Instance);

				// Any failure, such as an unknown field name that leaves field null, is caught and
				// logged, and the remaining entries still load.
				if (field.FieldType.IsArray) {
					SetComponents(field, setting._mode, setting._goPath, setting._component);
				} else {
					SetComponent(field, setting._mode, setting._goPath, setting._component);
				}
			} catch (Exception e) {
				NativeLog.nPrintE ("[" + type.Name + "]:" + setting._component + " " + setting._variant + " path:\"" + setting._goPath + "\" Load failed. \n" + e.Message + "\n" + e.StackTrace);
			}
		}
	}

	/// <summary>
	/// 指定したパスのゲームオブジェクトからGetComponentかAddComponentを行う
	/// </summary>
	/// <param name="field">セットする参照を持つFieldInfo</param>
	/// <param name="mode">取得方法(詳しくは定義を参照)</param>
	/// <param name="path">RootからGameObjectへのパス</param>
	/// <param name="component">種別</param>
	private void SetComponent (FieldInfo field, Data.Mode mode, string path, Type component)
	{
		// The path is relative to this object. If the path isn't found, a warning is logged and
		// the field keeps its value; in Get mode, a missing component sets the field to null.
		Transform t = transform.Find (path);
		if (t == null) {
			NativeLog.nPrintW ( "[" + GetType ().Name + "] " + component.Name + " not found in path:\"" + path + "\"");
			return;
		}

		Component comp = null;
		if (mode == Data.Mode.Get) {
			comp = t.gameObject.GetComponent (component);
		} else if (mode == Data.Mode.Add) {
			comp = t.gameObject.AddComponent (component);
		} else {
			return;
		}
		field.SetValue (this, comp);
	}

	/// <summary>
	/// 指定したパスのゲームオブジェクトからGetComponentかAddComponentを行う
	/// </summary>
	/// <param name="field">セットする参照を持つFieldInfo</param>
	/// <param name="mode">取得方法(詳しくは定義を参照)</param>
	/// <param name="path">RootからGameObjectへのパス</param>
	/// <param name="component">種別</param>
	private void SetComponents (FieldInfo field, Data.Mode mode, string path, Type component)
	{
		Component[] comps = null;
		if (mode == Data.Mode.Get) {
			comps = transform.Find (path).gameObject.GetComponents (component);
		} else if (mode == Data.Mode.Add) {
			// In Add mode the field must already hold an array, and its length decides how many
			// components are added; for example, new UISprite[3] gets three.
			comps = field.GetValue(this) as Component[];
			for (int i = 0; i < comps.Length; i++) {
				comps [i] = transform.Find (path).gameObject.AddComponent (component);
			}
		} else {
			return;
		}
		var elemType = field.FieldType.GetElementType();
		// A Component[] can't be stored in a field typed UISprite[], so the components are copied
		// into an array of the field's element type.
		var actual = Array.CreateInstance(elemType, comps.Length);
		Array.Copy (comps, actual, comps.Length);
		field.SetValue (this, actual);
	}
}
