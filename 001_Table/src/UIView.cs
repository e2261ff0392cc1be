/*
 * Base for every screen run by UIViewHolder. CreateView calls Awake, which reads the view's
 * settings row and its resource rows. PrepareView runs Load, which turns each resource row into a
 * prefab under the 2D camera, attaches the named component and stores it by resource id.
 * Holder.Update then calls Start once and Update every frame. When the view is left, ViewChange
 * saves restore data through the holder, and Unload destroys the stored objects.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public abstract partial class UIView
{
	/// <summary>
	/// CreateView assigns this only after Awake, so Holder is still null inside OnAwake.
	/// </summary>
	protected UIViewHolder holder = null;
	
	public UIViewHolder Holder
	{
		get { return holder; }
		set { holder = value; }
	}
	
	public abstract int ViewId { get; }
	/// <summary>
	/// Holder.Update neither starts nor updates the view until this is true. Unload sets it back to
	/// false.
	/// </summary>
	public bool isLoaded = false;

	protected List<Table.ViewResourceTable.Param> resources = null;
	/// <summary>
	/// Keyed by resource id. LoadCompletion uses Add, so a resource id listed twice among the rows
	/// throws, while AddLoadedObject keeps the first object and only warns.
	/// </summary>
	protected Dictionary<int, GameObject> loadedStore = new Dictionary<int, GameObject>();
    protected Table.ViewSettingsTable.Param viewSetting = null;
	
	protected int LoadMode {
	    // A view with no settings row loads in parallel mode.
	    get { return viewSetting == null ? Table.eViewSettingsTable_LoadingMode.PARALLEL : viewSetting.loadingMode; }
	}
	protected virtual bool isAutoSaveEnable { get { return true; } }
	
	/// <summary>
	/// While this is true, the holder's ChangeView and BackView return without doing anything.
	/// </summary>
	public bool isRefuseViewChange = false; //不要なViewの遷移を拒否するのに使用
	
	/// <summary>
	/// PrepareView uses a deep fade when either the outgoing view or the incoming view has this
	/// set.
	/// </summary>
	public bool isFullScreenFade {
		get { return viewSetting != null && viewSetting.fade_mode == Table.eViewSettingsTable_FadeMode.FULLSCREEN_FADE; }
	}
	
	/// <summary>
	/// PrepareView sets the resident ui_cmn_base object active or inactive to match this value.
	/// </summary>
	public virtual bool isUseHeaderAndFooter { get { return true; } }
	
	public void Awake()
	{
		InitViewSetting();
		OnAwake();
	}
	
	protected virtual void OnAwake()
	{
	}

	/// <summary>
	/// Restore runs last, so RestoreView sees whatever OnStart has set up.
	/// </summary>
	public void Start()
	{
		InitTitleWindow();
		InitBG();
		PlayBGM();
		OnStart();
		Restore();
	}
	
	protected virtual void OnStart()
	{
	}

	public void Update()
	{
		OnUpdate();
	}
	
	protected virtual void OnUpdate()
	{
	}
	
	protected virtual void OnLoadEnd()
	{
	}
	
	protected virtual void OnUnloadEnd()
	{
	}
	
	public void PreDestroy()
	{
		OnDestroy();
	}

	protected virtual void OnDestroy()
	{
	}
	
	/// <summary>
	/// The holder's view switch happens only when changeViewProcess is invoked. An override can
	/// delay the call or skip it, which cancels the change.
	/// </summary>
	public virtual void ChangeViewPreProcess(int nextView, bool isBack, System.Action changeViewProcess)
	{
		changeViewProcess();
	}
	
	/// <summary>
	/// PrepareView calls this before Unload, so GetSaveData can still read the loaded objects.
	/// </summary>
	public void ViewChange(int nextViewId)
	{
		OnViewChange(nextViewId);
		if(isAutoSaveEnable)
		{
			SaveViewState();   
		}
	}
	
	protected virtual void OnViewChange(int nextViewId)
	{
	}
	
	/// <summary>
	/// When nothing was saved for this ViewId, RestoreView is not called.
	/// </summary>
	void Restore()
	{
		RestoreData data = Holder.GetRestoreData(ViewId);
		if(data == null) return;
		
		RestoreView(data);
	}
	
	protected virtual void RestoreView(RestoreData data)
	{
	}
	
	/// <summary>
	/// This replaces any earlier record stored under the same ViewId.
	/// </summary>
	void SaveViewState()
	{
		RestoreData data = GetSaveData();
		Holder.SetRestoreData(ViewId, data);
	}
	
	protected virtual RestoreData GetSaveData()
	{
		RestoreData data = new RestoreData();
		return data;
	}

	/// <summary>
	/// A missing key returns null with a warning instead of throwing.
	/// </summary>
	protected GameObject GetLoadedObject(int resourceId)
	{
		GameObject obj = null;
		if(false == loadedStore.TryGetValue(resourceId, out obj))
		{
			NativeLog.nPrintW("#METHOD# Key[" + resourceId + "] not found in loadedStore.");
			return null;
		}
		return obj;
	}
	
	/// <summary>
	/// Returns null when the object is missing or does not carry a T.
	/// </summary>
	protected T GetComponentFromStore<T>(int resourceId) where T : Component
	{
		GameObject obj = GetLoadedObject(resourceId);
		if(obj == null)
		{
			return default(T);
		}

		T comp = obj.GetComponent<T>();

		if(comp == null)
		{
			NativeLog.nPrintW("#METHOD# " + obj.name + " do not have \"" + typeof(T).Name + "\"");
		}

		return comp;
	}
	
	public void AddLoadedObject(int resourceId, GameObject obj)
	{
		GameObject gameObject = null;
		
		if(loadedStore.TryGetValue(resourceId, out gameObject))
		{
			NativeLog.nPrintW("Already exists resourceId:" + resourceId + " in loadedStore");
			return;
		}
		
		loadedStore.Add(resourceId, obj);
	}
	
	/// <summary>
	/// Resource rows are kept in table enumeration order, and that order is the load order.
	/// </summary>
	private void InitViewSetting()
	{
		viewSetting = bsSingleton<gdTable>.Instance.ViewSettings[ViewId];
		
		resources = bsSingleton<gdTable>.Instance.ViewResource.EnumerateNum()
											                  .Where( p => p.ViewId == ViewId )
											                  .ToList();
	}

	/// <summary>
	/// The chosen coroutine is stepped by hand, yielding one frame per step. For example, three
	/// sequential rows take three frames before isLoaded is set. With an unknown mode nothing is
	/// loaded and isLoaded stays false.
	/// </summary>
	public virtual IEnumerator Load()
	{
		var coroutine = GetLoadCoroutine(LoadMode);

		if (coroutine == null)
			yield break;

		while (true)
		{
			bool bNext = coroutine.MoveNext();
			if(bNext == true) 
			{
				yield return null;
			} 
			else break;
		}

		isLoaded = true;
		
		OnLoadEnd();
	}
	
	protected virtual IEnumerator GetLoadCoroutine(int mode)
	{
		if(mode == Table.eViewSettingsTable_LoadingMode.SEQUENTIAL)
		{
			return LoadSequential();
		}
		else if(mode == Table.eViewSettingsTable_LoadingMode.PARALLEL)
		{
			return LoadParallel();
		}
        return null;
	}

	/// <summary>
	/// Creates one prefab per frame. A row whose prefab is null is skipped without using a frame.
	/// </summary>
	public virtual IEnumerator LoadSequential()
	{
		foreach(Table.ViewResourceTable.Param res in resources)
		{
	        GameObject go = cmnUIUtility.CreatePrefab(res.resId, false, gdResource.SCOPE.SCENE);
            if(go == null) continue;

			bool defaultActive = res.defaultEnabled == 1 ? true : false;
			FormatUIParts(go, defaultActive);

			LoadCompletion(go, res);
			yield return null;
		}
	}
	
	/// <summary>
	/// Creates every prefab within the same frame.
	/// </summary>
	public virtual IEnumerator LoadParallel()
	{
		foreach(Table.ViewResourceTable.Param res in resources)
		{
	        GameObject go = cmnUIUtility.CreatePrefab(res.resId, false, gdResource.SCOPE.SCENE);
            if(go == null) continue;

			bool defaultActive = res.defaultEnabled == 1 ? true : false;
			FormatUIParts(go, defaultActive);
			
			LoadCompletion(go, res);
		}
		
		yield break;
	}

	/// <summary>
	/// The component type is resolved from its name. A component that is a UIBase gets this view as
	/// its ParentView. A row with an empty component name is stored without adding a component.
	/// </summary>
	protected virtual void LoadCompletion(GameObject go, Table.ViewResourceTable.Param res)
	{
		Table.ResourceTable.Param rp = bsSingleton<gdTable>.Instance.Resource[res.resId];
		string path = rp.path;
		
		NativeLog.nPrintI("Load Components. " + path + " to " + res.component);

		// コンポーネントがある場合はアタッチ
		if(res.component != null && res.component != string.Empty)
		{
            Component comp = go.AddComponent(System.Type.GetType(res.component));
			
			UIBase uiBase = comp as UIBase;
			if(uiBase != null) uiBase.ParentView = this;
		}
		
        loadedStore.Add(res.resId, go);
	}

	/// <summary>
	/// Destroys one stored object per frame, then empties the store once the loop ends.
	/// </summary>
	public virtual IEnumerator Unload()
	{
		isLoaded = false;
		
		foreach(KeyValuePair<int, GameObject> pair in loadedStore)
		{
			Object.Destroy(pair.Value);
			yield return null;
		}

		loadedStore.Clear();
		
		OnUnloadEnd();
	}
	
	/// <summary>
	/// Puts the object under the 2D camera with zero offset and unit scale, then applies the row's
	/// default active state.
	/// </summary>
	void FormatUIParts(GameObject go, bool defaultActive)
	{
		Transform trans = go.transform;
		trans.SetParent(cmnUIManager.Cam2d.transform);
		trans.localPosition = Vector3.zero;
		trans.localScale = Vector3.one;
		
		go.SetActive(defaultActive);
	}

	void InitTitleWindow()
	{
		// bTitleActive can only be true when viewSetting is non-null, so reading viewSetting.title
		// further down is guarded.
		bool bTitleActive = viewSetting != null && viewSetting.title_visible == Table.eViewSettingsTable_State.ENABLE ? true : false;
		GameObject go = null;

        if (Holder.Resident == null)
            return;

		Holder.Resident.TryGetValue(Table.eResourceTable.ui_cmn_title_win, out go);
		if(go == null) return;
        
		go.SetActive(bTitleActive);
		if(!bTitleActive) return;
		
		UITitleWindow titleWin = go.GetComponent<UITitleWindow>();
		
		titleWin.Title = viewSetting.title;
	}
	
	void InitBG()
	{
		bool bTitleActive = viewSetting != null && viewSetting.bg_visible == Table.eViewSettingsTable_State.ENABLE ? true : false;
		GameObject go = null;

        if (Holder.Resident == null)
            return;

		Holder.Resident.TryGetValue(Table.eResourceTable.ui_bg, out go);
		if(go == null) return;
        
		go.SetActive(bTitleActive);
	}
	
	/// <summary>
	/// A BGM value of NONE makes no audio call at all. Any other value is loaded and played with a
	/// 0.5 fade.
	/// </summary>
	void PlayBGM()
	{
		Table.ViewSettingsTable.Param p = bsSingleton<gdTable>.Instance.ViewSettings[ViewId];
		if(p == null)
		{
			NativeLog.nPrintE("viewSettings null. ViewId=" + ViewId);
			return;
		}

		if(p.bgm == Table.eSoundBGMTable.NONE) return;

		bsSingleton<bsAudioManager>.Instance.BGM_LoadPlayFade(p.bgm, 0.5f);
	}

}
