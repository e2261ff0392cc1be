/*
 * Creates prefab instances from Resources paths or resource table ids, synchronously or as
 * coroutines. After creation each instance's NGUI atlas materials and TrueType fonts are filled in
 * when they are missing. Materials are found first through the app and then by matching the atlas
 * name against file names in the resource table, with matches cached by atlas name. The file also
 * has small label and button helpers for grids, status colors, sprite names and fraction text.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UniLinq;

/**
 * @class cmnUIUtility
 * @brief UIの作成方法とか、UIの解放とかの、プレハブの生成・解放に関わるものをここに。
 */
public static class cmnUIUtility
{
    /// <summary>
    /// Caches atlas name to resource table index for successful lookups only. An atlas that is not
    /// found is scanned for again each time.
    /// </summary>
    private static Dictionary<string,int> MaterialResId = new Dictionary<string, int>();

	/**
	 * @brief シーン初期化時のマテリアル設定を行う
	 */
	public static void SceneInitialize() 
    {
		string path = bs.gui2D + "/" + bs.cam2D;
		GameObject cam2D = GameObject.Find(path);
		// Only sprites under the 2D camera are filled here.
		SetEmptyMaterialFromGameObject(cam2D);
    }

    /**
     * @brief Resourcesフォルダから動的に生成する場合に使用.
     */
    public static GameObject CreatePrefab(string path, string name)
    {
        var loadedPrefab = gdResource.LoadResources<GameObject>(path);
        GameObject go = GameObject.Instantiate(loadedPrefab.GetAsset<GameObject>());

        // マテリアルも補う
        SetEmptyMaterialFromGameObject(go);
		SetEmptyFontFromGameObject(go);
        return go;
    }
	/**
	 * @brief GraphicResourceにあるプレハブからつくりたいときに使用.
     * resources_* から検索するモードも用意（バッチャー対策）
	 */
	public static GameObject CreatePrefab(int res_id, bool is_download = true, gdResource.SCOPE scope = gdResource.SCOPE.SCENE) {
		
		// Valid ids lie strictly between NULL and MAX. Ids outside that range return null before
		// any table lookup.
		if (Table.eResourceTable.NULL >= res_id) {
			return null;
		}
		if (Table.eResourceTable.MAX <= res_id) {
			return null;
		}
		Table.ResourceTable.Param param = bsSingleton<gdTable>.Instance.Resource.Item(res_id);

        GameObject go = null;
        // The Resources path is used only when is_download is false and the row has no asset
        // bundle. Any row with a bundle is always downloaded.
        if (is_download || param.asset_bundle_id != Table.eAssetBundleTable.NONE) {
            go = GameObject.Instantiate(gdResource.LoadDownload<GameObject>(res_id, scope).GetAsset<GameObject>()) as GameObject;
        }
        else {
            go = GameObject.Instantiate(gdResource.LoadResources<GameObject>(param.path).GetAsset<GameObject>()) as GameObject;
        }

		SetEmptyMaterialFromGameObject(go);
		SetEmptyFontFromGameObject(go);
		// Names the instance after the file, so a path "UI/Prefab/Foo.prefab" names it "Foo"
		// instead of "Foo(Clone)".
		go.name = Path.GetFileNameWithoutExtension(param.path);
		return go;
	}

    public static GameObject CreatePrefabForceResource(int res_id, gdResource.SCOPE scoe = gdResource.SCOPE.SCENE)
    {

        if (Table.eResourceTable.NULL >= res_id) {
            return null;
        }
        if (Table.eResourceTable.MAX <= res_id) {
            return null;
        }
        Table.ResourceTable.Param param = bsSingleton<gdTable>.Instance.Resource.Item(res_id);

        // Always loads from the row's Resources path, whatever its asset bundle id is.
        GameObject go = GameObject.Instantiate(gdResource.LoadResources<GameObject>(param.path).GetAsset<GameObject>()) as GameObject;
       
        SetEmptyMaterialFromGameObject(go);
        SetEmptyFontFromGameObject(go);
        go.name = Path.GetFileNameWithoutExtension(param.path);
        return go;
    }

	
	public static IEnumerator CreatePrefabAsync(int res_id, bool defaultActive, bool is_download = true, gdResource.SCOPE scope = gdResource.SCOPE.SCENE) {
		if (Table.eResourceTable.NULL >= res_id) {
			yield break;
		}
		
		if (Table.eResourceTable.MAX <= res_id) {
			yield break;
		}
		Table.ResourceTable.Param param = bsSingleton<gdTable>.Instance.Resource.Item(res_id);
		GameObject go = null;
		bsLoadHandler handler = null;
		
		// Here the loader depends only on the row's asset_bundle_id.
		if (param.asset_bundle_id != Table.eAssetBundleTable.NONE) {
			handler = gdResource.LoadDownloadAsync<GameObject>(res_id, scope);
		} else {
            handler = gdResource.LoadResourcesAsync<GameObject>(param.path);
		}
		
		while(true) {
			// Yields once per frame until the load handler reports that it has finished.
			if (!handler.IsFinish()) {
				yield return null;
			} else {
				break;
			}
		}

        GameObject tmp = handler.GetAsset<GameObject>();

        // A failed load ends the coroutine without yielding an object, so callers find no
        // GameObject in Current.
        if (tmp == null) {
            NativeLog.nPrintE("CreatePrefabAsync Failed. Invalid Prefab:[" + param.path + "]");
            yield break;
        }

		go = GameObject.Instantiate(tmp) as GameObject;

		// Active state is set before filling. GetComponentsInChildren(true) also visits inactive
		// children, so an inactive instance still gets its materials and fonts.
		go.SetActive(defaultActive);
		go.name = Path.GetFileNameWithoutExtension(param.path);
		
		SetEmptyMaterialFromGameObject(go);
		SetEmptyFontFromGameObject(go);
		// The instance is the last value this coroutine yields, and it is read from Current by
		// callers.
		yield return go;
	}
	public static IEnumerator CreatePrefabAsync(int res_id,bool defaultActive, System.Action<GameObject> callback) {
        NativeLog.nPrintI("CreatePrefabAsync START");
		IEnumerator routine = CreatePrefabAsync(res_id, defaultActive, true,gdResource.SCOPE.SCENE);
		while(routine.MoveNext()) {
			yield return null;
		}
		// On an out-of-range id or a failed load, Current holds no GameObject, and the callback
		// receives null.
		callback(routine.Current as GameObject);
        NativeLog.nPrintI("CreatePrefabAsync END");
        yield break;
	}
	
	/**
	 * @brief NGUILabel等に対してフォント設定を行う
	 */
	public static void SetEmptyFontFromGameObject(GameObject go) {
		UILabel[] labels = go.GetComponentsInChildren<UILabel>(true);
		foreach(UILabel label in labels) {
			// A font is looked up only when none is set and a font name is stored. Labels that
			// already have a font are left alone.
			if (label.trueTypeFont == null) {
				if (label.trueTypeFontName != null && label.trueTypeFontName != string.Empty) {
					label.trueTypeFont = bs.App.GetFont(label.trueTypeFontName);
				}
			}
		}

		UIPopupList[] popupLists = go.GetComponentsInChildren<UIPopupList>(true);
		foreach(UIPopupList list in popupLists) {
			if (list.trueTypeFont == null) {
				if (list.trueTypeFontName != null && list.trueTypeFontName != string.Empty) {
					list.trueTypeFont = bs.App.GetFont(list.trueTypeFontName);
				}
			}
		}
    }
	
	/**
     * @func    SetEmptyMaterialFromGameObject
     * @breif   NGUI Sprite等の未設定のマテリアルを補う
     */
	public static void SetEmptyMaterialFromGameObject(GameObject go) {
    	UISprite[] sprites = go.GetComponentsInChildren<UISprite>(true);
    	foreach (UISprite sprite in sprites) {
    		// Only sprites whose atlas exists but has no material are handled.
    		if (null != sprite.atlas && sprite.atlas.spriteMaterial == null) {
				var asset = bs.App.GetUIMaterial(sprite.atlas.name);
                if (asset == null && bsSingleton<gdTable>.Instance != null && bsSingleton<gdTable>.Instance.Resource != null) {
                    int findResId = -1;
                    if (MaterialResId.ContainsKey(sprite.atlas.name)) {
                        findResId = MaterialResId[sprite.atlas.name];
                    } else 
                    {
                        int res_count = bsSingleton<gdTable>.Instance.Resource.Count();
                        // Linear scan over table indices 0 to Count-1. The first row whose file
                        // name without extension equals the atlas name wins.
                        for (int i = 0; i < res_count; ++i) {
                            Table.ResourceTable.Param param = bsSingleton<gdTable>.Instance.Resource.Item(i);
                            if (param == null) {
                                continue;
                            }
                            string name = System.IO.Path.GetFileNameWithoutExtension(param.path);
                            if(name == sprite.atlas.name) {
                                findResId = i;
                                MaterialResId.Add(sprite.atlas.name, findResId);
                                break;
                            }
                        }
                        //一個も見つからなかったらとりあえずマテリアルは未設定
                    }
                    // -1 means no match was found, and then no material load is attempted.
                    if (findResId > -1) {
                        asset = gdResource.LoadDownload<Material>(findResId,gdResource.SCOPE.SCENE).GetAsset<Material>();
                    }
                }

                if (asset == null) {
                    Debug.LogWarning("マテリアルが見つからない。:" + sprite.atlas.name);
                }
                // Assigned even when the result is null, so a missing material leaves the atlas as
                // it was before.
                sprite.atlas.spriteMaterial = asset;
    		}
    	}
    }
	
	/**
	 * @brief よく使うSE群.
	 */
	public static void PlayTapSE() 
    {
	}

	public static void ClearGrid(UIGrid grid) {
		int childCount = grid.transform.childCount;
		
		// Walks backwards because removing a child shifts the indices of the later children.
		// DestroyImmediate removes each child from the hierarchy within this loop, not at the end
		// of the frame.
		for (int i = childCount - 1; i >= 0; i--) {
			Transform t = grid.transform.GetChild(i);
			grid.RemoveChild(t);
			GameObject.DestroyImmediate(t.gameObject);
		}
	}
	
	public static void SetStatusLabelCol(UILabel label, int val) {
		Color colorTop = new Color(1f, 1f, 1f, 1f);
		Color colorBottom = new Color(0.7882353f, 0.7411765f, 0.6313726f, 1f);
		Color colorShadow = new Color(0f, 0f, 0f, 1f);
		// Negative values get the red gradient and shadow, positive values get the green set, and
		// zero keeps the default white-to-beige gradient.
		if (val < 0) {
			colorTop = new Color (1f, 0.42745098f, 0.42745098f, 1f);
			colorBottom = new Color (1f, 0f, 0f, 1f);
			colorShadow = new Color (0.1764706f, 0f, 0f, 1f);
		} else if (val > 0) {
			colorTop = new Color (0.34509805f, 0.8862745f, 0.21960784f, 1f);
			colorBottom = new Color (0f, 0.6f, 0.26666668f, 1f);
			colorShadow = new Color (0f, 0.18039216f, 0.078431375f, 1f);
		}

		label.gradientTop = colorTop;
		label.gradientBottom = colorBottom;
		label.effectColor = colorShadow;
	}

	/// <summary>
    /// Normal, Hover, Pressed, Disableのスプライト名中の文字列を置き換えるメソッド
    /// </summary>
    public static void SpriteNameReplace(this UIButton button, string from, string to)
    {
        // Replaces the substring in all four state sprite names. For example, from "blue" to "red"
        // turns "btn_blue_n" into "btn_red_n".
        button.disabledSprite = button.disabledSprite.Replace(from, to);
        button.hoverSprite = button.hoverSprite.Replace(from, to);
        button.pressedSprite = button.pressedSprite.Replace(from, to);
        button.normalSprite = button.normalSprite.Replace(from, to);
    }

    /// <summary>
    /// 左 / 右 の Stringを生成する
    /// </summary>
    public static bool SetFractionString(this UILabel label, int left, int right, int warningType = 0)
    {
        label.text = string.Format("{0}/{1}", left, right);

        bool isWarning = false;
        // A positive warningType warns when left exceeds right, so 5/3 warns. A negative one warns
        // when left is below right, and 0 never warns.
        if (warningType > 0 && left > right) 
            isWarning = true;
        
        if (warningType < 0 && left < right)
            isWarning = true;
        
        label.SetFractionStringColor(isWarning);
        return isWarning;
    }

    /// <summary>
    /// SetFractionString(left, right,count)を
    /// 呼び出すのと同じ意味になるが,文字列の合成を外部から行いたい時用
    /// </summary>
    public static void SetFractionStringColor(this UILabel label, bool isWarning)
    {
        // A warning shows the text red-orange. Otherwise the label color is reset to white.
        label.color = isWarning ? new Color(1.0f, 0.127f, 0.0f, 1.0f) : new Color(1.0f, 1.0f, 1.0f, 1.0f);
    }

}
