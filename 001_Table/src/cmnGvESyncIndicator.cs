/*
 * Lazily created owner of one sync indicator, built from a prefab under the 2D UI camera and
 * driven through static calls. Each call first rebuilds the indicator if it has been destroyed,
 * then forwards to its cmnUISyncIndicator component. The static Kind records what the current
 * display is for: NONE after closing, COMMON after the labelled calls, or a kind the caller
 * chooses.
 */
using Table;
using UnityEngine;

public class cmnGvESyncIndicator
{
    public enum KIND
    {
        NONE,
        COMMON,
        CONNECT
    }

    private static cmnGvESyncIndicator _instance;
    private cmnUISyncIndicator _indicator;

    public static cmnGvESyncIndicator Instance
    {
        get { return _instance ?? (_instance = new cmnGvESyncIndicator()); }
    }

    public static KIND Kind { get; private set; }

    public static bool isOpen
    {
        get
        {
            // Uses Unity's null check, so a destroyed indicator also reads as closed.
            if (!Instance._indicator)
            {
                return false;
            }

            return Instance._indicator.gameObject.activeInHierarchy;
        }
    }

    private cmnGvESyncIndicator()
    {
        CreateIndicator();
    }

    /// <summary>
    /// The indicator starts hidden with Kind NONE. The constructor calls this on first access to
    /// Instance.
    /// </summary>
    private void CreateIndicator()
    {
        GameObject indicator = cmnUIUtility.CreatePrefab(eResourceTable.cennecting, false, gdResource.SCOPE.SCENE);
        cmnUtilities.InitGameObject(indicator, cmnUIManager.Cam2d.transform);
        _indicator = indicator.AddComponent<cmnUISyncIndicator>();
        indicator.SetActive(false);
        Kind = KIND.NONE;
    }

    /// <summary>
    /// Only hiding resets Kind. Showing without a label keeps whatever Kind was set before.
    /// </summary>
    public static void Display(bool enabled)
    {
        if (Instance._indicator == null)
        {
            Instance.CreateIndicator();
        }

        Instance._indicator.SetDisp(enabled);

        if (!enabled)
        {
            Kind = KIND.NONE;
        }
    }

    /// <summary>
    /// Sets Kind to COMMON even when enabled is false.
    /// </summary>
    public static void Display(bool enabled, string label)
    {
        if (Instance._indicator == null)
        {
            Instance.CreateIndicator();
        }

        Instance._indicator.SetLabel(label);
        Instance._indicator.SetDisp(enabled);
        Kind = KIND.COMMON;
    }

    public static void Display(bool enabled, string label, KIND kind)
    {
        if (Instance._indicator == null)
        {
            Instance.CreateIndicator();
        }

        Instance._indicator.SetLabel(label);
        Instance._indicator.SetDisp(enabled);
        Kind = kind;
    }

    public static void SetLabel(string label)
    {
        if (Instance._indicator == null)
        {
            Instance.CreateIndicator();
        }

        Instance._indicator.SetLabel(label);
        Kind = KIND.COMMON;
    }

    public static void ForceClose()
    {
        if (Instance._indicator == null)
        {
            Instance.CreateIndicator();
        }

        Instance._indicator.ForceClose();
        Kind = KIND.NONE;
    }
}
