/*
 * Shared UI helpers: cached lookups of the 2D GUI root, its camera and the battle motion camera, a
 * loader that places a UI prefab under a parent, and a mapping from 3D world points into 2D camera
 * space. Each cached getter searches only while its field is null. Because a destroyed Unity
 * object compares equal to null, the getters search again once the cached object is gone. GetPos2d
 * reads Cam3d, so it returns zero whenever no battle camera exists.
 */
using UnityEngine;
using UniLinq;

/**
 * @class cmnUIManager
 * @brief UI全般に関わる継続的な処理や、複数から共通で使われる処理をここで担う
 */
public static class cmnUIManager
{
	public static readonly string HierarchyGui2d = "/" + bs.gui2D;
	public static readonly string HierarchyCam2d = "/" + bs.gui2D + "/" + bs.cam2D;
	public static readonly string DirPrefab = "UI/Prefab/"; //!< よく使うUIの格納場所.
	
	static GameObject cam2d = null; //キャッシュ用.
	public static GameObject Cam2d {
		get {
			if (cam2d == null) {
				cam2d = GameObject.Find(HierarchyCam2d);
			}
			return cam2d;
		}
	}

	static GameObject cam3d= null; //キャッシュ用.
	public static GameObject Cam3d {
		get {
			if (cam3d == null) {
				// While battleMain has no BattleCamera the cache stays null, and every later read
				// tries again.
				if (battleMain.Instance.BattleCamera != null) {
					cam3d = battleMain.Instance.BattleCamera.MotionCamera;
				}
			}
			return cam3d;
		}
	}

	static GameObject gui2d = null; //キャッシュ用.
	public static GameObject Gui2d {
		get {
			if (gui2d == null) {
				gui2d = GameObject.Find(HierarchyGui2d);
			}
			return gui2d;
		}
	}
	
	/**
	 * @breif cam2dにAddComponentする処理
	 */
	public static GameObject AddComponent<Component>(string name) where Component : UnityEngine.Component {
		// The name is a path below the 2D camera. If no object is there, nothing is added and null
		// is returned.
		GameObject obj= GameObject.Find(HierarchyCam2d + "/" + name);
		if (obj != null) {
			obj.AddComponent<Component>();
		}
		return obj;
	}

	/**
	 * @brief UIの格納フォルダから指定名のプレハブを生成して作った親子関係をもたせる
	 */
	public static GameObject LoadUIPrefab(GameObject parent, string prefabName, string path = null) 
	{
		// path is a folder prefix. "UI/Other/" with prefabName "Foo" loads "UI/Other/Foo", and a
		// null path loads "UI/Prefab/Foo".
		path = (path != null) ? path + prefabName : DirPrefab + prefabName;
		
		GameObject loadedPrefab = cmnUIUtility.CreatePrefab(path, prefabName);
		if (loadedPrefab != null && parent != null) {
			loadedPrefab.transform.parent = parent.transform;
			// The parent's scale would otherwise carry into the child, so the local scale is reset
			// to one after reparenting.
			loadedPrefab.transform.localScale = Vector3.one;
		}
		
		return loadedPrefab;
	}
	
	/**
	 * @brief 2dカメラを取得する.
	 */
	public static GameObject Get2dCam() {
		// Unlike Cam2d, this searches the hierarchy on every call and caches nothing.
		return GameObject.Find(HierarchyCam2d);
	}
	
	/**
	 * @brief 3d座標を指定して、2d座標を求める.
	 */
	public static Vector3 GetPos2d(Vector3 pos3d) 
	{
		if (Cam3d == null) return Vector3.zero;
		Camera ca = Cam2d.GetComponent<Camera>();
		Camera cb = Cam3d.GetComponent<Camera>();
		// The 3D camera turns the point into screen pixels, and the 2D camera turns those pixels
		// back into its own world space, so the 2D point sits on screen over the 3D one.
		return ca.ScreenToWorldPoint(cb.WorldToScreenPoint(pos3d));
	}

	/**
	 * @brief 3d座標を指定して、2d座標を求める.
	 */
	public static Vector3 GetPos2d(Vector3 pos3d, Vector3 offset) 
	{
		if (Cam3d == null) return Vector3.zero;
		Camera ca = Cam2d.GetComponent<Camera>();
		Camera cb = Cam3d.GetComponent<Camera>();
		// The offset is added in 3D world space before projecting, not to the 2D result.
		return ca.ScreenToWorldPoint(cb.WorldToScreenPoint(pos3d + offset));
	}
}
