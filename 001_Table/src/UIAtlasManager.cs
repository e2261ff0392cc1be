/*
 * Keeps a name-keyed cache of NGUI atlases and can build new atlases at runtime by packing a list
 * of textures into one texture. Instance creates the manager lazily under the 2D UI root. Awake
 * adds a "storage" child, and every UIAtlas component that Create makes is put on that child.
 * AtlasParam turns table rows, or parallel name and texture lists, into the input that Create
 * takes. Remove only drops a name, while Destroy(name) also destroys the component and, for
 * atlases made by Create, their material and texture.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// キャッシュしたアトラスを管理する機能を持ったクラス
/// </summary>
public class UIAtlasManager : MonoBehaviour
{
	/// <summary>
	/// 動的に生成する場合自分が親となるオブジェクト
	/// </summary>
	private GameObject _goStorage = null;

	/// <summary>
	/// シングルトン用
	/// </summary>
	private static UIAtlasManager _instance;
	public static UIAtlasManager Instance {
		get {
			if (_instance == null) {
				return InitInstance ();
			}
			return _instance;
		}
	}

	/// <summary>
	/// シングルトンのためコンストラクタを隠蔽
	/// </summary>
	private UIAtlasManager () {}

	/// <summary>
	/// アトラスを格納するためのディクショナリ
	/// </summary>
	private Dictionary<string, UIAtlas> atlasStorage = new Dictionary<string, UIAtlas>();

	/// <summary>
	/// 静的コンストラクタ
	/// </summary>
	static UIAtlasManager () {}

	/// <summary>
	/// UIAtlasManagerのインスタンスを生成する
	/// </summary>
	/// <returns>生成されたインスタンス</returns>
	private static UIAtlasManager InitInstance () 
	{
		GameObject go = cmnUtilities.CreateGameObject ("AtlasManager", cmnUIManager.Gui2d.transform);
		// When the new object is active, AddComponent runs Awake at once, so _goStorage is set
		// before the caller gets the instance.
		_instance = go.AddComponent<UIAtlasManager> ();
		return _instance;
	}

	/// <summary>
	/// Awake時初期化処理
	/// </summary>
	private void Awake ()
	{
		_goStorage = cmnUtilities.CreateGameObject ("storage" , transform);
	}

	/// <summary>
	/// Start時初期化処理
	/// </summary>
	private void Start ()
	{
	}

	/// <summary>
	/// Update時の処理
	/// </summary>
	private void Update ()
	{
	}

	/// <summary>
	/// Destroying the storage child also removes every UIAtlas component that Create put on it. The
	/// dictionary is dropped here, so the manager can't be used afterwards.
	/// </summary>
	private void OnDestroy ()
	{
		UnityEngine.Object.Destroy (_goStorage);
		_goStorage = null;

		atlasStorage.Clear ();
		atlasStorage = null;
	}

	/// <summary>
	/// オブジェクトの破棄
	/// </summary>
	public static void Destroy () 
	{
		// Unity destroys the object at the end of the frame. Clearing _instance now means the next
		// Instance access builds a fresh manager instead of returning the one being destroyed.
		UnityEngine.Object.Destroy (_instance.gameObject);
		_instance = null;
	}

	/// <summary>
	/// アトラスをテクスチャリストから生成する
	/// </summary>
	/// <param name="atlasName">保存時のアトラス名</param>
	/// <param name="texParams">アトラスを生成する際のパラメータ</param>
	/// <param name="enableReplace">登録済みの場合置き換え、falseで安全</param>
	/// <returns>生成に成功したらそのアトラス、失敗したらnull</returns>
	public UIAtlas Create (string atlasName, List<AtlasParam> texParams, bool enableReplace = false)
	{
		UIAtlas atlas = null;
		// texParams must hold at least one entry with a texture, because the packed texture takes
		// its format from the first one.
		var textures = AtlasParam.GetTextures (texParams).ToArray ();
		// The 8x8 size is only a starting point: PackTextures resizes the texture to fit all
		// inputs with 1 pixel of padding. It returns one UV rect per input, in input order, which
		// is how index i lines up with names[i] and borders[i].
		var tempTexture = new Texture2D(8, 8, textures [0].format, false);
		var uvRects = tempTexture.PackTextures (textures, 1);
		NativeLog.nPrintI ("[UIAtlasManager::Create] atlas.spriteMaterial.mainTexture.size:[" + tempTexture.width + "," + tempTexture.height+"]");

		if (uvRects != null) {
			atlas = _goStorage.AddComponent<UIAtlas> ();
			atlas.spriteMaterial = new Material (Shader.Find ("Unlit/Transparent Colored"));
			atlas.spriteMaterial.mainTexture = tempTexture;

			var spriteList = new List<UISpriteData> ();
			var names = AtlasParam.GetNames (texParams);
			var borders = AtlasParam.GetBorders (texParams);
			for (int i = 0; i < uvRects.Length; i++) {
				var sprite = new UISpriteData ();
				sprite.name = names[i];
				// Each UV rect becomes whole pixels of the packed size. For example, a UV x of 0.5
				// and width of 0.25 on a 256-wide result gives x 128 and width 64.
				var pixelRect = NGUIMath.ConvertToPixels (uvRects [i], tempTexture.width, tempTexture.height, true);
				var x = Mathf.FloorToInt (pixelRect.x);
				var y = Mathf.FloorToInt (pixelRect.y);
				var width = Mathf.FloorToInt (pixelRect.width);
				var height = Mathf.FloorToInt (pixelRect.height);
				sprite.SetRect (x, y, width, height);
				var border = borders[i];
				// The border Rect holds left, top, right and bottom in x, y, width and height, so
				// the values are passed here in the order left, bottom, right, top.
				sprite.SetBorder ((int)border.x, (int)border.height, (int)border.width, (int)border.y);
				spriteList.Add (sprite);
			}

			atlas.spriteList = spriteList;
			atlas.MarkSpriteListAsChanged();
			try {
				// Add throws on a duplicate name. With enableReplace, the new atlas overwrites the
				// entry. Otherwise the error is logged, the older entry stays, and the new atlas
				// is still returned but is not registered.
				atlasStorage.Add (atlasName, atlas);
			} catch (Exception e) {
				if (enableReplace) {
					atlasStorage [atlasName] = atlas;
				} else {
					NativeLog.nPrintE ("atlasName : " + atlasName + " \n" + e.Message + "\n\n" + e.StackTrace);
				}
			}
		}
		return atlas;
	}

	/// <summary>
	/// 登録済みのアトラスを検索
	/// </summary>
	/// <param name="name">アトラス名</param>
	/// <returns>見つかったアトラス。見つからなかったらnull</returns>
	public UIAtlas GetAtlas (string name)
	{
		UIAtlas atlas = null;
		// On a miss, TryGetValue leaves atlas null, so an unknown name logs a warning and returns
		// null.
		bool hit = atlasStorage.TryGetValue (name, out atlas);
		if (hit == false) {
			NativeLog.nPrintW ("atlasStorage has not contains the \"" + name + "\"");
		}
		return atlas;
	}

	/// <summary>
	/// アトラスを登録
	/// </summary>
	/// <param name="name">登録名</param>
	/// <param name="atlas">登録するアトラス</param>
	/// <returns>登録に成功したか</returns>
	public bool Register (string name, UIAtlas atlas)
	{
		// Unlike Create with enableReplace, this method never replaces an existing name; it warns
		// and returns false.
		if( atlasStorage.ContainsKey (name) == false ) {
			atlasStorage.Add (name , atlas);
			return true;
		}
		NativeLog.nPrintW ("atlasStorage has already contains key \"" + name + "\"");
		return false;
	}

	/// <summary>
	/// アトラスを登録から削除
	/// </summary>
	/// <param name="name">アトラスの登録名</param>
	public void Remove (string name)
	{
		UIAtlas atlas = null;
		// This only unregisters the name: the component and its material stay alive, and an
		// unknown name is ignored.
		if( atlasStorage.TryGetValue (name, out atlas) == true ) {
			atlasStorage.Remove (name);
		}
	}

	/// <summary>
	/// アトラスの登録解除とオブジェクトの削除
	/// </summary>
	/// <param name="name">アトラスの登録名</param>
	public void Destroy (string name)
	{
		UIAtlas atlas = null;
		if( atlasStorage.TryGetValue (name, out atlas) == true ) {
			atlasStorage.Remove (name);
			// The UIAtlas component is destroyed along with its registration. An atlas made by
			// Create also releases the material and packed texture it owns.
			if (atlas != null && atlas.gameObject == _goStorage && atlas.spriteMaterial != null) {
				var material = atlas.spriteMaterial;
				if (material.mainTexture != null) {
					UnityEngine.Object.Destroy(material.mainTexture);
				}
				UnityEngine.Object.Destroy(material);
			}
			// For an atlas that was registered from elsewhere, only the UIAtlas component is
			// destroyed, not its GameObject or material.
			UnityEngine.Object.Destroy(atlas);
		}
	}

	/// <summary>
	/// アトラス生成用クラス
	/// </summary>
	public class AtlasParam
	{
		public string name = string.Empty;
		public Texture2D tex = null;
		/// <summary>
		/// 境界線。X:left, Y:top, W:right, H:down
		/// </summary>
		public Rect border;

		public AtlasParam ()
		{}

		/// <summary>
		/// 動的テクスチャ用のリストを取得
		/// </summary>
		/// <param name="section">対象のセクション</param>
		/// <returns>動的テクスチャ用リスト</returns>
		public static List<AtlasParam> DynamicAtlas (int section)
		{
			var list = new List<AtlasParam> ();

			// Item(section) gives the section row. Each DynamicAtlas row whose section equals that
			// row's selfId becomes one entry, in table order, with its texture loaded from the
			// row's resource.
			var dast = bsSingleton<gdTable>.Instance.DAtlasSection.Item (section);

			foreach (var param in bsSingleton<gdTable>.Instance.DynamicAtlas.EnumerateNum().Where(param => param.section == dast.selfId)) {
				var atlasParam = new AtlasParam();
				var texture = cmnUtilities.CreateResource<Texture2D> (param.resource, false);
				atlasParam.name = param.name;
				atlasParam.tex = texture;
				atlasParam.border = new Rect (param.border_left, param.border_top, param.border_right, param.border_bottom);
				list.Add (atlasParam);
			}

			return list;
		}


		/// <summary>
		/// 引数として渡したアトラスのテクスチャだけを取得する
		/// </summary>
		/// <returns>抽出したテクスチャ配列</returns>
		public static List<Texture2D> GetTextures(List<AtlasParam> list)
		{
			// GetTextures, GetNames and GetBorders all keep the input order, and Create relies on
			// that order to pair sprites with names and borders.
			return list.Select (p => p.tex).ToList ();
		}

		/// <summary>
		/// 引数として渡したアトラスの名前だけを取得する
		/// </summary>
		/// <returns>抽出した名前配列</returns>
		public static List<string> GetNames (List<AtlasParam> list)
		{
			return list.Select (p => p.name).ToList ();
		}

		/// <summary>
		/// 引数として渡したアトラスの境界線だけを取得する
		/// </summary>
		/// <returns>抽出した境界線配列</returns>
		public static List<Rect> GetBorders (List<AtlasParam> list)
		{
			return list.Select (p => p.border).ToList ();
		}

		/// <summary>
		/// アトラス作成用のパラメータに落し込む。
		/// namesとtexturesのインデックスは対応している
		/// このため、同じインデックス同士の要素数を合わせる必要がある。
		/// また、nullを渡すと参照エラーが発生する
		/// </summary>
		/// <param name="names">テクスチャ名の配列</param>
		/// <param name="textures">テクスチャの配列</param>
		/// <returns>アトラス作成用パラメータの配列</returns>
		public static List<AtlasParam> Combine (List<string> names, List<Texture2D> textures)
		{
			// Mismatched counts return null instead of a partial list, so callers must check the
			// result before passing it to Create.
			if(names.Count != textures.Count) {
				NativeLog.nPrintW ("The length of the \"names\" and \"textures\" are different");
				return null;
			}

			var list = new List<AtlasParam> ();
			// Each name is paired with the texture at the same index; for example, ["a","b"] with
			// [t0,t1] gives (a,t0) and (b,t1). border stays the default zero Rect, so these
			// sprites have no slice borders.
			foreach (var tuple in names.Select ((name, index) => new {name, tex = textures[index]})) {
				var param = new AtlasParam ();
				param.name = tuple.name;
				param.tex = tuple.tex;
				list.Add (param);
			}

			return list;
		}
	}
}
