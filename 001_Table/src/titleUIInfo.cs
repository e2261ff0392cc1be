/*
 * Single-instance popup that stores itself in a static field on Awake, starts hidden, and shows or
 * hides its own game object. The ok and cancel callbacks are one-shot: the popup hides first, then
 * runs the stored callback and clears it.
 */
using UnityEngine;

public class titleUIInfo : MonoBehaviour {
	
	/* Event Callback */
	public delegate void Callback();
	private Callback _cb_ok=null;
	private Callback _cb_cancek=null;
	
	private static titleUIInfo _instance;
	private static int _id_web;
	
	public static titleUIInfo GetInstance() {
		return _instance;
	}
	
	/* 共通関数 */
	void Awake() {
		// The last instance to wake wins; OnDestroy resets the field to null.
		_instance = gameObject.GetComponent<titleUIInfo>();
		_id_web = 0;
		SetCallBack();
	}
	void Start() {
		SetVisible(false);
	}
	void OnDestroy() {
		_instance = null;
	}
	
	public void SetVisible(bool disp) {
		SetVisible(disp,0);
	}
	/// <summary>
	/// Showing stores id in _id_web; hiding goes through the string overload, which toggles active
	/// only when the state differs.
	/// </summary>
	public void SetVisible(bool disp, int id) {
		gameObject.SetActive(disp);
		if(disp){
			_id_web = id;
		} else {
			SetVisible(disp,null);
		}
	}
	public void SetVisible(bool disp, string url) {
		if(gameObject.activeSelf != disp) {
			gameObject.SetActive(disp);
		}
	}
	public void SetButtonLabel(int id)
	{
	}
		
	private void SetCallBack() {
	}
	
	public void SetCallbackOk(Callback cb) {
		_cb_ok = cb;
	}
	public void SetCallbackCancel(Callback cb) {
		_cb_cancek = cb;
	}
	
	private void CallbackOK() {
		SetVisible(false);
		if (_cb_ok!=null) {
			_cb_ok();
			_cb_ok=null;
		}
	}
	private void CallbackCancel() {
		SetVisible(false);
		if (_cb_cancek!=null) {
			_cb_cancek();
			_cb_cancek=null;
		}
	}
}
