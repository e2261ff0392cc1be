/*
 * Component that publishes itself through the static Instance on Awake, then reads a URL scheme
 * parameter saved in PlayerPrefs, empty when absent, or deletes it.
 */
using UnityEngine;

public class bsUrlScheme : MonoBehaviour
{
    public static bsUrlScheme Instance;

    private string UrlSchemeKey = "URLScheme";

    public string SchemeParam { get; set; }

    private void Awake()
    {
        Instance = this;
    }

    public void onUrl(string param)
    {
        return;
    }

    public string GetUrlSchemeParam()
    {
        return PlayerPrefs.GetString(UrlSchemeKey, string.Empty);
    }


    public void DeleteUrlSchemeParam()
    {
        if (PlayerPrefs.HasKey(UrlSchemeKey))
            PlayerPrefs.DeleteKey(UrlSchemeKey);
    }
}
