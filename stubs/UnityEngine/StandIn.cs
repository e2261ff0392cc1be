// Stand-in for the Unity engine's player loop. Not Unity API: only host/ and tests call Frame/RunUntil.
// Runs the life cycle (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy), coroutines,
// Invoke and delayed Destroy, one frame (1/30 s of game time) per Frame() call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class StandIn
	{
		static readonly List<GameObject> s_objects = new List<GameObject>();
		static readonly List<Transform> s_roots = new List<Transform>();
		static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
		static readonly List<Coroutine> s_endOfFrame = new List<Coroutine>();
		static readonly List<KeyValuePair<float, Object>> s_destroyQueue = new List<KeyValuePair<float, Object>>();
		static readonly HashSet<GameObject> s_keep = new HashSet<GameObject>();
		static readonly List<InvokeEntry> s_invokes = new List<InvokeEntry>();
		static readonly Dictionary<string, MethodInfo> s_methodCache = new Dictionary<string, MethodInfo>();

		class InvokeEntry { public MonoBehaviour target; public string method; public float at; public float repeat; }

		internal static int CurrentSceneHandle = 1;

		/// <summary>The scenes the game can load, by name: each builder puts in that scene's root objects
		/// (SceneManager.LoadScene runs it after unloading the objects of the scene before).</summary>
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

		static readonly List<Action> s_nextFrame = new List<Action>();
		/// <summary>Runs the action at the start of the next frame (an async load completing).</summary>
		internal static void AtNextFrame(Action a) { s_nextFrame.Add(a); }

		/// <summary>The last URL Application.OpenURL was given.</summary>
		public static string LastOpenedUrl { get; internal set; }
		/// <summary>The frame of the last tap: the first mouse button (finger) goes down and up in it.</summary>
		internal static int TapFrame = -1;
		/// <summary>A tap (UICamera.Tap): Input.GetMouseButtonDown(0) and GetMouseButtonUp(0) answer true in the
		/// frame that takes it, the next one (host and tests tap between frames).</summary>
		public static void PointerTap() { TapFrame = Time.frameCount + 1; }
		/// <summary>Set by Application.Quit.</summary>
		public static bool QuitRequested { get; set; }
		/// <summary>The calls made on AndroidJavaObjects: "class.method" and the arguments, in order.</summary>
		public static readonly List<KeyValuePair<string, object[]>> JavaCalls = new List<KeyValuePair<string, object[]>>();

		/// <summary>The device sends the app to the background (true) or brings it back (false): OnApplicationPause
		/// goes to every live script, as the engine sends it.</summary>
		public static void ApplicationPause(bool paused)
		{
			foreach (var mb in LiveBehaviours()) CallMethod(mb, "OnApplicationPause", paused);
		}

		/// <summary>Runs one frame: Start for new behaviours, Update, coroutines, Invoke, LateUpdate,
		/// end-of-frame coroutines, then the destroys that are due.</summary>
		public static void Frame()
		{
			// No FixedUpdate or physics step runs in this frame, unlike Unity's player loop, which
			// calls FixedUpdate on its fixed timestep.
			Time.frameCount++;
			Time.time += Time.deltaTime;
			Time.unscaledTime += Time.FrameSeconds;
			Time.timeSinceLevelLoad += Time.deltaTime;

			// Unity never holds a frame for web requests, but here the frame blocks on the
			// requests still out. One stopwatch covers them all, so the whole wait is bounded by
			// NetWaitSeconds of real time, not each request.
			WaitInFlight();
			var due = s_nextFrame.ToArray();
			s_nextFrame.Clear();
			foreach (var a in due) a();
			// Behaviours added by a Start are started in the same frame, before any Update.
			var behaviours = LiveBehaviours();
			for (bool started = true; started; )
			{
				started = false;
				foreach (var b in behaviours) if (!b.m_started && b.isActiveAndEnabled && !b.m_destroyed && !DestroyDue(b)) { RunStart(b); started = true; }
				if (started) behaviours = LiveBehaviours();
			}
			// The Update pass takes the behaviours enabled when it begins: one a script enables during the pass has
			// its first Update next frame (so it sees this frame's state after the scripts already updating).
			var updating = behaviours.FindAll(b => b.m_started && b.isActiveAndEnabled && !b.m_destroyed);
			foreach (var b in updating) if (b.isActiveAndEnabled && !b.m_destroyed) Call(b, "Update");
			StepCoroutines(false);
			RunInvokes();
			foreach (var b in behaviours) if (b.m_started && b.isActiveAndEnabled && !b.m_destroyed) Call(b, "LateUpdate");
			StepCoroutines(true);
			RunDestroys(false);
		}

		/// <summary>Real seconds a frame waits for HTTP answers still out before it runs anyway.</summary>
		public static double NetWaitSeconds = 10.0;
		static readonly List<System.Threading.Tasks.Task> s_inFlight = new List<System.Threading.Tasks.Task>();
		internal static void InFlight(System.Threading.Tasks.Task t) { lock (s_inFlight) s_inFlight.Add(t); }
		static void WaitInFlight()
		{
			System.Threading.Tasks.Task[] tasks;
			lock (s_inFlight) { tasks = s_inFlight.ToArray(); s_inFlight.Clear(); }
			var clock = System.Diagnostics.Stopwatch.StartNew();
			foreach (var t in tasks)
				while (!t.IsCompleted && clock.Elapsed.TotalSeconds < NetWaitSeconds) t.Wait(20);
		}

		/// <summary>Runs frames until done() holds or maxFrames have run; returns whether done() held.</summary>
		public static bool RunUntil(Func<bool> done, int maxFrames)
		{
			for (int i = 0; i < maxFrames; i++)
			{
				if (done()) return true;
				Frame();
			}
			return done();
		}

		/// <summary>Destroys every object and resets time: a fresh player for the next run.</summary>
		public static void Reset()
		{
			foreach (var go in s_objects.ToArray()) if (go.transform.m_parent == null) DestroyNow(go);
			s_objects.Clear(); s_roots.Clear(); s_coroutines.Clear(); s_endOfFrame.Clear();
			s_destroyQueue.Clear(); s_keep.Clear(); s_invokes.Clear(); s_assets.Clear(); s_nextFrame.Clear();
			Resources.ClearCache(); PlayerPrefs.Reload();
			LastOpenedUrl = null; QuitRequested = false; TapFrame = -1; JavaCalls.Clear(); Random.InitState(0);
			Time.time = 0f; Time.unscaledTime = 0f; Time.timeSinceLevelLoad = 0f; Time.frameCount = 0; Time.timeScale = 1f;
		}

		// ---- registry ----

		internal static void Register(GameObject go) { s_objects.Add(go); s_roots.Add(go.transform); }
		/// <summary>Takes an object out of the scene: an asset (Resources, AssetBundle) that only Instantiate brings in.</summary>
		internal static void MakeAsset(GameObject go) { go.m_asset = true; s_objects.Remove(go); s_roots.Remove(go.transform); AddAsset(go); }

		static readonly List<WeakReference<Object>> s_assets = new List<WeakReference<Object>>();
		/// <summary>Objects outside the scene (textures, clips, mixers, ScriptableObjects, prefab assets), for Resources.FindObjectsOfTypeAll.</summary>
		static int s_pruneAt = 1024;
		internal static void AddAsset(Object o)
		{
			s_assets.Add(new WeakReference<Object>(o));
			if (s_assets.Count < s_pruneAt) return;
			s_assets.RemoveAll(w => !w.TryGetTarget(out _));
			s_pruneAt = s_assets.Count * 2 + 1024;
		}
		internal static IEnumerable<Object> Assets()
		{
			s_assets.RemoveAll(w => !w.TryGetTarget(out var o) || o.m_destroyed);
			foreach (var w in s_assets.ToArray()) if (w.TryGetTarget(out var o)) yield return o;
		}

		/// <summary>Every live scene object and component of the type, active or not.</summary>
		internal static IEnumerable<Object> AllObjects(Type type)
		{
			foreach (var go in s_objects.ToArray())
			{
				if (go.m_destroyed) continue;
				if (type.IsInstanceOfType(go)) yield return go;
				foreach (var c in go.m_components.ToArray()) if (!c.m_destroyed && type.IsInstanceOfType(c)) yield return c;
			}
		}
		internal static void RootRemoved(Transform t) { s_roots.Remove(t); }
		internal static void RootAdded(Transform t) { if (!s_roots.Contains(t)) s_roots.Add(t); }
		public static IEnumerable<Transform> Roots { get { return s_roots.ToArray(); } }

		internal static IEnumerable<Object> AllLiveObjects(Type type)
		{
			foreach (var go in s_objects.ToArray())
			{
				if (go.m_destroyed || !go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) yield return go;
				foreach (var c in go.m_components.ToArray()) if (!c.m_destroyed && type.IsInstanceOfType(c)) yield return c;
			}
		}

		static List<MonoBehaviour> LiveBehaviours()
		{
			var l = new List<MonoBehaviour>();
			foreach (var go in s_objects.ToArray())
				if (!go.m_destroyed)
					foreach (var c in go.m_components) if (c is MonoBehaviour mb && !mb.m_destroyed) l.Add(mb);
			return l;
		}

		internal static IEnumerable<Component> Walk(Transform t, bool includeInactive)
		{
			if (t == null || t.m_destroyed) yield break;
			if (!includeInactive && !t.gameObject.activeInHierarchy) yield break;
			foreach (var c in t.gameObject.m_components.ToArray()) if (!c.m_destroyed) yield return c;
			foreach (var ch in t.m_children.ToArray())
				foreach (var c in Walk(ch, includeInactive)) yield return c;
		}

		internal static GameObject FindByPath(string path)
		{
			if (string.IsNullOrEmpty(path)) return null;
			bool rootOnly = path[0] == '/';
			if (rootOnly) path = path.Substring(1);
			int slash = path.IndexOf('/');
			string first = slash < 0 ? path : path.Substring(0, slash);
			foreach (var r in s_roots.ToArray())
			{
				if (r.m_destroyed || r.gameObject.name != first || !r.gameObject.activeInHierarchy) continue;
				if (slash < 0) return r.gameObject;
				var t = r.Find(path.Substring(slash + 1));
				if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
			}
			if (rootOnly) return null;
			// not a root path: any active object of that name, at any depth
			foreach (var go in s_objects.ToArray())
			{
				if (go.m_destroyed || !go.activeInHierarchy) continue;
				if (slash < 0) { if (go.name == path) return go; }
				else if (go.name == first) { var t = go.transform.Find(path.Substring(slash + 1)); if (t != null && t.gameObject.activeInHierarchy) return t.gameObject; }
			}
			return null;
		}

		internal static GameObject FindByTag(string tag)
		{
			// A tag that is not defined gives null here, unlike Unity, where
			// GameObject.FindWithTag throws for an undefined tag.
			foreach (var go in s_objects.ToArray()) if (!go.m_destroyed && go.activeInHierarchy && go.tag == tag) return go;
			return null;
		}

		internal static Transform TransformOf(Object o)
		{
			if (o is GameObject go) return go.transform;
			if (o is Component c) return c.transform;
			return null;
		}

		// ---- life cycle ----

		internal static void ComponentAdded(Component c)
		{
			if (c.m_gameObject.m_building || c.m_gameObject.m_asset) return;
			if (c is MonoBehaviour mb && c.m_gameObject.activeInHierarchy) Wake(mb);
		}

		static void Wake(MonoBehaviour mb)
		{
			if (mb.m_awoken || mb.m_destroyed || mb.m_gameObject.m_asset) return;
			mb.m_awoken = true;
			Call(mb, "Awake");
			if (mb.m_enabled && !mb.m_destroyed && mb.m_gameObject.activeInHierarchy) { mb.m_onEnabled = true; Call(mb, "OnEnable"); }
		}

		internal static void HierarchyActiveChanged(Transform t, bool active)
		{
			var list = new List<MonoBehaviour>();
			Collect(t, list);
			if (active)
			{
				foreach (var mb in list)
				{
					if (mb.m_destroyed || !mb.m_gameObject.activeInHierarchy) continue;
					if (!mb.m_awoken) Wake(mb);
					else if (mb.m_enabled && !mb.m_onEnabled) { mb.m_onEnabled = true; Call(mb, "OnEnable"); }
				}
			}
			else
			{
				foreach (var mb in list)
				{
					if (mb.m_destroyed || mb.m_gameObject.activeInHierarchy) continue;
					StopAllCoroutines(mb);
					if (mb.m_onEnabled) { mb.m_onEnabled = false; Call(mb, "OnDisable"); }
				}
			}
		}

		static void Collect(Transform t, List<MonoBehaviour> list)
		{
			foreach (var c in t.gameObject.m_components.ToArray()) if (c is MonoBehaviour mb) list.Add(mb);
			foreach (var ch in t.m_children.ToArray()) Collect(ch, list);
		}

		internal static void EnabledChanged(Behaviour b)
		{
			if (!(b is MonoBehaviour mb) || !mb.m_awoken || mb.m_destroyed || !mb.m_gameObject.activeInHierarchy) return;
			if (mb.m_enabled && !mb.m_onEnabled) { mb.m_onEnabled = true; Call(mb, "OnEnable"); }
			else if (!mb.m_enabled && mb.m_onEnabled) { mb.m_onEnabled = false; Call(mb, "OnDisable"); }
		}

		static void RunStart(MonoBehaviour mb)
		{
			mb.m_started = true;
			var m = FindMethod(mb.GetType(), "Start");
			if (m == null) return;
			var r = Invoke(mb, m, null);
			if (r is IEnumerator it) StartCoroutine(mb, it, "Start");
		}

		// ---- destroy ----

		/// <summary>A behaviour whose Destroy is due this frame (it is gone before it would start).</summary>
		static bool DestroyDue(MonoBehaviour b)
		{
			foreach (var kv in s_destroyQueue) if (kv.Key <= Time.time && (ReferenceEquals(kv.Value, b) || ReferenceEquals(kv.Value, b.gameObject))) return true;
			return false;
		}

		internal static void ScheduleDestroy(Object o, float t) { s_destroyQueue.Add(new KeyValuePair<float, Object>(Time.time + t, o)); }

		static void RunDestroys(bool all)
		{
			var due = new List<Object>();
			for (int i = 0; i < s_destroyQueue.Count;)
			{
				if (all || s_destroyQueue[i].Key <= Time.time + 1e-5f) { due.Add(s_destroyQueue[i].Value); s_destroyQueue.RemoveAt(i); }
				else i++;
			}
			foreach (var o in due) DestroyNow(o);
		}

		internal static void DestroyNow(Object o)
		{
			if (o == null || o.m_destroyed) return;
			if (o is GameObject go)
			{
				var list = new List<MonoBehaviour>();
				Collect(go.transform, list);
				foreach (var mb in list) if (mb.m_onEnabled && !mb.m_destroyed) { mb.m_onEnabled = false; Call(mb, "OnDisable"); }
				foreach (var mb in list) if (mb.m_awoken && !mb.m_destroyed) Call(mb, "OnDestroy");
				var t = go.transform;
				if (t.m_parent != null) t.m_parent.m_children.Remove(t); else s_roots.Remove(t);
				MarkDestroyed(t);
			}
			else if (o is Transform tr) DestroyNow(tr.gameObject);
			else if (o is Component c)
			{
				if (c is MonoBehaviour mb)
				{
					if (mb.m_onEnabled) { mb.m_onEnabled = false; Call(mb, "OnDisable"); }
					if (mb.m_awoken) Call(mb, "OnDestroy");
					StopAllCoroutines(mb);
				}
				c.m_gameObject.m_components.Remove(c);
				c.OnDestroyed();
			}
			else o.OnDestroyed();
		}

		static void MarkDestroyed(Transform t)
		{
			foreach (var ch in t.m_children.ToArray()) MarkDestroyed(ch);
			var go = t.gameObject;
			foreach (var c in go.m_components.ToArray()) { if (c is MonoBehaviour mb) StopAllCoroutines(mb); c.OnDestroyed(); }
			go.OnDestroyed();
			s_objects.Remove(go);
			s_keep.Remove(go);
		}

		// ---- scenes ----

		internal static void KeepOnLoad(Object o)
		{
			var t = TransformOf(o);
			if (t != null) s_keep.Add(t.root.gameObject);
		}

		/// <summary>Destroys every root object that is not kept across scene loads (what a scene load does first).</summary>
		public static void UnloadSceneObjects()
		{
			foreach (var r in s_roots.ToArray()) if (!s_keep.Contains(r.gameObject)) DestroyNow(r.gameObject);
			CurrentSceneHandle++;
			Time.timeSinceLevelLoad = 0f;
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine) { return StartCoroutine(owner, routine, null); }
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (routine == null) return null;
			var co = new Coroutine { m_owner = owner, m_root = routine, m_methodName = methodName };
			co.m_stack.Push(routine);
			Step(co);
			if (!co.m_done) s_coroutines.Add(co);
			return co;
		}

		internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			foreach (var co in s_coroutines.ToArray()) if (co.m_owner == owner && co.m_root == routine) Finish(co);
		}
		internal static void StopCoroutine(MonoBehaviour owner, Coroutine routine) { if (routine != null) Finish(routine); }
		internal static void StopCoroutine(MonoBehaviour owner, string methodName)
		{
			foreach (var co in s_coroutines.ToArray()) if (co.m_owner == owner && co.m_methodName == methodName) Finish(co);
		}
		internal static void StopAllCoroutines(MonoBehaviour owner)
		{
			foreach (var co in s_coroutines.ToArray()) if (co.m_owner == owner) Finish(co);
		}

		static void Finish(Coroutine co) { co.m_done = true; s_coroutines.Remove(co); s_endOfFrame.Remove(co); }

		static void StepCoroutines(bool endOfFrame)
		{
			var list = endOfFrame ? s_endOfFrame : s_coroutines;
			foreach (var co in list.ToArray())
			{
				if (co.m_done) { list.Remove(co); continue; }
				if (!endOfFrame && co.m_waitOn is WaitForEndOfFrame) continue;
				if (endOfFrame) { list.Remove(co); co.m_waitOn = null; if (!co.m_done) { s_coroutines.Add(co); Step(co); } continue; }
				Step(co);
			}
		}

		/// <summary>Runs a coroutine until it yields something to wait on, or ends.</summary>
		static void Step(Coroutine co)
		{
			if (co.m_owner == null || co.m_owner.m_destroyed) { Finish(co); return; }
			if (co.m_waitOn != null)
			{
				if (co.m_waitOn is YieldInstruction yi) { if (yi.KeepWaiting) return; }
				co.m_waitOn = null;
			}
			while (co.m_stack.Count > 0 && !co.m_done)
			{
				var top = co.m_stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Debug.LogException(e); Finish(co); return; }
				if (co.m_done) return;
				if (!more) { co.m_stack.Pop(); continue; }
				var cur = top.Current;
				if (cur == null) return;
				if (cur is IEnumerator nested) { co.m_stack.Push(nested); continue; }
				if (cur is WaitForEndOfFrame)
				{
					co.m_waitOn = cur;
					s_coroutines.Remove(co);
					if (!s_endOfFrame.Contains(co)) s_endOfFrame.Add(co);
					return;
				}
				if (cur is YieldInstruction yi)
				{
					if (yi.KeepWaiting) { co.m_waitOn = yi; return; }
					return;
				}
				return;
			}
			if (co.m_stack.Count == 0) Finish(co);
		}

		// ---- Invoke ----

		internal static void Invoke(MonoBehaviour mb, string method, float time, float repeat)
		{
			s_invokes.Add(new InvokeEntry { target = mb, method = method, at = Time.time + time, repeat = repeat });
		}
		internal static void CancelInvoke(MonoBehaviour mb, string method)
		{
			s_invokes.RemoveAll(e => e.target == mb && (method == null || e.method == method));
		}
		internal static bool IsInvoking(MonoBehaviour mb, string method)
		{
			return s_invokes.Exists(e => e.target == mb && (method == null || e.method == method));
		}
		static void RunInvokes()
		{
			foreach (var e in s_invokes.ToArray())
			{
				if (e.target == null || e.target.m_destroyed) { s_invokes.Remove(e); continue; }
				if (e.at > Time.time + 1e-5f) continue;
				if (e.repeat > 0f) e.at += e.repeat; else s_invokes.Remove(e);
				Call(e.target, e.method);
			}
		}

		// ---- reflection ----

		internal static MethodInfo FindMethod(Type type, string name)
		{
			string key = type.FullName + "::" + name;
			if (s_methodCache.TryGetValue(key, out var m)) return m;
			for (var t = type; t != null && m == null; t = t.BaseType)
				foreach (var mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (mi.Name == name && mi.GetParameters().Length <= 1 && !mi.IsAbstract && !mi.ContainsGenericParameters) { m = mi; if (mi.GetParameters().Length == 0) break; }
			s_methodCache[key] = m;
			return m;
		}

		static object Invoke(Object c, MethodInfo m, object arg)
		{
			try { return m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { arg }); }
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
		}

		static void Call(MonoBehaviour mb, string name)
		{
			var m = FindMethod(mb.GetType(), name);
			if (m == null) return;
			var r = Invoke(mb, m, null);
			// Here any message other than Update and LateUpdate that returns an IEnumerator runs
			// as a coroutine, Awake and OnEnable included. Unity does not run Awake or OnEnable as
			// coroutines.
			if (r is IEnumerator it && name != "Update" && name != "LateUpdate") StartCoroutine(mb, it, name);
		}

		internal static bool CallMethod(Object c, string name, object arg)
		{
			var m = FindMethod(c.GetType(), name);
			if (m == null) return false;
			var r = Invoke(c, m, arg);
			if (r is IEnumerator it && c is MonoBehaviour mb) StartCoroutine(mb, it, name);
			return true;
		}

		// ---- Instantiate ----

		internal static Object Clone(Object original, Transform parent)
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			if (original is GameObject go) return CloneTree(go, parent);
			if (original is Component c)
			{
				var cloneGo = CloneTree(c.gameObject, parent, out var map);
				return (Object)map[c];
			}
			var copy = (Object)Activator.CreateInstance(original.GetType(), true);
			CopyFields(original, copy, null);
			copy.name = original.name + "(Clone)";
			return copy;
		}

		static GameObject CloneTree(GameObject src, Transform parent) { return CloneTree(src, parent, out _); }

		static GameObject CloneTree(GameObject src, Transform parent, out Dictionary<object, object> map)
		{
			map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			var pairs = new List<KeyValuePair<Component, Component>>();
			var root = BuildCopy(src, map, pairs);
			root.name = src.name + "(Clone)";
			foreach (var p in pairs) CopyFields(p.Key, p.Value, map);
			if (parent != null) root.transform.SetParent(parent, false);
			// life cycle: the copy wakes now if it is active where it stands
			UnsetBuilding(root.transform);
			if (root.activeInHierarchy) HierarchyActiveChanged(root.transform, true);
			return root;
		}

		static GameObject BuildCopy(GameObject src, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			var dst = new GameObject(src.name);
			dst.m_building = true;
			dst.m_activeSelf = src.m_activeSelf;
			dst.tag = src.tag; dst.layer = src.layer;
			dst.m_blank = src.m_blank; dst.m_blankDepth = src.m_blankDepth; dst.m_absent = src.m_absent;
			map[src] = dst;
			map[src.transform] = dst.transform;
			pairs.Add(new KeyValuePair<Component, Component>(src.transform, dst.transform));
			foreach (var c in src.m_components)
			{
				if (c is Transform || c.m_destroyed) continue;
				var nc = dst.AddComponent(c.GetType());
				if (c is Behaviour b) ((Behaviour)nc).m_enabled = b.m_enabled;
				map[c] = nc;
				pairs.Add(new KeyValuePair<Component, Component>(c, nc));
			}
			foreach (var ch in src.transform.m_children)
			{
				if (ch.m_destroyed) continue;
				var cc = BuildCopy(ch.gameObject, map, pairs);
				s_roots.Remove(cc.transform);
				cc.transform.m_parent = dst.transform;
				dst.transform.m_children.Add(cc.transform);
			}
			return dst;
		}

		static void UnsetBuilding(Transform t)
		{
			t.gameObject.m_building = false;
			foreach (var ch in t.m_children) UnsetBuilding(ch);
		}

		static readonly HashSet<Type> s_engineBases = new HashSet<Type> { typeof(Object), typeof(Component), typeof(Behaviour), typeof(MonoBehaviour) };

		/// <summary>Copies the fields the engine would serialize; references into the copied tree are remapped.</summary>
		internal static void CopyFields(object src, object dst, Dictionary<object, object> map)
		{
			for (var t = src.GetType(); t != null && !s_engineBases.Contains(t); t = t.BaseType)
			{
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsNotSerialized || f.Name.StartsWith("m_children") || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
					bool serialized = f.IsPublic || f.IsDefined(typeof(SerializeField), true) || t == typeof(Transform);
					if (!serialized) continue;
					if (t == typeof(Transform) && f.Name == "m_parent") continue;
					f.SetValue(dst, CopyValue(f.GetValue(src), map, 0));
				}
			}
		}

		static object CopyValue(object v, Dictionary<object, object> map, int depth)
		{
			if (v == null) return null;
			if (v is Object uo) return map != null && map.TryGetValue(uo, out var m) ? m : v;
			var type = v.GetType();
			if (type.IsPrimitive || type.IsEnum || v is string || depth > 8) return v;
			if (type.IsArray)
			{
				var a = (Array)v;
				var na = Array.CreateInstance(type.GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), map, depth + 1), i);
				return na;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				var l = (IList)Activator.CreateInstance(type);
				foreach (var e in (IList)v) l.Add(CopyValue(e, map, depth + 1));
				return l;
			}
			// A field holding a class not marked Serializable keeps the same reference in the copy
			// here. Unity's serializer skips such a field, so Unity's clone does not share that
			// object.
			if (type.IsValueType || !type.IsSerializable) return v;
			object copy;
			try { copy = Activator.CreateInstance(type, true); } catch { return v; }
			for (var t = type; t != null && t != typeof(object); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsInitOnly) f.SetValue(copy, CopyValue(f.GetValue(v), map, depth + 1));
			return copy;
		}
	}
}
