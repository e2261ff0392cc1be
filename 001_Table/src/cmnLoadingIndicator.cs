/*
 * Keeps one loading indicator alive across scene loads and shows it either at its prefab's draw
 * order or forced above other panels. The GameObject is static and built once from a prefab, while
 * the instance holds its RenderQueueMod and the default queue and depth read at creation. Display
 * rebuilds the object if it was destroyed, then sets depth and render queue before toggling
 * visibility.
 */
using UnityEngine;
using Table;

public class cmnLoadingIndicator
{
    private const int FORCE_TOP_DEPTH = 300;

    private int _defaultDepth = 0;
    private int _defaultRQueue = 0;
    private static cmnLoadingIndicator _instance;
    private static GameObject _indicator;

    RenderQueueMod _mod;

    public static cmnLoadingIndicator Instance
    {
        get { return _instance ?? (_instance = new cmnLoadingIndicator()); }
    }

    private cmnLoadingIndicator()
    {
        CreateIndicator();
    }

    private void CreateIndicator()
    {
        if (_indicator == null)
        {
            _indicator = cmnUIUtility.CreatePrefab(eResourceTable.NowLoading, false, gdResource.SCOPE.SCENE);

            // Scale and local position are read before InitGameObject and put back after it. The
            // object is then unparented and tracks the camera through cmnFollowCam2d.
            Vector3 scale = _indicator.transform.localScale;
            Vector3 localPos = _indicator.transform.localPosition;
            cmnUtilities.InitGameObject(_indicator, cmnUIManager.Cam2d.transform);
            _indicator.transform.localScale = scale;
            _indicator.transform.localPosition = localPos;
            _indicator.transform.parent = null;
            _indicator.AddComponent<cmnFollowCam2d>();
        }

        _mod = _indicator.GetComponent<RenderQueueMod>();
        if(_mod == null){
        _mod = _indicator.AddComponent<RenderQueueMod>();
        }
        // Defaults are read here, before any Display call changes them. The prefab must carry a
        // UIPanel.
        _defaultRQueue = _mod.rQueue;
        _defaultDepth = _indicator.GetComponent<UIPanel>().depth;
        _indicator.SetActive(false);
        GameObject.DontDestroyOnLoad(_indicator);
    }

    public static void Display(bool enabled, bool forceTop = true)
    {
        if (_indicator == null)
        {
            Instance.CreateIndicator();
        }

        // forceTop, which defaults to true, sets depth 300 and render queue 5000 even when hiding.
        // false restores the saved defaults.
        Instance.SetPanelDepth(forceTop ? FORCE_TOP_DEPTH : Instance._defaultDepth, forceTop);
        _indicator.SetActive(enabled);
    }

    void SetPanelDepth(int depth, bool isForceTop)
    {
        if (isForceTop)
        {
            _mod.rQueue = 5000;
        }
        else
        {
            _mod.rQueue = _defaultRQueue;
        }
        _indicator.GetComponent<UIPanel>().depth = depth;
    }
}
