/*
 * Preloads fonts and UI materials once per process, raises pause, resume and Android-back events,
 * and schedules or clears a "stamina fully recovered" local notification. Awake fills the font and
 * material dictionaries only while the static IsInit flag is unset. Update polls the back key and
 * opens at most one quit-confirmation dialog, tracked by DialogHandle. Pausing schedules the
 * stamina notification. Resuming clears notifications and, in the "prd" environment, starts a
 * FoxPlugin session. OnSceneChagne resets scene-level resources and settings.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class bsApplication : DialogManager
{
    // アドストアーアクションキー
	private const string ADSTORE_ID_TYPE = "all";
	private const string ADSTORE_AC_CODE_IOS =  "YOUR_ADSTORE_AC_CODE_IOS";
	private const string ADSTORE_AC_CODE_ANDROID = "YOUR_ADSTORE_AC_CODE_ANDROID";
	private const string ADSTORE_URL_SCHEME = "mvDevelop://";

    public static string WBNgjgzOovr6GBw4hesBRj5Ay5JiJuyL = "YOUR_SECRET_KEY";
    public static string PasswordSeedC = "YOUR_PASSWORD_SEED_C";
	/// <summary>
	/// Static, so the loading in Awake runs only for the first instance created in the process.
	/// </summary>
	public static bool IsInit { get; set; }
	/// <summary>
	/// -1 means no quit dialog is open. Awake sets it and the dialog callback resets it.
	/// </summary>
	public static int DialogHandle{ get; set; }

	// 各種イベント
	public delegate void ApplicationPause();
	public ApplicationPause evPause;
	public delegate void ApplicationResume();
	public ApplicationResume evResume;
	public delegate void ApplicationBack();
	public ApplicationBack evBack;

public	Dictionary< string , Font > FontData = new Dictionary< string , Font >();
public	Dictionary< string , string > FontName = new Dictionary< string, string >(){
	{ "FOT-TsukuMinPro-H" , "UI/Font/FOT-TsukuMinPro-H" },
	{ "FOT-Tropico" , "UI/Font/FOT-Tropico" },
	{ "FOT-SkipStd-E" , "UI/Font/FOT-SkipStd-E" },
	{ "FOT-UDKakugoC80Pro-DB" , "UI/Font/FOT-UDKakugoC80Pro-DB" },
};
public	Dictionary< string , Material > MaterialData = new Dictionary< string , Material >();
public	Dictionary< string , string > MaterialName = new Dictionary< string, string >(){
	{ "ui_package_Atlas" , "UI/Material/ui_package_Atlas.mat" },
	{ "ui_resident_Atlas" , "UI/Material/ui_resident_Atlas.mat" },
	{ "ui_cmn_Atlas" , "UI/Material/ui_cmn_Atlas.mat" },
};

private void Awake()
{
	if( !IsInit )
	{
		// Handlers are cleared only on this first initialisation.
		Clear();

		foreach( KeyValuePair< string , string > string_data in FontName )
		{
			Font font = gdResource.LoadResources< Font >( string_data.Value ).GetAsset<Font>();
			if( font == null )
			{
				Debug.LogError( "フォント読み込めてない。" );
			}
			// A failed load is logged but still stored, so GetFont can return null for a listed
			// key.
			FontData.Add( string_data.Key , font );
		}

		foreach( KeyValuePair< string , string > string_data in MaterialName )
		{
			Material material = gdResource.LoadResources< Material >( string_data.Value ).GetAsset< Material >();
			if ( material == null )
			{
				Debug.LogError( "マテリアル読み込めてない。" );
			}
			MaterialData.Add( string_data.Key , material );
		}
		IsInit = true;

        DialogHandle = -1;
	}
}

private void Update()
{
	OnApplicationBack();
}

private void Clear()
{
    // 各種イベント
	evPause = null;
	evResume = null;
	evBack = null;
}

/// <summary>
/// Unity passes true when the app is paused and false when it is resumed.
/// </summary>
private void OnApplicationPause( bool status )
{
	if( status == true )
	{
		if( evPause != null )
		{
			evPause();
		}

		// ポーズになる瞬間にスタミナ全回復のローカル通知を仕掛けます（ローカル通知で操作する要件はない為、固定で。
		SetStaminaLocalNotification();
	}
	else
	{
		if( evResume != null )
		{
			evResume();
		}

		// 通知をクリアする
		bsSingleton<bsAppPlugins>.Instance.ClearLocalNotification();

		// アプリ起動情報をデータ連携基盤に送信
		NativeLog.nPrint("OnApplicationPause:: === FoxPlugin.sendStartSession()");
		// The session is sent only when the environment string is exactly "prd".
		if (bsNetDefine.ENV == "prd")
		{
			FoxPlugin.sendStartSession();
		}

		// 通知をクリアする
		bsSingleton<bsAppPlugins>.Instance.ClearLocalNotification();
	}
}

private void OnApplicationBack()
{
	bool result = false;
	if( Application.platform == RuntimePlatform.Android )
	{
		result = Input.GetKeyDown( KeyCode.Escape );
	}
	if(result == true )
	{
		if( evBack != null )
		{
			evBack();
		}

		// While a handle is held, further back presses still raise evBack but open no second
		// dialog.
		if(DialogHandle == -1)
        {
			DialogManager.Instance.SetLabel(gdTable.GetString (Table.eStringTable.APP_BACK_NO), gdTable.GetString (Table.eStringTable.APP_BACK_YES), string.Empty);
            DialogHandle = DialogManager.Instance.ShowSelectDialog(gdTable.GetString (Table.eStringTable.APP_BACK_CONFIRM), (bool result1) => {
                // A false answer schedules the stamina notification and quits. Any answer frees
                // the handle so the back key can open the dialog again.
                if (false == result1) {
					SetStaminaLocalNotification();

                    Application.Quit();
                }

                DialogHandle = -1;
            });
        }
	}
}

/// <summary>
/// Unloads scene-scoped asset bundles, then restores normal time scale, the system sleep timeout
/// and the network indicator delay setting.
/// </summary>
public void OnSceneChagne( bsScene.ID scene_id )
{
	gdResource.UnloadAssetBundles( gdResource.SCOPE.SCENE );

	// 不要メモリ破棄
	Resources.UnloadUnusedAssets();

	Time.timeScale = 1.0f;
	Screen.sleepTimeout = SleepTimeout.SystemSetting;
    cmnNetworkIndicator.SetOpenDelayEnabled(false);
}

	public void AdStoreActionKey( string action_key )
	{
	}

	// フォントの取得
	public Font GetFont( string name )
	{
		// Unknown names yield null rather than throwing.
		if( FontData.ContainsKey( name ) == false )
		{
			return null;
		}
		return FontData[ name ];
	}


	// マテリアルの取得
	public Material GetUIMaterial( string name )
	{
		if( MaterialData.ContainsKey( name ) == false )
		{
			return null;
		}
		return MaterialData[ name ];
	}

    /// <summary>
    /// Works out the seconds until stamina is full. The partial wait for the next point counts as
    /// one point, and each further missing point adds a full recovery interval. Example: max 10,
    /// current 7, so 3 are needed. A remaining 2m30s gives sec2 = 150 and one point covered. With a
    /// 300 s interval, sec1 = (3-1)*300 = 600, for 750 s in total. If only 1 point is needed, the
    /// result is just sec2.
    /// </summary>
    private static void SetStaminaLocalNotification()
    {
        NativeLog.nPrint("bsNetworkManager.Instance has session=<" + (string.Empty != bsSingleton<bsNetworkManager>.Instance.GetSessionId()) + ">");
        NativeLog.nPrint("Option PushStamina Setting : " + bsSingleton<gdUserData>.Instance.Option.PushStamina );
        
        // A notification is scheduled only when a network manager exists, it has a non-empty
        // session id, and the user's PushStamina option is on.
        if (null != bsSingleton<bsNetworkManager>.Instance && string.Empty != bsSingleton<bsNetworkManager>.Instance.GetSessionId() && true == bsSingleton<gdUserData>.Instance.Option.PushStamina)
        {
            TimeSpan timeSpan = gdUserData.Parameter.Vitality.NextRecoverTimeRest;
            int nNeedStamina = gdUserData.Parameter.Vitality.StaminaMax - gdUserData.Parameter.Vitality.Stamina;//うちわが足りない
            int sec1 = 0;   // うちわ * n の回復分
            // Only the minutes and seconds components of the span are used, so an hours part is
            // not counted.
            int sec2 = timeSpan.Minutes * 60 + timeSpan.Seconds;    // 小枚の回復分
            int nCntSub = 0;
            if (0 < sec2)
            {
                nCntSub = 1;    // sec2分だけ、回復しているので、うちわが１回分回復している物としてカウント
            }

            if (1 + nCntSub <= nNeedStamina)
            {
                sec1 = (nNeedStamina - nCntSub) * gdUserVitality.StaminaRecoverTime;
            }

            int nResultSec = sec1 + sec2;
            NativeLog.nPrint("StaminaRecoverTime=" + gdUserVitality.StaminaRecoverTime);
            NativeLog.nPrint("needstamina=" + nNeedStamina + ", NextRecoverTimeRest=" + sec2);
            NativeLog.nPrint("sec1 =" + sec1 + ", result seconds=" + nResultSec);
            // A total under one second schedules nothing.
            if (1 <= nResultSec) // OSによっては、1秒後の通知は１分後とかまで遅れる模様・・
            {
                NativeLog.nPrint("call SetNotification: seconds=" + nResultSec);
                bsSingleton<bsAppPlugins>.Instance.SetLocalNotification("SUMMON REVOLUCIA", "スタミナ全回復しました！", nResultSec);
            }
        }
    }
}
