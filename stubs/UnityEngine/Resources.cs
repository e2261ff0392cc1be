// Stand-in for the Unity engine: Resources (assets by path) and ResourceRequest, with the blank placeholders
// that stand for art the checkout does not have (class Placeholder) and the JSON form of ScriptableObjects.
// Data root: env UNITY_RESOURCES_DIR, else Resources/ beside the running assembly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly Dictionary<string, List<Object>> s_cache = new Dictionary<string, List<Object>>();

		/// <summary>The folder the asset paths are relative to.</summary>
		public static string RootDir
		{
			get
			{
				var dir = Environment.GetEnvironmentVariable("UNITY_RESOURCES_DIR");
				return string.IsNullOrEmpty(dir) ? Path.Combine(AppContext.BaseDirectory, "Resources") : dir;
			}
		}

		public static Object Load(string path) { return Load(path, typeof(Object)); }
		public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

		/// <summary>The same asset object each time a path is loaded as a type it has, as the engine gives.</summary>
		public static Object Load(string path, Type type)
		{
			if (path == null) return null;
			type = type ?? typeof(Object);
			if (!s_cache.TryGetValue(path, out var loaded)) s_cache[path] = loaded = new List<Object>();
			foreach (var a in loaded) if (a && type.IsInstanceOfType(a)) return a;
			var o = LoadNew(path, type);
			if (!ReferenceEquals(o, null)) loaded.Add(o);
			return o;
		}

		public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
		public static ResourceRequest LoadAsync<T>(string path) where T : Object { return LoadAsync(path, typeof(T)); }
		public static ResourceRequest LoadAsync(string path, Type type) { return new ResourceRequest(Load(path, type)); }

		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
		public static void UnloadAsset(Object asset) { }

		/// <summary>Scene objects (active or not) and loaded assets of the type.</summary>
		public static Object[] FindObjectsOfTypeAll(Type type)
		{
			var l = new List<Object>(StandIn.AllObjects(type));
			foreach (var a in StandIn.Assets()) if (type.IsInstanceOfType(a) && !l.Contains(a)) l.Add(a);
			return l.ToArray();
		}
		public static T[] FindObjectsOfTypeAll<T>() where T : Object { return Array.ConvertAll(FindObjectsOfTypeAll(typeof(T)), o => (T)o); }

		internal static void ClearCache() { s_cache.Clear(); }

		static Object LoadNew(string path, Type type)
		{
			string name = Path.GetFileName(path);
			string file = FindFile(path);
			if (file == null)
				return typeof(TextAsset).IsAssignableFrom(type) || typeof(ScriptableObject).IsAssignableFrom(type) ? null : Placeholder.Asset(type, name);
			if (typeof(TextAsset).IsAssignableFrom(type)) return new TextAsset(File.ReadAllBytes(file)) { name = name };
			bool json = file.EndsWith(".json", StringComparison.OrdinalIgnoreCase);
			if (json && typeof(ScriptableObject).IsAssignableFrom(type) && type != typeof(ScriptableObject)) return AssetJson.Load(file, type, name);
			if (json && (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))) return Placeholder.IsListed(file) ? Placeholder.Prefab(file, type, name) : AssetJson.Prefab(file, type, name);
			if (type == typeof(Object) || type == typeof(ScriptableObject))
			{
				if (json)
				{
					var asset = AssetJson.Load(file, null, name);
					if (!ReferenceEquals(asset, null)) return asset;
				}
				return new TextAsset(File.ReadAllBytes(file)) { name = name };
			}
			return Placeholder.Asset(type, name);
		}

		/// <summary>Resources/&lt;path&gt;.* (any extension; .json first), or the path itself if it names a file.</summary>
		static string FindFile(string path)
		{
			string full = Path.Combine(RootDir, path);
			string dir = Path.GetDirectoryName(full), name = Path.GetFileName(full);
			if (!Directory.Exists(dir) || name.Length == 0) return null;
			if (File.Exists(full)) return full;
			string found = null;
			foreach (var f in Directory.GetFiles(dir, name + ".*"))
			{
				if (Path.GetFileNameWithoutExtension(f) != name || f.EndsWith(".meta")) continue;
				if (f.EndsWith(".json", StringComparison.OrdinalIgnoreCase)) return f;
				found = found ?? f;
			}
			return found;
		}
	}

	public class ResourceRequest : AsyncOperation
	{
		readonly Object m_asset;
		internal ResourceRequest(Object asset) { m_asset = asset; }
		public Object asset { get { return m_asset; } }
	}

	/// <summary>
	/// Blank placeholders: what a prefab or art path gives when the checkout has no file for it.
	/// A blank object (and every copy of it) is complete on demand: Transform.Find of a missing path
	/// makes the missing children, GetComponent of a missing concrete component adds it, and a
	/// component added to it finds its serialized references filled with blank children/assets.
	/// </summary>
	internal static class Placeholder
	{
		const int MaxDepth = 3;	// how many levels of serialized references get filled

		/// <summary>A blank asset of the asked type named name, or null for types that cannot be blank.</summary>
		internal static Object Asset(Type type, string name)
		{
			if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
			{
				var go = new GameObject(name) { m_blank = true };
				StandIn.MakeAsset(go);
				return typeof(Component).IsAssignableFrom(type) ? go.GetComponent(type) : go;
			}
			return Blank(type, name);
		}

		/// <summary>A blank prefab with the named children its scripts search for by name and the components
		/// they collect rather than ask for (a JSON file { "children": [ "a/b", ... ], "components": { "a/b":
		/// [ "TypeName", ... ] } }: what Transform.Find and GetComponent would make, made up front).</summary>
		/// <summary>Whether a prefab's JSON file is in this form (a "children" list or a "components" map of lists),
		/// not AssetJson's { "child/path": { "ComponentType": { values } } }.</summary>
		internal static bool IsListed(string file)
		{
			using var doc = JsonDocument.Parse(File.ReadAllBytes(file), new JsonDocumentOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip });
			if (doc.RootElement.TryGetProperty("children", out var c) && c.ValueKind == JsonValueKind.Array) return true;
			if (!doc.RootElement.TryGetProperty("components", out var m) || m.ValueKind != JsonValueKind.Object) return false;
			foreach (var e in m.EnumerateObject()) if (e.Value.ValueKind != JsonValueKind.Array) return false;
			return true;
		}

		static readonly JsonSerializerOptions s_fields = new JsonSerializerOptions { IncludeFields = true };

		internal static Object Prefab(string file, Type type, string name)
		{
			var go = (GameObject)Asset(typeof(GameObject), name);
			using (var doc = JsonDocument.Parse(File.ReadAllBytes(file)))
			{
				if (doc.RootElement.TryGetProperty("children", out var children))
					foreach (var path in children.EnumerateArray()) go.transform.Find(path.GetString());
				if (doc.RootElement.TryGetProperty("components", out var components))
					foreach (var child in components.EnumerateObject())
						foreach (var entry in child.Value.EnumerateArray())
						{
							// "TypeName", or { "type": "TypeName", "field": value, ... } for its serialized values
							string typeName = entry.ValueKind == JsonValueKind.String ? entry.GetString() : entry.GetProperty("type").GetString();
							Type t = null;
							foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
								foreach (var c in asm.GetTypes()) if (c.Name == typeName && typeof(Component).IsAssignableFrom(c)) t = c;
							if (t == null) continue;
							var added = go.transform.Find(child.Name).gameObject.AddComponent(t);
							if (entry.ValueKind != JsonValueKind.Object) continue;
							foreach (var v in entry.EnumerateObject())
							{
								var f = t.GetField(v.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
								if (f != null && v.Name != "type") f.SetValue(added, JsonSerializer.Deserialize(v.Value.GetRawText(), f.FieldType, s_fields));
							}
						}
			}
			return typeof(Component).IsAssignableFrom(type) ? go.GetComponent(type) : go;
		}

		/// <summary>A blank non-GameObject asset: Texture2D 1x1, Sprite, AudioClip, Material, a ScriptableObject ...</summary>
		static Object Blank(Type type, string name)
		{
			if (type == typeof(Texture)) type = typeof(Texture2D);
			if (type == typeof(Object) || type.IsAbstract || type.IsInterface || typeof(TextAsset).IsAssignableFrom(type) && type != typeof(TextAsset)) return null;
			Object o;
			if (typeof(ScriptableObject).IsAssignableFrom(type)) o = ScriptableObject.CreateInstance(type);
			else if (type == typeof(Texture2D)) o = new Texture2D(1, 1);
			else
			{
				try { o = (Object)Activator.CreateInstance(type, true); }
				catch (MissingMethodException) { return null; }
			}
			o.name = name;
			return o;
		}

		/// <summary>A prefab holds finitely many numbered parts: a blank one makes "name00".."name99" on lookup, no
		/// higher, so a search that counts them until one is missing ends.</summary>
		internal static bool PastNumbered(string name)
		{
			int i = name.Length;
			while (i > 0 && char.IsDigit(name[i - 1])) i--;
			return i < name.Length && i > 0 && name.Length - i <= 9 && long.Parse(name.Substring(i)) >= 100;
		}

		internal static GameObject Child(Transform parent, string name, int depth)
		{
			var go = new GameObject(name) { m_blank = true, m_blankDepth = depth };
			if (parent.gameObject.m_asset) StandIn.MakeAsset(go);
			go.transform.SetParent(parent, false);
			return go;
		}

		/// <summary>A concrete component type that a blank object may be given.</summary>
		static bool CanAdd(Type type)
		{
			return !type.IsAbstract && !type.IsInterface && typeof(Component).IsAssignableFrom(type) && type != typeof(Component)
				&& type != typeof(Behaviour) && type != typeof(MonoBehaviour) && type != typeof(Transform);
		}

		internal static Component AddMissing(GameObject go, Type type)
		{
			return CanAdd(type) && !go.m_destroyed ? go.AddComponent(type) : null;
		}

		internal static Component InChildren(GameObject go, Type type)
		{
			foreach (var c in StandIn.Walk(go.transform, true)) if (type.IsInstanceOfType(c)) return c;
			return AddMissing(go, type);
		}

		/// <summary>A script of the same assembly as the field's owner, made straight on MonoBehaviour: a link
		/// between the scripts' own parts that they set at run time (a view linking its list and menus), which a
		/// blank prefab does not hold.</summary>
		static bool IsScriptLink(Type ft, Assembly own)
		{
			if (ft.Assembly != own) return false;
			for (var b = ft.BaseType; b != null; b = b.BaseType)
			{
				if (b == typeof(MonoBehaviour)) return true;
				if (b.Assembly != own) return false;
			}
			return false;
		}

		/// <summary>Fills the null serialized fields of a component just added to a blank object, as if its prefab set them.</summary>
		internal static void FillFields(Component c)
		{
			int depth = c.gameObject.m_blankDepth;
			if (depth >= MaxDepth) return;
			for (var t = c.GetType(); t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
			{
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsNotSerialized || !(f.IsPublic || f.IsDefined(typeof(SerializeField), true))) continue;
					if (!ReferenceEquals(f.GetValue(c), null)) continue;
					var ft = f.FieldType;
					object v = null;
					if (ft == typeof(GameObject)) v = Child(c.transform, f.Name, depth + 1);
					else if (ft == typeof(Transform)) v = Child(c.transform, f.Name, depth + 1).transform;
					else if (typeof(Component).IsAssignableFrom(ft)) { if (CanAdd(ft) && !IsScriptLink(ft, t.Assembly)) v = Child(c.transform, f.Name, depth + 1).AddComponent(ft); }
					else if (typeof(Object).IsAssignableFrom(ft)) v = Blank(ft, f.Name);
					else if (ft == typeof(string)) v = "";
					else if (ft.IsArray) v = Array.CreateInstance(ft.GetElementType(), 0);
					else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) v = Activator.CreateInstance(ft);
					if (v != null) f.SetValue(c, v);
				}
			}
		}
	}

	/// <summary>A ScriptableObject from JSON whose keys are its serialized field names; "$type" may name the type.
	/// A prefab's JSON is its blank placeholder with the values its scripts read from the art set:
	/// { "child/path": { "ComponentType": { "field or property": value } } } ("" = the root); a child path
	/// given null is one the art has not, so a lookup of it finds nothing; a value { "ref": "child/path" }
	/// refers to the prefab's own child.</summary>
	internal static class AssetJson
	{
		internal static Object Prefab(string file, Type type, string name)
		{
			using var doc = JsonDocument.Parse(File.ReadAllBytes(file), new JsonDocumentOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip });
			// The other form ({ "children": [...], "components": {...} }) is Placeholder.Prefab's.
			if (doc.RootElement.TryGetProperty("children", out _) || doc.RootElement.TryGetProperty("components", out _)) return Placeholder.Prefab(file, type, name);
			var go = (GameObject)Placeholder.Asset(typeof(GameObject), name);
			foreach (var child in doc.RootElement.EnumerateObject())
			{
				if (child.Value.ValueKind == JsonValueKind.Null)
				{
					int cut = child.Name.LastIndexOf('/');
					var parent = cut < 0 ? go : go.transform.Find(child.Name.Substring(0, cut)).gameObject;
					(parent.m_absent ?? (parent.m_absent = new HashSet<string>())).Add(child.Name.Substring(cut + 1));
					continue;
				}
				var t = child.Name.Length == 0 ? go.transform : go.transform.Find(child.Name);
				foreach (var comp in child.Value.EnumerateObject())
				{
					var ct = FindType(comp.Name);
					var c = ct == null ? null : t.gameObject.GetComponent(ct);
					if (c == null) { Debug.LogError("Resources: " + file + ": no component " + comp.Name + " at " + child.Name); continue; }
					foreach (var m in comp.Value.EnumerateObject())
					{
						var f = ct.GetField(m.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
						var pr = f == null ? ct.GetProperty(m.Name, BindingFlags.Instance | BindingFlags.Public) : null;
						if (f != null) f.SetValue(c, Member(go, m.Value, f.FieldType));
						else if (pr != null) pr.SetValue(c, Member(go, m.Value, pr.PropertyType));
						else Debug.LogError("Resources: " + file + ": no member " + comp.Name + "." + m.Name);
					}
				}
			}
			return typeof(Component).IsAssignableFrom(type) ? go.GetComponent(type) : go;
		}

		/// <summary>A member's value; { "ref": "child/path" } is the prefab's own child there ("" = the root): its GameObject,
		/// Transform or component of the member's type, as the art's reference between its parts.</summary>
		static object Member(GameObject root, JsonElement v, Type type)
		{
			if (v.ValueKind != JsonValueKind.Object || !v.TryGetProperty("ref", out var path) || !typeof(Object).IsAssignableFrom(type)) return Value(v, type);
			var t = path.GetString().Length == 0 ? root.transform : root.transform.Find(path.GetString());
			return type == typeof(GameObject) ? t.gameObject : type == typeof(Transform) ? t : (object)t.GetComponent(type);
		}

		internal static Object Load(string file, Type type, string name)
		{
			try { return Read(file, type, name); }
			catch (Exception e) when (e is JsonException || e is FormatException || e is InvalidOperationException || e is ArgumentException || e is OverflowException || e is InvalidCastException)
			{
				Debug.LogError("Resources: " + file + ": " + e.Message);
				return null;
			}
		}

		static Object Read(string file, Type type, string name)
		{
			using var doc = JsonDocument.Parse(File.ReadAllBytes(file), new JsonDocumentOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip });
			var root = doc.RootElement;
			if (root.ValueKind != JsonValueKind.Object) return null;
			if (root.TryGetProperty("$type", out var tn))
			{
				var named = FindType(tn.GetString());
				if (named == null) { Debug.LogError("Resources: no type " + tn.GetString() + " for " + file); return null; }
				if (type == null || type.IsAssignableFrom(named)) type = named;
			}
			if (type == null || !typeof(ScriptableObject).IsAssignableFrom(type)) return null;
			var so = (ScriptableObject)Activator.CreateInstance(type, true);
			Fill(so, type, root);
			so.name = name;
			StandIn.CallMethod(so, "OnEnable", null);
			return so;
		}

		static Type FindType(string fullName)
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				var t = asm.GetType(fullName);
				if (t != null) return t;
			}
			return null;
		}

		static void Fill(object target, Type type, JsonElement obj)
		{
			for (var t = type; t != null && t != typeof(object) && t != typeof(ScriptableObject) && t != typeof(Object); t = t.BaseType)
			{
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsNotSerialized || !(f.IsPublic || f.IsDefined(typeof(SerializeField), true))) continue;
					if (obj.TryGetProperty(f.Name, out var v)) f.SetValue(target, Value(v, f.FieldType));
				}
			}
		}

		static object Value(JsonElement v, Type type)
		{
			if (v.ValueKind == JsonValueKind.Null) return type.IsValueType ? Activator.CreateInstance(type) : null;
			if (type == typeof(string)) return v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText();
			if (type == typeof(bool)) return v.ValueKind == JsonValueKind.Number ? v.GetDouble() != 0 : v.ValueKind == JsonValueKind.String ? bool.Parse(v.GetString()) : v.GetBoolean();
			if (type.IsEnum)
				return v.ValueKind == JsonValueKind.String ? Enum.Parse(type, v.GetString()) : Enum.ToObject(type, v.GetInt64());
			if (type.IsPrimitive || type == typeof(decimal))
			{
				if (v.ValueKind == JsonValueKind.String) return Convert.ChangeType(v.GetString(), type, System.Globalization.CultureInfo.InvariantCulture);
				if (type == typeof(float) || type == typeof(double) || type == typeof(decimal)) return Convert.ChangeType(v.GetDouble(), type);
				if (type == typeof(ulong)) return v.GetUInt64();
				return Convert.ChangeType(v.GetInt64(), type);
			}
			if (typeof(Object).IsAssignableFrom(type)) return v.ValueKind == JsonValueKind.String ? Resources.Load(v.GetString(), type) : null;
			if (type.IsArray)
			{
				var et = type.GetElementType();
				var a = Array.CreateInstance(et, v.GetArrayLength());
				int i = 0;
				foreach (var e in v.EnumerateArray()) a.SetValue(Value(e, et), i++);
				return a;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				var l = (IList)Activator.CreateInstance(type);
				var et = type.GetGenericArguments()[0];
				foreach (var e in v.EnumerateArray()) l.Add(Value(e, et));
				return l;
			}
			if (type.IsAbstract || type.IsInterface) return null;
			var o = Activator.CreateInstance(type, true);
			if (v.ValueKind == JsonValueKind.Object) Fill(o, type, v);
			return o;
		}
	}
}
