/*
 * Schedules and clears Android local notifications by creating a Java helper object through
 * Unity's Java bridge and calling its methods. Each public method builds a new helper, passes the
 * delay in seconds, a shared key and the text, then drops its reference.
 */
using UnityEngine;

/// <summary>
/// USAGE 
/// first, Call Init().
/// second, Call SetNotification(string message, int second).
/// </summary>
public class LocaoNotificationObject : MonoBehaviour
{
    public LocaoNotificationObject()
    {

    }
    /// <summary>
    /// Static, so every instance passes the same key to each send and clear call.
    /// </summary>
    static int m_primary_key = 1182135;
    public void Init()
    {

    }

    void OnDestroy()
    {

    }

    /// <summary>
    /// set notification.
    /// </summary>
    /// <param name="message">Message.</param>
    /// <param name="second">Second.</param>
    public void SetNotification(string message, int second)
    {
        AndroidJavaObject jo = new AndroidJavaObject("jp.co.fenmezo.miriTo.localnotification.LocalNotification");

        if (jo != null)
        {
            // The array order, delay, key, then message, is the order the Java method receives.
            jo.Call("sendNotification", (new object[]{ second, m_primary_key, message }) );
            jo = null;
        }
    }

    public void SetNotification(string title, string message, int second)
    {
        AndroidJavaObject jo = new AndroidJavaObject("jp.co.fenmezo.miriTo.localnotification.LocalNotification");

        if (jo != null)
        {
            // The title goes between the key and the message, making a four-argument call.
            jo.Call("sendNotification", (new object[]{ second, m_primary_key, title, message }) );
            jo = null;
        }
    }

    public void ClearNotification()
    {
        AndroidJavaObject jo = new AndroidJavaObject("jp.co.fenmezo.miriTo.localnotification.LocalNotification");
        if (jo != null)
        {
            jo.Call("clearNotification", (new object[]{m_primary_key}));
            jo = null;
        }
    }
}
