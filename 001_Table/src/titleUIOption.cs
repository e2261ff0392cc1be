/*
 * Option panel that stores a static instance and routes clicks on its bk and btn_close children to
 * Close. It deactivates itself on Start.
 */
using UnityEngine;

public class titleUIOption : MonoBehaviour {

	private static titleUIOption _instance;

	public static titleUIOption GetInstance() {
		return _instance;
	}

	/* 共通関数 */
	void Awake() {
		_instance = gameObject.GetComponent<titleUIOption>();

		// The background and close button share the same Close handler.
		EventDelegate.Set(bsExtensionGameObject.FindInChildren(gameObject, "bk").GetComponent<UIEventTrigger>().onClick, Close);
		EventDelegate.Set(bsExtensionGameObject.FindInChildren(gameObject, "btn_close").GetComponent<UIEventTrigger>().onClick, Close);
	}
	void Start() {
		gameObject.SetActive(false);
	}
	void OnDestroy() {
		_instance = null;
	}

	public void SetVisible(bool flag) {
	}

	private void Close() {
		SetVisible(false);
	}
	
}
