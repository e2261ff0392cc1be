//----------------------------------------------------------------------------
// 
// 
// 
// タイトルEtcメニュー制御
//
//
//----------------------------------------------------------------------------

using UnityEngine;
using Table;

public class titleUIEtcMenu : MonoBehaviour
{
	private static titleUIEtcMenu _instance = null;

	//--------------------------------------
	// インスタンス
	//--------------------------------------
	public static titleUIEtcMenu GetInstance()
	{
		return _instance;
	}

	//--------------------------------------
	// Awake
	//--------------------------------------
	private void Awake()
	{
		// The static handle is set in Awake and cleared in OnDestroy, so GetInstance returns null
		// before Awake and after destruction.
		_instance = this.gameObject.GetComponent<titleUIEtcMenu>() as titleUIEtcMenu;
	}


	//--------------------------------------
	// Start
	//--------------------------------------
	private void Start()
	{
		SetLabel();

		SetCallback();

		// The menu starts hidden once labels and callbacks are set.
		SetVisible(false);
	}
	void OnDestroy()
	{
		_instance = null;
	}
	//--------------------------------------
	// Visible設定
	//--------------------------------------
	public void SetVisible( bool flag )
	{
		// SetActive is called only when the state actually changes.
		if( this.gameObject.activeSelf != flag ){
			this.gameObject.SetActive(flag);
		}
	}

	//--------------------------------------
	// テキスト設定
	//--------------------------------------
	private void SetLabel()
	{
	}

	//--------------------------------------
	// コールバック設定
	//--------------------------------------
	private void SetCallback(){
	}

	private void PlaySE()
	{
		cmnUIUtility.PlayTapSE();
	}
}
