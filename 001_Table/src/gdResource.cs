/*
 * Loads assets either from the built-in Resources folders or from downloaded asset bundles, and
 * returns each as a load handler to poll and read. For downloads, a resource id is looked up in
 * the resource table to get its bundle entry. The per-scope load count for that bundle is raised,
 * and then the asset bundle singleton is asked for the asset. `UnloadAssetBundles` hands each
 * counted total back to that singleton for release and empties the scope. Each load made with a
 * scope therefore stays counted until `UnloadAssetBundles` runs for that same scope.
 */
using System.IO;

using UnityEngine;

using Table;

//=============================
//! リソースロード管理
//=============================
public sealed class gdResource
{
    //! スコープタイプ
    public enum SCOPE
    {
        RESIDENT,   //!< アプリ常駐
        SCENE,      //!< スコープ毎常駐
        VIEW,       //!< ビュー毎常駐
        USER,       //!< ユーザー管理
        /// <summary>
        /// The counter array holds one dictionary per scope before MAX, so MAX is only a count and
        /// indexing with it would fall outside the array.
        /// </summary>
        MAX,
    }

    //! アセットバンドルグループに対する読み込み回数
    private static System.Collections.Generic.Dictionary<int, int>[] m_loadedAssetBundles = new System.Collections.Generic.Dictionary<int, int>[]{ new System.Collections.Generic.Dictionary<int, int>(), new System.Collections.Generic.Dictionary<int, int>(), new System.Collections.Generic.Dictionary<int, int>(), new System.Collections.Generic.Dictionary<int, int>() };

    //! ダウンロードパス
    private static readonly string DOWNLOAD_PATH = "Assets/PROJ/Download/";

    //=============================
    //! リソースのロード
    //! @param  path: パス ファイル名から拡張子はずすこと
    //=============================
    public static bsLoadHandler LoadResources<T_>(string path) where T_ : UnityEngine.Object
    {
        // A null or empty path is logged and gives a null handler, which callers must handle.
        if (string.IsNullOrEmpty(path))
        {
            NativeLog.nPrintE("LoadResources invalid path:" + path);
            return null;
        }

        // The extension is removed because Resources paths are given without one, so
        // "UI/Icons/star.png" is rebuilt as "UI/Icons/star".
        string path2 = System.IO.Path.GetFileNameWithoutExtension(path);
        string path3 = System.IO.Path.GetDirectoryName(path);

        // A bare file name has an empty directory, so "star.png" becomes just "star" with no
        // leading slash.
        return new LoadResourcesHandler(string.IsNullOrEmpty(path3) ? path2 : path3 + "/" + path2, typeof(T_));
    }

    //=============================
    //! リソースの非同期ロード
    //! @param  path: パス ファイル名から拡張子はずすこと
    //=============================
    public static bsLoadHandler LoadResourcesAsync<T_>(string path) where T_ : UnityEngine.Object
    {
        if (string.IsNullOrEmpty(path))
        {
            NativeLog.nPrintE("LoadResourcesAsync invalid path:" + path);
            return null;
        }

        string path2 = System.IO.Path.GetFileNameWithoutExtension(path);
        string path3 = System.IO.Path.GetDirectoryName(path);

        // The path is rebuilt the same way as in the synchronous load.
        return new LoadResourcesAsyncHandler(string.IsNullOrEmpty(path3) ? path2 : path3 + "/" + path2, typeof(T_));
    }

    //=============================
    //! ダウンロードリソースのロード
    //! @param  res_id: リソースＩＤ
    //=============================
    [System.Obsolete("同期読み込みは禁止です。LoadDownloadAsyncを利用して下さい")]
    public static bsLoadHandler LoadDownload<T_>(int res_id, SCOPE scope = SCOPE.SCENE) where T_ : UnityEngine.Object
    {
        var rd = bsSingleton<gdTable>.Instance.Resource.Item(res_id);
        var ad = bsSingleton<gdTable>.Instance.AssetBundle.Item(rd.asset_bundle_id);
        NativeLog.nPrintI("LoadDownload Asset:["+ad.url+"/"+rd.path+"]");

        // The count is raised before the request is made, so the next unload of this scope
        // releases this load.
        SetAssetBundleScope( rd.asset_bundle_id, scope );
        #pragma warning disable CS0612 // 型またはメンバーが旧型式です
        return bsSingleton<bsAssetBundle>.Instance.LoadAsset(ad.dl_group, ad.url, DOWNLOAD_PATH + rd.path, typeof(T_));
        #pragma warning restore CS0612 // 型またはメンバーが旧型式です
    }

    //=============================
    //! ダウンロードリソースの非同期ロード
    //! @param  res_id: リソースＩＤ
    //=============================
    public static bsLoadHandler LoadDownloadAsync<T_>(int res_id, SCOPE scope = SCOPE.SCENE) where T_ : UnityEngine.Object
    {
        var rd = bsSingleton<gdTable>.Instance.Resource.Item(res_id);
        var ad = bsSingleton<gdTable>.Instance.AssetBundle.Item(rd.asset_bundle_id);
        NativeLog.nPrintI("LoadDownloadAsync Asset:["+ad.url+"/"+rd.path+"]");
        // Raw files are refused with a logged error and a null handler, and they are not counted
        // in any scope.
        if ( bsAssetBundle.IsRawFile(ad.url) == false ) {
            SetAssetBundleScope( rd.asset_bundle_id, scope );
            // The path is lowercased here, unlike in the synchronous download load.
            return bsSingleton<bsAssetBundle>.Instance.LoadAssetAsync(ad.dl_group, ad.url, DOWNLOAD_PATH + rd.path.ToLower(), typeof(T_));
        } else {
            Debug.LogError("File Is Raw:" + ad.url);
            return null;
        }
    }

    //=============================
    //! リソースの存在確認
    //! @param  res_id: リソースＩＤ
    //=============================
    public static bool Exist(int res_id)
    {
        // This checks only that the local bundle file is on disk, not that it is loaded.
        return System.IO.File.Exists( GetAssetPath(res_id) );
    }

    //=============================
    //! パスの取得
    //! @param  res_id: リソースＩＤ
    //=============================
    public static string GetAssetPath(int res_id)
    {
        var rd = bsSingleton<gdTable>.Instance.Resource.Item(res_id);
        var ad = bsSingleton<gdTable>.Instance.AssetBundle.Item(rd.asset_bundle_id);

        // The local file name joins the bundle url and the resource's `valiant` field with a dot.
        return bsSingleton<bsAssetBundle>.Instance.GetAssetBundleLocalPath(ad.dl_group, ad.url + "." + rd.valiant);
    }

    //=============================
    //! アセットバンドルのアンロード
    //=============================
    public static void UnloadAssetBundles(SCOPE scope)
    {
        NativeLog.nPrintM("UnloadAssetBundles START");
        // Only the bundles counted under this scope are released; other scopes keep their counts.
        var abms = m_loadedAssetBundles[ (int)scope ];
        var ad = bsSingleton<gdTable>.Instance.AssetBundle;
        foreach (var item in abms)
        {
            var ad2 = ad.Item(item.Key);
            // The whole count goes in one call, so every load made in this scope is released
            // together.
            bsSingleton<bsAssetBundle>.Instance.UnloadAssetBundle(ad2.dl_group, ad2.url, item.Value);
        }
        // Clearing makes later loads in this scope count from zero again.
        abms.Clear();
        NativeLog.nPrintM("UnloadAssetBundles END");
    }

    //=============================
    //! スコープリストに物にアセットバンドル登録場
    //! @param  asset_bundle_id:    アセットバンドルＩＤ
    //! @param  scope:              登録するスコープ
    //=============================
    private static void SetAssetBundleScope(int asset_bundle_id, SCOPE scope)
    {
        var s_array = m_loadedAssetBundles[ (int)scope ];

        // A first load stores 1 and later loads add 1, so three loads of bundle 7 in SCENE leave
        // {7: 3}.
        if (s_array.ContainsKey(asset_bundle_id) == false)
        {
            s_array[asset_bundle_id] = 1;
        }
        else
        {
            s_array[asset_bundle_id]++;
        }
    }
    

    //! 単純なロードハンドル
    private sealed class LoadResourcesHandler : bsLoadHandler
    {
        private UnityEngine.Object m_asset;

        public LoadResourcesHandler(string path, System.Type type)
        {
            // Loading happens at construction, so the handler is finished at once; the asset is
            // null if nothing was found.
            m_asset = UnityEngine.Resources.Load(path, type) as UnityEngine.Object;
        }

        public override bool IsFinish()
        {
            return true;
        }

        public override T_ GetAsset<T_>()
        {
            // Returns null if nothing was loaded or the asset is not a `T_`.
            return m_asset != null ? m_asset as T_ : null;
        }
    }

    //! 非同期のロードハンドル
    private sealed class LoadResourcesAsyncHandler : bsLoadHandler
    {
        private ResourceRequest m_context;

        //=============================
        //! コンストラクタ
        //! @param  path: パス
        //=============================
        public LoadResourcesAsyncHandler(string path, System.Type type)
        {
            m_context = UnityEngine.Resources.LoadAsync(path, type);
        }

        //=============================
        //! 終了確認
        //=============================
        public override bool IsFinish()
        {
            // A null request counts as finished, so callers polling this do not wait forever.
            return m_context == null || m_context.isDone == true;
        }

        //=============================
        //! アセットの取得
        //=============================
        public override T_ GetAsset<T_>()
        {
            // Returns null until the request is done, and also when the asset is not a `T_`.
            return m_context != null && m_context.isDone == true ? m_context.asset as T_ : null;
        }
    }
}
