/*
 * Runs the screen flow. Awake maps view ids to type names. Start creates the default view, then
 * loads resident UI parts and prepares that view at the same time. ChangeView and BackView go
 * through the current view's ChangeViewPreProcess before PrepareView runs. PrepareView fades out,
 * saves and unloads the old view, loads the new one, makes it current and fades back in. Update
 * starts the new current view once both loads have finished.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public partial class UIViewHolder : MonoBehaviour
{
    /// <summary>
    /// Back stack of view instances. ChangeView pushes the outgoing view after it has been
    /// unloaded, and BackView pops that same object and loads it again.
    /// </summary>
    [SerializeField]
    private Stack<UIView> viewHistory = new Stack<UIView>();

	/// <summary>
	/// Maps a view id to a type name that CreateView resolves with Type.GetType.
	/// </summary>
	Dictionary<int, string> views;

	public static int defaultView = Table.eViewSettingsTable.UIHomeView;

	private UIView current = null;
	public UIView Current { get { return current; } }
	
	public string currentViewName;
	
	bool isChangeView = false;
	
	UIView CurrentView
	{
		get
		{
			return current;
		}
		
		// Setting a view raises isChangeView, so the next Update that finds the view loaded calls
		// its Start exactly once.
		set
		{
			if(current != null)
			NativeLog.nPrintD("ChangeCurrentView from: " + current.GetType().Name);
			current = value;
			currentViewName = value.GetType().Name;
			NativeLog.nPrintD("ChangeCurrentView to: "+ current.GetType().Name);
			isChangeView = true;
		}
	}

    List<GameObject> residents = new List<GameObject>();
    Dictionary<int, GameObject> residentStore = new Dictionary<int, GameObject>();

    /// <summary>
    /// The ViewId whose resource rows are the resident parts shared by all views.
    /// </summary>
    readonly int ResidentResource = Table.eViewSettingsTable.UIResident;
	
	public Dictionary<int, GameObject> Resident
	{
		get { return residentStore; }
	}

	/// <summary>
	/// PrepareView sets this before loading the next view, so that view can tell during Load and
	/// Start whether BackView brought it there.
	/// </summary>
	public bool FromTheBackButton { get; private set; }

    /// <summary>
    /// PrepareView holds this true from its start until after the fade-in, which makes ChangeView
    /// and BackView ignore calls in that window.
    /// </summary>
    bool isDisableChange = false;
	public bool IsDisableChange
	{
		get { return isDisableChange; }
		set { isDisableChange = value; }
	}
	
	bool isLoadedResidentResource = false;
	
	public sealed class Loader : scnLoader
	{
		public override System.Collections.IEnumerator Routine()
		{
			yield break;
		}
	}
	
	/// <summary>
	/// The loading indicator shown here is hidden at the end of PrepareView.
	/// </summary>
	void Awake()
	{
		cmnLoadingIndicator.Display(true);

		NativeLog.nPrintM("<color=red>UIViewHolder Awake</color>");
		
		//シーン共通のリソースキャッシュ
		cmnUtilities.IsCacheResource = true;
		
		views = bsSingleton<gdTable>.Instance.ViewSettings.EnumerateNum().ToDictionary(p => p.selfId, p => p.name);
		
		FromTheBackButton = false;
	}
	
	void Start()
	{
		if(CurrentView != null) return;

		bsSingleton<bsFadeManager>.Instance.Play(true, 2.0f);

		UIView defView = CreateView( defaultView );
		StartCoroutine(LoadResidentResources(defView));
		// The two coroutines run together. PrepareView skips the header and footer toggle if
		// residents are not ready yet, and OnLoadResidentResourcesEnd applies it from defView
		// instead.
		StartCoroutine(PrepareView(defView)); 
	}
	
	void Update()
	{
		// The current view is only started and updated once the residents are loaded, it has been
		// made current, and its own Load has finished.
		if(isLoadedResidentResource == false) return; 
		if(CurrentView == null)               return; 
		if(CurrentView.isLoaded == false)     return;
	
		if(isChangeView)
		{
			CurrentView.Start();
			isChangeView = false;
		}

		CurrentView.Update();
	}
	
	void OnDestroy()
	{
		if(CurrentView != null)
		{
			CurrentView.PreDestroy();
			
			//シーン共通のリソースキャッシュ
			cmnUtilities.IsCacheResource = false; 
		}
	}
	
	public UIView PopViewHistory()
	{
		// Stack.Pop throws when history is empty.
		return viewHistory.Pop();
	}
	
	public UIView PeekViewHistory()
	{
		return viewHistory.Peek();
	}

	public void ClearViewHistory()
	{
		viewHistory.Clear();
		
		//戻ったら必ずホームに到達できるように。
		if(CurrentView != null && CurrentView.ViewId != Table.eViewSettingsTable.UIHomeView)
		{
			viewHistory.Push( CreateView( Table.eViewSettingsTable.UIHomeView ) );
		}
	}

	public void ChangeView(int id)
	{
		if(isDisableChange) return;

		System.Action changeViewProcess = ()=>
		{
			// CreateView returns null for an unknown id or a type name that does not resolve, and
			// in that case nothing is pushed.
			UIView nextView = CreateView(id);
			if(nextView == null) return;
			
			viewHistory.Push(CurrentView);
			StartCoroutine(PrepareView(nextView));
		};
		
		if(CurrentView != null)
		{
			if (CurrentView.ViewId == id) return; //戻るボタンを等速ボタン押下と同時に押すとエラーが発生するのを防ぐ
			if (CurrentView.isRefuseViewChange) return;
			CurrentView.ChangeViewPreProcess(id, false, changeViewProcess);
		}
		else
		{
			changeViewProcess();
		}
	}

	public void BackView()
	{
		if(isDisableChange) return;
		// The target is only peeked here. It is popped inside the action, so a preprocess that
		// cancels leaves history untouched.
		if(viewHistory.Count < 1) return;
		if (CurrentView.isRefuseViewChange) return;

		CurrentView.ChangeViewPreProcess(viewHistory.Peek().ViewId, true, ()=>
		{
			UIView nextView = viewHistory.Pop();
			StartCoroutine(PrepareView(nextView, true));
		});
	}

	UIView CreateView(int id)
	{
		string name = null;

		if(!IsValidId(id, out name)) return null;
		
		System.Type type = System.Type.GetType(name);
		if(type == null) return null;
		
		// Awake runs before Holder is assigned, which is why OnAwake cannot use Holder.
		UIView view = System.Activator.CreateInstance(type) as UIView;
		view.Awake();
		view.Holder = this;
		
		return view;
	}
	
	
	IEnumerator PrepareView(UIView next, bool isBack = false)
	{
		NativeLog.nPrintM("<color=red>PrepareView START</color>");
		isDisableChange = true;

		// A deep fade is used when there is no current view yet, or when either view asks for a
		// full-screen fade.
		bool isDeepFade = CurrentView == null || CurrentView.isFullScreenFade || next.isFullScreenFade;
		
		yield return StartCoroutine(Transition_Fade(false, isDeepFade));
		
		NativeLog.nPrintI("PrepareView : " + next.GetType().Name);
		if(CurrentView != null)
		{
			// The view is saved before Unload, and then view-scope bundles and unused assets are
			// released.
			CurrentView.ViewChange(next.ViewId);

			yield return StartCoroutine(CurrentView.Unload());
			gdResource.UnloadAssetBundles( gdResource.SCOPE.VIEW );
			Resources.UnloadUnusedAssets();
		}
		
		cmnUtilities.CacheResourceClear();
		
		FromTheBackButton = isBack;

        if (isLoadedResidentResource == true)
        {
            residentStore[Table.eResourceTable.ui_cmn_base].SetActive(next.isUseHeaderAndFooter);
        }
		yield return StartCoroutine(next.Load());
		
		// The view becomes current only after its Load, so Update keeps skipping the unloaded old
		// view until then.
		CurrentView = next;

		yield return StartCoroutine(Transition_Fade(true, isDeepFade));

		isDisableChange = false;
		NativeLog.nPrintM("<color=red>PrepareView END</color>");

		cmnLoadingIndicator.Display(false);
	}

	bool IsValidId(int id, out string name)
	{
		name = null;
		views.TryGetValue(id, out name);
		if(name == null)
		{
			NativeLog.nPrintE("Invalid ViewId."); 
			return false;
		}
		return true;
	}

	/// <summary>
	/// Starts a 0.2 fade, then polls once per frame until the fade manager reports that it has
	/// finished.
	/// </summary>
	IEnumerator Transition_Fade(bool bIn, bool isDeep)
	{
        if ( isDeep )
            bsSingleton<bsFadeManager>.Instance.PlayDeep( bIn, 0.2f );
        else
            bsSingleton<bsFadeManager>.Instance.Play( bIn, 0.2f );
		
		while (true) {
			if (bsSingleton<bsFadeManager>.Instance.IsFinish()) {
				break;
			}
			yield return null;
		}
	}
	
	/// <summary>
	/// Parallel resident rows get their component and are stored straight away. Sequential rows are
	/// collected and then stepped one frame per yield, in the order they were added. Once all rows
	/// are done, the header and footer state is applied and the residents are marked as loaded.
	/// </summary>
	IEnumerator LoadResidentResources(UIView defView)
	{
		var sequential = new Dictionary<int, KeyValuePair<Table.ViewResourceTable.Param, IEnumerator>>();
		List<Table.ViewResourceTable.Param> resources = bsSingleton<gdTable>.Instance.ViewResource
		     .EnumerateNum()
		     .Where(p => p.ViewId == ResidentResource)
		     .ToList();

		//return coroutine resource list
		foreach(Table.ViewResourceTable.Param res in resources)
		{
            GameObject go = cmnUIUtility.CreatePrefab(res.resId, false);
            if(go == null) continue;

			bool defaultActive = res.defaultEnabled == 1 ? true : false;
			FormatResidentParts(go, defaultActive);
			
			if(res.loadingMode == Table.eViewSettingsTable_LoadingMode.PARALLEL)
			{
				//run parallel Coroutine and return end
				LoadCompletion(go, res);
			}
			else
			{
			    IEnumerator coroutine = GetComponentIEnumerator(go, res);
				// Keyed by resource id, so a resource id repeated among the sequential rows
				// throws.
				sequential.Add(res.resId, new KeyValuePair<Table.ViewResourceTable.Param, IEnumerator>(res, coroutine));
			}
		}

		foreach(KeyValuePair<Table.ViewResourceTable.Param, IEnumerator> seq in sequential.Values)
		{
            Table.ViewResourceTable.Param res = seq.Key;
            IEnumerator coroutine = seq.Value;

			while(true)
			{
				bool bNext = coroutine.MoveNext();
				if(bNext == true) 
				{
				    yield return null;
				}
				else
				{
					LoadCompletion(null, res);
					break;
				}
			}
		}

		// The keys are copied first, because removing entries while enumerating Keys directly
		// would throw.
		foreach(int key in new List<int>(sequential.Keys))
		{
			sequential.Remove(key);
		}

		OnLoadResidentResourcesEnd(defView);
	}
	
	void OnLoadResidentResourcesEnd(UIView defView)
	{
        // Requires ui_cmn_base to be among the resident rows, or the lookup throws.
        residentStore[Table.eResourceTable.ui_cmn_base].SetActive(defView.isUseHeaderAndFooter);
		isLoadedResidentResource = true;
	}
	
	void FormatResidentParts(GameObject go, bool defaultActive)
	{
		Transform trans = go.transform;
		trans.SetParent(cmnUIManager.Cam2d.transform);
		trans.localPosition = Vector3.zero;
		trans.localScale = Vector3.one;
		
		go.SetActive(defaultActive);
	}

	void LoadCompletion(GameObject go, Table.ViewResourceTable.Param res)
	{
		Table.ResourceTable.Param rp = bsSingleton<gdTable>.Instance.Resource[res.resId];
		string path = rp.path;
		
		NativeLog.nPrintI("Load Components. " + path + " to " + res.component);
		// A sequential resident (go == null) was attached by its GetComponentIEnumerator already.
		if(go == null) return;
		go.AddComponent(System.Type.GetType(res.component));
        residentStore.Add(res.resId, go);
	}

	/// <summary>
	/// A sequential resident: it waits one frame, then gets its component and enters
	/// residentStore as LoadCompletion does for a parallel one.
	/// </summary>
	IEnumerator GetComponentIEnumerator(GameObject go, Table.ViewResourceTable.Param res)
	{
		yield return null;

		go.AddComponent(System.Type.GetType(res.component));
		residentStore.Add(res.resId, go);
	}
	
	/// <summary>
	/// Keyed by ViewId, so saved state outlives the view instance that wrote it. Each id keeps only
	/// its latest record.
	/// </summary>
	Dictionary<int, UIView.RestoreData> restoreData = new Dictionary<int, UIView.RestoreData>();
	
	public void SetRestoreData(int viewId, UIView.RestoreData data)
	{
		if(restoreData.ContainsKey(viewId))
		{
			restoreData[viewId] = data;
		}
		else
		{
			restoreData.Add(viewId, data);
		}
	}
	
	public UIView.RestoreData GetRestoreData(int viewId)
	{
		UIView.RestoreData data = null;
		// Returns null when the view has never been saved.
		restoreData.TryGetValue(viewId, out data);

		return data;
	}

}
