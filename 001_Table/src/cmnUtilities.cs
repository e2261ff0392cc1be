/*
 * Static helpers shared across the game. They cover scene-object setup, resource loading with an
 * optional cache, coroutine wait wrappers, date and number text, present and growth-table lookups,
 * battle name labels and colours, and hex colour conversion. CreateResource and
 * CreateResourceAsync both validate the id, check the shared _cachedResource map and pick an
 * asset-bundle or Resources load from the resource table row. IsCacheResource controls whether new
 * loads are stored, and turning it off clears the map. The Wait helpers step other enumerators
 * themselves or start them as Unity coroutines, then run a callback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Diagnostics;
using System.Reflection;
using UniLinq;

public static class cmnUtilities
{
	/// <summary>
	/// Placeholder token that GetWebViewUrl swaps for bsNetDefine.WEB_ROOT.
	/// </summary>
	const string REP_WEB_ROOT = "[WEB_ROOT]";

	/// <summary>
	/// Starts false, so nothing is cached until IsCacheResource is set to true.
	/// </summary>
	static bool _isCacheResource = false;

	/// <summary>
	/// SetParent keeps the world pose by default, so local scale and position are overwritten
	/// afterwards; eulerAngles zeroes world rotation, not local rotation.
	/// </summary>
	public static GameObject CreateGameObject(string name, Transform parent)
	{
		GameObject go = new GameObject(name);
		Transform transform = go.transform;
		transform.SetParent(parent);
		transform.localScale = Vector3.one;
		transform.localPosition = Vector3.zero;
		transform.eulerAngles = Vector3.zero;
		return go;
	}

	public static GameObject InitGameObject(GameObject go, Transform parent)
	{
		Transform transform = go.transform;
		transform.SetParent(parent);
		transform.localScale = Vector3.one;
		transform.localPosition = Vector3.zero;
		transform.eulerAngles = Vector3.zero;
		return go;
	}

	/// <summary>
	/// Local values are captured before SetParent, which would otherwise recompute them to keep the
	/// world pose; rotation is not restored, so the world rotation survives.
	/// </summary>
	public static void InitGameObjectKeepLocalValue(GameObject go, Transform parent)
	{
		Transform transform = go.transform;
		Vector3 VlocalPosition = transform.localPosition;
		Vector3 VlocalScale = transform.localScale;

		transform.SetParent(parent);
		transform.localScale = VlocalScale;
		transform.localPosition = VlocalPosition;
	}

	/// <summary>
	/// AddComponent uses the runtime type of original, so a derived component is copied as that
	/// type even when T is a base class; GetFields only returns public fields, so private fields
	/// and properties keep the new component's defaults.
	/// </summary>
	public static T CopyComponent<T>(T original, GameObject destination) where T : Component
	{
		System.Type type = original.GetType();
		Component copy = destination.AddComponent( type );
		FieldInfo[] fields = type.GetFields();
		foreach ( FieldInfo field in fields )
		{
			field.SetValue( copy, field.GetValue( original ) );
		}
		return copy as T;
	}

	//OnCacheResourceClearをセットする
	public static bool IsCacheResource
    {
        get {
			return _isCacheResource;
		}
        // Turning caching off drops every cached entry at once.
        set {
			_isCacheResource = value;
			if( !value ){
				CacheResourceClear();
			}
		}
    }

	/// <summary>
	/// Maps resource id to its loaded asset; entries can be null, either as async-load markers or
	/// from failed loads.
	/// </summary>
	static Dictionary<int, UnityEngine.Object> _cachedResource = new Dictionary<int, UnityEngine.Object>();
	public static void CacheResourceClear()
	{
		_cachedResource.Clear();
	}

	public static T CreateResource<T>(int res_id, bool bForceRes = false) where T : UnityEngine.Object
	{
		T rtn = null;

		// Valid ids lie strictly between NULL and MAX; both bounds are rejected.
		if( Table.eResourceTable.NULL >= res_id
		||  Table.eResourceTable.MAX <= res_id ) {
			NativeLog.nPrintE( "Invalid ResourceId.  res_id: " + res_id );
			return rtn;
		}

		// キャッシュセーブに対応
		if( _cachedResource.ContainsKey(res_id) ){
			// The Unity bool conversion treats a null entry, a destroyed object or a type mismatch
			// as a miss, so the asset is loaded again.
			if( (bool)((rtn = (_cachedResource[res_id] as T))) ){
				return rtn;
			}
		}

		// A cache hit returns before this point, so the GameObject post-processing below only runs
		// on a fresh load.
		Table.ResourceTable.Param param = gdTable.Instance.Resource.Item(res_id);

		NativeLog.nPrintD("CreateResource res_id="+res_id+", path="+param.path);

		if( !bForceRes
		&&	param.asset_bundle_id != Table.eAssetBundleTable.NONE ) {
			NativeLog.nPrintI("<color=red> #METHOD# param.assetBundleId:"+param.asset_bundle_id);
			rtn = gdResource.LoadDownload<T>(res_id, gdResource.SCOPE.SCENE).GetAsset<T>();
		} else {
			rtn = gdResource.LoadResources<T>(param.path).GetAsset<T>();
		}

		// キャッシュセーブに対応
		if( IsCacheResource ){
			// Stores the result even when the load returned null; a later call treats that null as
			// a miss.
			_cachedResource[res_id] = rtn;
		}

		if( typeof(T) == typeof(GameObject) ) {
			cmnUIUtility.SetEmptyMaterialFromGameObject( rtn as GameObject );
			cmnUIUtility.SetEmptyFontFromGameObject( rtn as GameObject );
		}

		return rtn;
	}

	/// <summary>
	/// Yields once per frame until the load handler finishes, then yields the asset as its last
	/// value, so callers read it from Current after MoveNext returns false.
	/// </summary>
	public static IEnumerator CreateResourceAsync<T>(int res_id, bool bForceRes = false) where T : UnityEngine.Object
	{
		T resource = null;

		// On an invalid id this yields null once and then stops, so the table lookup below is
		// never reached.
		if( Table.eResourceTable.NULL >= res_id
		||  Table.eResourceTable.MAX <= res_id ) {
			NativeLog.nPrintE( "Invalid ResourceId.  res_id: " + res_id );
			yield return resource;
			yield break;
		}

		// キャッシュセーブに対応
		UnityEngine.Object obj;
		// The is T check fails for null markers, so an entry left null by an earlier or failed
		// load triggers a reload.
		if( _cachedResource.TryGetValue(res_id, out obj) && obj is T ){
			yield return obj as T;
			yield break;
		}
		// 既にキャッシュしてたらいいけど
		// +nullなら再取得みたいにしてるだけ
		if( IsCacheResource ){
			// The null marker reserves the id, so the store step below still runs if caching is
			// switched off while the load is in progress.
			_cachedResource[res_id] = null;
		}

		Table.ResourceTable.Param param = gdTable.Instance.Resource.Item(res_id);

		bsLoadHandler handler = null;
		if( !bForceRes
		&&	param.asset_bundle_id != Table.eAssetBundleTable.NONE ) {
			handler = gdResource.LoadDownloadAsync<T>(res_id, gdResource.SCOPE.SCENE);
		} else {
			handler = gdResource.LoadResourcesAsync<T>(param.path);
		}

		while (!handler.IsFinish()) {
			yield return null;
		}

		resource = handler.GetAsset<T>();

		// On failure it stops without yielding the resource, and any null marker stays in the map.
		if (resource == null) {
			NativeLog.nPrintE("CreateResourceAsync Failed. Invalid Resource:["+param.path+"]");
			yield break;
		}

		// キャッシュセーブに対応
		if( IsCacheResource || _cachedResource.ContainsKey(res_id) ){
			// Stores the asset when caching is on, or when an entry for the id already exists,
			// such as the marker set before loading.
			_cachedResource[res_id] = resource;
		}

		if( typeof(T) == typeof(GameObject) ) {
			cmnUIUtility.SetEmptyMaterialFromGameObject( resource as GameObject );
			cmnUIUtility.SetEmptyFontFromGameObject( resource as GameObject );
		}

		yield return resource;
	}


	/// <summary>
	/// Unlike CreateResource, this skips the id range check, the cache and GameObject
	/// post-processing; the caller reads the asset from the handler.
	/// </summary>
	public static bsLoadHandler CreateResourceHandler<T>(int res_id, bool bForceRes = false) where T : UnityEngine.Object
	{ 
		Table.ResourceTable.Param param = gdTable.Instance.Resource.Item(res_id);

		bsLoadHandler handler = null;
		if( !bForceRes
		&&	param.asset_bundle_id != Table.eAssetBundleTable.NONE ) {
			handler = gdResource.LoadDownload<T>(res_id, gdResource.SCOPE.SCENE);
		} else {
			handler = gdResource.LoadResources<T>(param.path);
		}
		return handler;
	}

	/// <summary>
	/// Returns the handler without waiting; the caller polls IsFinish before reading the asset.
	/// </summary>
	public static bsLoadHandler CreateResourceAsyncHandler<T>(int res_id, bool bForceRes = false) where T : UnityEngine.Object
	{ 
		Table.ResourceTable.Param param = gdTable.Instance.Resource.Item(res_id);

		bsLoadHandler handler = null;
		if( !bForceRes
		&&	param.asset_bundle_id != Table.eAssetBundleTable.NONE ) {
			handler = gdResource.LoadDownloadAsync<T>(res_id, gdResource.SCOPE.SCENE);
		} else {
			handler = gdResource.LoadResourcesAsync<T>(param.path);
		}
		return handler;
	}

	/// <summary>
	/// Example: frame 3 yields three times and runs the callback on the fourth step; 0 or a
	/// negative value runs it on the first step.
	/// </summary>
	public static IEnumerator WaitFrame(int frame, Action callback)
	{
		while (0 < frame--)
		{
			yield return null;
		}

		callback();
	}

	/// <summary>
	/// With 0 the callback runs on the first step without waiting.
	/// </summary>
	public static IEnumerator WaitTime(float seconds, Action callback)
	{
		if (seconds != 0.0f){
			yield return new WaitForSeconds(seconds);
		}

		callback();
	}

	/// <summary>
	/// The flag is checked before the first yield, so an already-true flag runs the callback at
	/// once; after that it is polled once per frame.
	/// </summary>
	public static IEnumerator WaitFlag(Func<bool> flag, Action callback)
	{
		while (!flag()) {
			yield return null;
		}

		callback();
	}

	/// <summary>
	/// Yielding the started Coroutine makes Unity wait for it to finish, so this only waits when it
	/// runs as a coroutine itself.
	/// </summary>
	public static IEnumerator WaitCoroutine(IEnumerator coroutine, Action callback, MonoBehaviour parent = null)
	{
		if (parent == null)
		{
			yield return bsCoroutine.StartCoroutine(coroutine);
		}
		else
		{
			yield return parent.StartCoroutine(coroutine);
		}

		callback();
	}

	/// <summary>
	/// The inner enumerator is stepped directly and its yield values are ignored, so a nested
	/// WaitForSeconds does not delay anything; each step just costs one frame.
	/// </summary>
	public static IEnumerator WaitResourceAsync(IEnumerator create_resouce_async, Action<UnityEngine.Object> callback)
	{
		while (create_resouce_async.MoveNext())
		{
			yield return null;
		}

		callback(create_resouce_async.Current as UnityEngine.Object);
	}

	/// <summary>
	/// Each frame advances every unfinished enumerator once; a finished one reports its index and
	/// final Current, then its slot in the caller's list is set to null so it reports only once. An
	/// empty list, or one with only nulls, calls finish at once.
	/// </summary>
	public static IEnumerator WaitResourceAsync(List<IEnumerator> create_resouce_async, Action<int, UnityEngine.Object> callback, Action finish = null)
	{
		while (true)
		{
			bool nowLoading = false;

			for (int i = 0; i < create_resouce_async.Count; ++i)
			{
				// Entries that were null from the start are skipped and never reported.
				if (create_resouce_async[i] == null) continue;
				if (create_resouce_async[i].MoveNext())
				{
					nowLoading = true;
				}
				else
				{
					callback(i, create_resouce_async[i].Current as UnityEngine.Object);
					create_resouce_async[i] = null;
				}
			}

			if (nowLoading)
			{
				yield return null;
			}
			else
			{
				// Reached on the first pass in which no enumerator is still running.
				if (finish != null) finish();
				yield break;
			}
		}
	}

	/// <summary>
	/// Loads with the default bForceRes, so asset bundles are used when the table names one.
	/// </summary>
	public static IEnumerator WaitResourceAsync<T>(int res_id, Action<T> callback) where T : UnityEngine.Object
	{
		IEnumerator create_resource_async = CreateResourceAsync<T>(res_id);

		while (create_resource_async.MoveNext())
		{
			yield return null;
		}

		callback(create_resource_async.Current as T);
	}

	/// <summary>
	/// (TimeScaleの影響を受けないようにAnimatorの再生時間を調整する) ※アニメーション一回シート向け
	/// </summary>
	public static IEnumerator IgnoreTimeScale_AnimationOnce(Animation animation, string name)
	{
		AnimationState state = animation[name];

		animation.Play(name, PlayMode.StopAll);

		// Stops when the state disables, which is when a one-shot clip ends, or when the Animation
		// is destroyed.
		while ((bool)animation && state.enabled)
		{
			if (Time.timeScale > 0f)
			{
				// Example: timeScale 0.5 gives speed 2, so the clip plays at real-time speed. At
				// timeScale 0 the speed is left as it was, which avoids a divide by zero.
				state.speed = 1f / Time.timeScale;
			}

			yield return null;
		}
	}

	/// <summary>
	/// Removes every character listed in the table string, plus newline, carriage return and tab;
	/// for example "a\tb" becomes "ab".
	/// </summary>
	public static string GetStringEnable(string s)
	{
		string rtn = s;

		foreach( char c in gdTable.Instance.String.Item(Table.eStringTable.DISABLE_INPUT_CODE).strA0 ){
			rtn = rtn.Replace(c.ToString(), string.Empty);
		}

		// 固定文字コードも変換できるようにする
		foreach( char c in new[]{'\n', '\r', '\t'}  ){
			rtn = rtn.Replace(c.ToString(), string.Empty);
		}
		
		return rtn;
	}

	/// <summary>
	/// Custom format with positive;negative;zero sections: 5 gives "＋5", -3 gives "－3", and 0 gives
	/// zeroStr.
	/// </summary>
	public static string ToSignedString(int value, string zeroStr = "±０")
	{
		return value.ToString("＋#;－#;"+zeroStr);
	}

	public static string DateToRestStr(string date)
	{
		return DateToRestStr(DateTime.Parse(date));
	}

	/// <summary>
	/// Example: a gap of 2 days gives "あと2日". A gap of 3 hours 5 minutes gives "あと3時間5分", and 0
	/// hours 5 minutes gives "あと5分". Gaps of 999 days or more give "期限なし".
	/// </summary>
	public static string DateToRestStr(DateTime date)
	{
		TimeSpan restTime = date - bsNetworkManager.ServerTimeNow;

		string rtn = string.Empty;

		int day = restTime.Days;
		if (day > 0)
		{
			rtn = (day < 999) ? "あと" + day + "日" : "期限なし";
		}
		else
		{
			rtn = "あと";

			int hour = restTime.Hours;
			if (hour > 0)
			{
				rtn = rtn + hour + "時間";
			}

			rtn = rtn + restTime.Minutes + "分";
		}

		return rtn;
	}

	public static string DateToLastStr(string date)
	{
		return DateToLastStr(DateTime.Parse(date));
	}

	/// <summary>
	/// Measures time elapsed since date against server time.
	/// </summary>
	public static string DateToLastStr(DateTime date)
	{
		TimeSpan lastTime = bsNetworkManager.ServerTimeNow - date;

		string rtn = string.Empty;

		int day = lastTime.Days;
		if (day > 0)
		{
			rtn = (day < 999) ? day + "日以内" : "999日以上";
		}
		else
		{
			// Gaps under one day show whole hours only, so 40 minutes gives "0時間以内".
			int hour = lastTime.Hours;
			rtn = hour + "時間以内";
		}

		return rtn;
	}

	public static string DateToString(string date)
	{
		return DateToString(DateTime.Parse(date));
	}

	/// <summary>
	/// Builds the date with an unpadded month and day, the weekday kanji in brackets, and a 24-hour
	/// time.
	/// </summary>
	public static string DateToString(DateTime date)
	{
		string dayOfWeek = string.Empty;

		switch(date.DayOfWeek)
		{
		case DayOfWeek.Sunday:		dayOfWeek = "日"; break;
		case DayOfWeek.Monday:		dayOfWeek = "月"; break;
		case DayOfWeek.Tuesday:		dayOfWeek = "火"; break;
		case DayOfWeek.Wednesday:	dayOfWeek = "水"; break;
		case DayOfWeek.Thursday:	dayOfWeek = "木"; break;
		case DayOfWeek.Friday:		dayOfWeek = "金"; break;
		case DayOfWeek.Saturday:	dayOfWeek = "土"; break;
		}

		// The / and : in the custom format are the current culture's separators, not fixed
		// characters.
		return date.ToString("yyyy/M/d") + "(" + dayOfWeek + ") " + date.ToString("HH:mm:ss");
	}


	public static bool IsHoldingPeriodDate(string start_date, string end_date)
	{
		return IsHoldingPeriodDate(DateTime.Parse(start_date), DateTime.Parse(end_date));
	}

	public static bool IsHoldingPeriodDate(DateTime start_date, DateTime end_date)
	{
		DateTime now = bsNetworkManager.ServerTimeNow;
		// Both ends are exclusive, so the exact start or end moment returns false.
		return (start_date < now) && (now < end_date);
	}

	/// <summary>
	/// Looks up the value's action in the map and runs it, or runs defaultCase when nothing
	/// matches.
	/// </summary>
	public static void Switch<T>(T value, Dictionary<T, Action> cases, Action defaultCase = null)
	{
		Action action;
		if (cases.TryGetValue(value, out action))
		{
			action();
		}
		else if (defaultCase != null)
		{
			defaultCase();
		}
	}

	public class PresentData
	{
		public int present_type_id = Table.ePresentTypeTable.NULL;
		public int icon_resource_id = Table.eResourceTable.NULL;
		public int name_id = Table.eNameTable.NULL;
		public bool CountInObjId = false; // プレゼントの個数をobj_idに表示する
	}

	/// <summary>
	/// Unlisted types return only present_type_id, with NULL name and icon ids.
	/// </summary>
	public static PresentData GetPresentData(int present_type_id, int object_id = 0)
	{
		PresentData rtn = new PresentData();

		if (present_type_id == Table.ePresentTypeTable.NULL)
		{
			return rtn;
		}

		rtn.present_type_id = present_type_id;

		// A new dictionary of lambdas is built on every call; each lambda writes into the captured
		// rtn variable.
		cmnUtilities.Switch(present_type_id, new Dictionary<int, Action>
		{
			{ Table.ePresentTypeTable.ITEM, ()=>
				{
					Table.ItemTable.Param param = gdTable.Instance.Item.Item(object_id);
					rtn.name_id = param.name_id;
					rtn.icon_resource_id = param.icon_m_id;
				}
			},

			{ Table.ePresentTypeTable.CHARA, ()=>
				{
					var param = gdTable.Instance.Chara.Item(object_id);
					rtn.name_id = param.name_id;
					rtn.icon_resource_id = gdTable.Instance.CharaResourceSet.Item(param.chara_resouce_set_id).icon_resource_id;
				}
			},

			{ Table.ePresentTypeTable.GOLD, ()=>
				{
					// The recursive call replaces the captured rtn with the gold item's name and
					// icon, and the call's object_id is ignored.
					rtn = GetPresentData(Table.ePresentTypeTable.ITEM, Table.eItemTable.GOLD);
					rtn.CountInObjId = true;
				}
			},

			{ Table.ePresentTypeTable.CURRENCY, ()=>
				{
					rtn = GetPresentData(Table.ePresentTypeTable.ITEM, Table.eItemTable.VIRTUAL_CURRENCY);
					rtn.CountInObjId = true;
				}
			},

			{ Table.ePresentTypeTable.FRIEND_POINT, ()=>
				{
					rtn = GetPresentData(Table.ePresentTypeTable.ITEM, Table.eItemTable.FRIEND_POINT);
					rtn.CountInObjId = true;
				}
			},
			{ Table.ePresentTypeTable.DECK_DISK, ()=>
				{
					var param = gdTable.Instance.DeckDisk.Item(object_id);
					rtn.name_id = param.name_id;
					rtn.icon_resource_id = param.resource_id;
				}
			}

		});
		// Reassigned because the recursive branches return ITEM as the present type.
		rtn.present_type_id = present_type_id;

		return rtn;
	}

	public static long[] GetLevelGrowthTable(int growth_id, int max_level)
	{
		Table.LevelGrowthTypeTable.Param param = gdTable.Instance.LevelGrowthType.Item(growth_id);

		// Example with max_exp 10000: level 24 gives 10000 × (24/49)^2.5 ≈ 1679.
		long[] table = new long[max_level];

		for (int level = 0; level < max_level; ++level)
		{
			// Entry 0 is always 0 and entry 49 is exactly max_exp, because level/49 reaches 1.0
			// only at level 49. Example: at level 49 the factor is 1^2.5 = 1, so the value is
			// max_exp; levels beyond 49 exceed max_exp.
			table[level] = (long)Math.Round((double)param.max_exp * Math.Pow((double)level / 49.0, 2.5));
		}

		return table;
	}

	/// <summary>
	/// Interpolates from min_value to max_value with exponent coefficient/100. Example: 5 levels
	/// from 100 to 200 at coefficient 100 give 100,125,150,175,200; at coefficient 200 they give
	/// 100,106,125,156,200.
	/// </summary>
	public static int[] GetParamGrowthTable(int growth_id, int ex_max_level, int min_value, int max_value)
	{
		Table.ParamGrowthTypeTable.Param param = gdTable.Instance.ParamGrowthType.Item(growth_id);

		int[] table = new int[ex_max_level];
		for (int lv = 0; lv < ex_max_level; ++lv)
		{
			int nowLv = lv + 1;
			// With a single level the base is 0, so the entry is min_value, or max_value when
			// coefficient is 0 because Pow(0,0) is 1.
			table[lv] = (int)Math.Round(min_value + (max_value - min_value) * Math.Pow((ex_max_level > 1) ? (nowLv - 1) / (double)(ex_max_level - 1) : 0.0, (double)param.coefficient / 100));
		}
		return table;
	}

	/// <summary>
	/// Adds this item's price to the month's purchase total and compares the sum with the limit for
	/// the birthday state.
	/// </summary>
	public static bool CheckCurrencyMonthPurchaseValue(gdCurrency currency)
	{
		int currentPurchaseValue = gdUserData.Shop.MonthPurchaseValue + currency._price;

		// State 0 and any unlisted state keep a limit of 0, so any positive price fails. Example:
		// limit 5000, spent 4000, price 1200 gives 5200 and returns false.
		int purchaseLimitOfBirthday = 0;
		switch(gdUserData.General.Birthday)
		{
		case 0:
			// 誕生日登録無し
			purchaseLimitOfBirthday = 0;
			break;
		case 1:
			// 誕生日登録有り、同月ではない
			purchaseLimitOfBirthday = gdTable.Instance.ConstantProperty.Item(Table.eConstantPropertyTable.PURCHASE_LIMIT_OF_BIRTHDAY_1).value;
			break;
		case 2:
			// 誕生日登録有り、同月
			purchaseLimitOfBirthday = gdTable.Instance.ConstantProperty.Item(Table.eConstantPropertyTable.PURCHASE_LIMIT_OF_BIRTHDAY_2).value;
			break;
		case 3:
			// 制限なし
			return true;
		}

		return (currentPurchaseValue <= purchaseLimitOfBirthday);
	}

	public static string GetWebViewUrl(int webViewId)
	{
		if (gdTable.Instance.WebView == null)
		{
			NativeLog.nPrintE("gdTable.Instance.WebView null");
			return string.Empty;
		}

		string url = gdTable.Instance.WebView.Item(webViewId).url;

		// Only the placeholder token is replaced; the rest of the table URL is returned unchanged.
		if (url.Contains(REP_WEB_ROOT))
		{
			url = url.Replace(REP_WEB_ROOT, bsNetDefine.WEB_ROOT);
		}

		NativeLog.nPrintD("GetWebViewUrl:" + url);
		return url;
	}

	//
	// バトル用の名前表示/カラー
	//

	public static void SetBattleNameLabel(UILabel target, battleCommon.eFIELD_POS pos)
	{
		target.text = GetBattleUIUserName(pos);
		SetBattleNameColor(target, pos);
	}

	public static void SetBattleNameLabel(UILabel target, cCARD_CTRL.eOWNER owner)
	{
		target.text = GetBattleUIUserName(owner);
		SetBattleNameColor(target, owner);
	}

	public static void SetBattleNameLabelEnemy(UILabel target)
	{
		target.text = cmnTableString.GetName(Table.eNameTable.BATTLE_NAME_ENEMY);
		SetLabelColor(target, gdTable.Instance.LabelColor.Item(Table.eLabelColorTable.ENEMY));
	}

	/// <summary>
	/// Finds the battle operator that owns this card side and reuses the position overload. With no
	/// battle or no match, it returns myNameOverwrite, or the stored user name when the caller
	/// passes null.
	/// </summary>
	public static string GetBattleUIUserName(cCARD_CTRL.eOWNER owner, string myNameOverwrite = "あなた")
	{
		if (battleMain.Instance != null)
		{
			btlOpeBase find = battleMain.Instance.OpeHolder.ListOpeBase.FirstOrDefault(v => v.CardCtrlOwner == owner);
			if (find != null)
			{
				return GetBattleUIUserName(find.FieldPos, myNameOverwrite);
			}
		}

		return myNameOverwrite ?? gdUserData.General.UserName;
	}

	public static string GetBattleUIUserName(battleCommon.eFIELD_POS pos, string myNameOverwrite = "あなた")
	{
		if (battleMain.Instance == null)
		{
			return myNameOverwrite ?? gdUserData.General.UserName;
		}

		// When no operator sits at pos, both casts give null and the method returns an empty
		// string.
		var ope = battleMain.Instance.OpeHolder.ListOpeBase.FirstOrDefault(v => v.FieldPos == pos);
		var opePlayer = ope as btlOpePlayer;
		var opeEnemy = ope as btlOpeEnemy;

		if (opePlayer != null)
		{
			if (myNameOverwrite != null && opePlayer.IsLocalPlayer())
			{
				return myNameOverwrite;
			}
			string name = opePlayer.GetUserName();
			name = name.Length > 7 ? name.Substring(0, 6) + "..." : name; //名前が8文字以上なら6文字区切りで省略する
			return name;
		}
		else if (opeEnemy != null)
		{
			return cmnTableString.GetName(Table.eNameTable.BATTLE_NAME_ENEMY);
		}

		return string.Empty;
	}

	public static void SetBattleNameColor(UILabel target, battleCommon.eFIELD_POS pos)
	{
		SetLabelColor(target, GetBattleNameColor(pos));
	}

	public static void SetBattleNameColor(UILabel target, cCARD_CTRL.eOWNER owner)
	{
		SetLabelColor(target, GetBattleNameColor(owner));
	}

	/// <summary>
	/// Gradient, outline and shadow colours are always set; the plain widget colour is only set
	/// when no gradient is applied.
	/// </summary>
	public static void SetLabelColor(UILabel target, Table.LabelColorTable.Param color)
	{
		target.gradientTop		= ToColor(color.gradient_top);
		target.gradientBottom	= ToColor(color.gradient_bottom);
		target.effectColor 		= ToColor(color.effect);
		target.sffectColor 		= ToColor(color.shadow);
		if (!target.applyGradient)
		{
			target.color = ToColor(color.widget);
		}
	}

	public static Table.LabelColorTable.Param GetBattleNameColor(cCARD_CTRL.eOWNER owner)
	{
		if (battleMain.Instance != null)
		{
			btlOpeBase find = battleMain.Instance.OpeHolder.ListOpeBase.FirstOrDefault(v => v.CardCtrlOwner == owner);
			if (find != null)
			{
				return GetBattleNameColor(find.FieldPos);
			}
		}

		// Falls back to the first player's colour when no battle or matching owner is found.
		return GetBattleNameColor(battleCommon.eFIELD_POS.PLAYER1);
	}

	public static Table.LabelColorTable.Param GetBattleNameColor(battleCommon.eFIELD_POS pos)
	{
		// Positions that are not listed keep the PLAYER colour.
		int tableId = Table.eLabelColorTable.PLAYER;
		switch (pos)
		{
			case battleCommon.eFIELD_POS.PLAYER1: tableId = Table.eLabelColorTable.PLAYER; break;
			case battleCommon.eFIELD_POS.PLAYER2: tableId = Table.eLabelColorTable.GvE_FRIEND1; break;
			case battleCommon.eFIELD_POS.PLAYER3: tableId = Table.eLabelColorTable.GvE_FRIEND2; break;
			case battleCommon.eFIELD_POS.ENEMY: tableId = Table.eLabelColorTable.ENEMY; break;
		}

		return gdTable.Instance.LabelColor.Item(tableId);
	}

	/// <summary>
	/// Accepts RRGGBB or RRGGBBAA with an optional leading #; any other length logs an error and
	/// returns white.
	/// </summary>
	public static Color ToColor(string color_code)
	{
		if (color_code.FirstOrDefault() == '#')
		{
			color_code = color_code.Substring(1);
		}

		if (color_code.Length == 6)
		{
			// Example: "#FF8000" gives r 255, g 128, b 0, with full alpha.
			return ToColorRGB(System.Convert.ToInt32(color_code, 16));
		}
		else if (color_code.Length == 8)
		{
			// Eight digits with a high first byte parse to a negative int, which the masks in
			// ToColorRGBA still split correctly; "FF800080" gives alpha 128.
			return ToColorRGBA(System.Convert.ToInt32(color_code, 16));
		}
		else
		{
			NativeLog.nPrintE("color_code(\"" + color_code + "\") is not length 6 or 8");
			return Color.white;
		}
	}

	/// <summary>
	/// Reads the bytes from high to low as red, green, blue and alpha.
	/// </summary>
	public static Color ToColorRGBA(int rgba)
	{
		byte[] intArray = {
			(byte)((rgba >> 24) & 0xff), (byte)((rgba >> 16) & 0xff), (byte)((rgba >>  8) & 0xff), (byte)((rgba      ) & 0xff)
		};
		return new Color32(intArray[0], intArray[1], intArray[2], intArray[3]);
	}

	/// <summary>
	/// Alpha is fixed at 255 because the input holds only three colour bytes.
	/// </summary>
	public static Color ToColorRGB(int rgb)
	{
		byte[] intArray = {
			(byte)((rgb >> 16) & 0xff), (byte)((rgb >>  8) & 0xff), (byte)((rgb      ) & 0xff), 0xff
		};
		return new Color32(intArray[0], intArray[1], intArray[2], intArray[3]);
	}

	/// <summary>
	/// Produces uppercase hex without '#', so the result can be passed back to ToColor;
	/// Color32(255,128,0) gives "FF8000".
	/// </summary>
	public static string ToStringRGB(this Color32 color)
	{
		return string.Format("{0:X2}{1:X2}{2:X2}",
			color.r, color.g, color.b
		);
	}

	public static string ToStringRGBA(this Color32 color)
	{
		return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}",
			color.r, color.g, color.b, color.a
		);
	}

	/// <summary>
	/// Converting to Color32 scales each channel from 0–1 to a byte first.
	/// </summary>
	public static string ToStringRGB(this Color color)
	{
		return ((Color32)color).ToStringRGB();
	}

	public static string ToStringRGBA(this Color color)
	{
		return ((Color32)color).ToStringRGBA();
	}


	public static void SetScrollPower(UIScrollViewEx scroll)
	{
		// The table stores these values multiplied by 1000, so 500 becomes 0.5.
		float dampenSpeed = cmnConstProperty.Value(Table.eConstantPropertyTable.SCROLL_LIST_DAMPEN_SPEED) / 1000.0f;
		float movementRate = cmnConstProperty.Value(Table.eConstantPropertyTable.SCROLL_LIST_MOVEMENT_RATE) / 1000.0f;
		scroll.SetScrollPower(dampenSpeed, movementRate);
	}

	/// <summary>
	/// Uses the device's local clock rather than bsNetworkManager.ServerTimeNow, comparing it with
	/// a fixed timestamp.
	/// </summary>
	public static bool IsServerClose()
	{
		var current = DateTime.Now;
		var endDate = bsTimeUtil.Parse("2017-04-20 15:00:59");
		return current > endDate;
	}
}
