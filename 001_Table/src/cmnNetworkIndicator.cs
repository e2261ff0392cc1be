/*
 * Lazily created owner of one network indicator, built from a prefab under the 2D UI camera and
 * hidden at first. The static calls rebuild it if it has been destroyed, then forward display,
 * label and close requests to its cmnUINetIndicator component.
 */
using Table;
using UnityEngine;

public class cmnNetworkIndicator
{
    private static cmnNetworkIndicator _instance;
    private cmnUINetIndicator _indicator;

    public static cmnNetworkIndicator Instance
    {
        get { return _instance ?? (_instance = new cmnNetworkIndicator()); }
    }

    private cmnNetworkIndicator()
    {
        CreateIndicator();
    }

    private void CreateIndicator()
    {
        GameObject indicator = cmnUIUtility.CreatePrefab(eResourceTable.cennecting, false, gdResource.SCOPE.SCENE);
        cmnUtilities.InitGameObject(indicator, cmnUIManager.Cam2d.transform);
        _indicator = indicator.AddComponent<cmnUINetIndicator>();
        indicator.SetActive(false);
    }

    public static void Display(bool enabled)
    {
        if (Instance._indicator == null)
        {
            Instance.CreateIndicator();
        }

        Instance._indicator.SetDisp(enabled);
    }

    public static void SetLabel(string label)
    {
        if (Instance._indicator == null)
        {
            Instance.CreateIndicator();
        }

        Instance._indicator.SetLabel(label);
    }

    public static void ForceClose()
    {
        if (Instance._indicator == null)
        {
            Instance.CreateIndicator();
        }

        Instance._indicator.ForceClose();
    }

    /// <summary>
    /// Unlike the other calls, this does not rebuild a destroyed indicator. It only sets
    /// OpenDelayEnabled on the current one.
    /// </summary>
    public static void SetOpenDelayEnabled(bool enabled)
    {
        Instance._indicator.OpenDelayEnabled = enabled;
    }
}
