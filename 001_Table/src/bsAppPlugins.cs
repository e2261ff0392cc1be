/*
 * Keeps one local-notification component in the scene and forwards schedule and clear requests to
 * it. Create first drops any held reference, then finds or builds a "plugin_root" object under the
 * system root object, then a "local_notification" child that carries the component, stores that
 * component and calls its Init. Both SetLocalNotification overloads and ClearLocalNotification do
 * nothing until Create has stored a component. Terminate and Destroy only drop the reference and
 * leave the scene objects in place.
 */
using UnityEngine;

class bsAppPlugins : bsSingleton<bsAppPlugins>
{

    public bsAppPlugins()
    {
        // The duplicate check only logs a message; construction still goes ahead.
        if (bsSingleton<bsAppPlugins>.Instance != null)
        {
            NativeLog.nPrint("bsAppPlugins is Singleton Class. Cannot dupulicate Instance");
        }
    }

    // FoxLTVコード
    public const int FOX_LTV_PURCHASE_ID = 7390;    // 購入
    public const int FOX_LTV_TUTORIAL_COMPLETE_ID = 7391;   // チュートリアル終了

    LocaoNotificationObject m_localnotification_object = null;

    private static readonly string ROOT_OBJECT_NAME = "plugin_root";
    private static readonly string LOCAL_NOTIFICATION_INSTANCE_NAME = "local_notification";

    // 初期化
    public void Create()
    {
        // Terminate nulls the reference, so the check below always passes and each Create call
        // looks up or builds the objects again and re-runs Init.
        Terminate();

        if (null == m_localnotification_object)
        {
            GameObject plugin_root = GameObject.Find("/" + bs.sys + ROOT_OBJECT_NAME);
            if (null == plugin_root)
            {
                GameObject sys = GameObject.Find("/" + bs.sys);
                if (null != sys)
                {
                    plugin_root = new GameObject(ROOT_OBJECT_NAME);
                    plugin_root.transform.parent = sys.transform;
                }
            }

            // An object already found at this path is reused, and its component is fetched below.
            GameObject local_notification = GameObject.Find("/" + bs.sys + LOCAL_NOTIFICATION_INSTANCE_NAME);
            if (null == local_notification)
            {
                GameObject exe = GameObject.Find("/" + bs.sys);
                if (null != exe)
                {
                    local_notification = new GameObject(LOCAL_NOTIFICATION_INSTANCE_NAME);
                    local_notification.transform.parent = plugin_root.transform;
                    local_notification.AddComponent<LocaoNotificationObject>();
                }
            }

            if (local_notification != null)
            {
                m_localnotification_object = local_notification.GetComponent<LocaoNotificationObject>();
                m_localnotification_object.Init();
                NativeLog.nPrint("m_localnotification_object is created.");
            }
        }
    }

    // 終了
    public void Destroy()
    {
        Terminate();
    }

    // 終了
    public void Terminate()
    {
        // Only the reference is cleared, so later Set and Clear calls become no-ops until Create
        // runs again.
        m_localnotification_object = null;
    }

    /// <summary>
    /// The delay in seconds is passed on unchanged.
    /// </summary>
    public void SetLocalNotification(string message, int second)
    {
        if (null != m_localnotification_object)
        {
            NativeLog.nPrint("SetNotification:" + message);
            m_localnotification_object.SetNotification(message, second);
        }
    }

    public void SetLocalNotification(string title, string message, int second)
    {
        if (null != m_localnotification_object)
        {
            NativeLog.nPrint("SetNotification:" + title + ":" + message);
            m_localnotification_object.SetNotification(title, message, second);
        }
    }

    //
    // クリアする
    //
    public void ClearLocalNotification()
    {
        if (null != m_localnotification_object)
        {
            NativeLog.nPrint("ClearNotification:");
            m_localnotification_object.ClearNotification();
        }
    }
}
