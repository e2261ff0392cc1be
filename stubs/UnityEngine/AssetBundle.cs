// Stand-in for the Unity engine: AssetBundle, its load requests and AssetBundleManifest. The bundle format is
// not read: a bundle keeps the bytes it was made from; a TextAsset asked of it holds those bytes as they are,
// anything else is a blank placeholder (see Placeholder). Its AssetBundleManifest is read from those bytes in
// the manifest's plainest form, JSON { "<bundle name>": { "hash": "<32 hex digits>", "dependencies": [ names ] } };
// bytes of any other form give a manifest that lists no bundles.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;

namespace UnityEngine
{
	public sealed class AssetBundle : Object
	{
		readonly byte[] m_bytes;
		AssetBundle(byte[] bytes) { m_bytes = bytes ?? new byte[0]; }
		internal static AssetBundle FromBytes(byte[] bytes) { return bytes == null || bytes.Length == 0 ? null : new AssetBundle(bytes); }

		public static AssetBundle LoadFromMemory(byte[] binary) { return FromBytes(binary); }
		public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary) { return new AssetBundleCreateRequest(FromBytes(binary)); }
		public static AssetBundle LoadFromFile(string path) { return File.Exists(path) ? FromBytes(File.ReadAllBytes(path)) : null; }
		public static AssetBundleCreateRequest LoadFromFileAsync(string path) { return new AssetBundleCreateRequest(LoadFromFile(path)); }

		public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
		public T LoadAsset<T>(string name) where T : Object { return LoadAsset(name, typeof(T)) as T; }
		public Object LoadAsset(string name, Type type)
		{
			type = type ?? typeof(Object);
			// Any name yields a TextAsset that holds the whole bundle's bytes, so two names give
			// the same text in this stub; Unity returns null for a name the bundle does not hold.
			if (type == typeof(TextAsset)) return new TextAsset(m_bytes) { name = name };
			if (type == typeof(AssetBundleManifest)) return AssetBundleManifest.FromBytes(m_bytes, name);
			return Placeholder.Asset(type, Path.GetFileNameWithoutExtension(name ?? ""));
		}
		public AssetBundleRequest LoadAssetAsync(string name) { return new AssetBundleRequest(LoadAsset(name)); }
		public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object { return new AssetBundleRequest(LoadAsset<T>(name)); }
		public AssetBundleRequest LoadAssetAsync(string name, Type type) { return new AssetBundleRequest(LoadAsset(name, type)); }
		public T[] LoadAllAssets<T>() where T : Object
		{
			return typeof(T) == typeof(TextAsset) ? new[] { (T)(Object)new TextAsset(m_bytes) { name = name } } : new T[0];
		}
		public Object[] LoadAllAssets() { return new Object[] { new TextAsset(m_bytes) { name = name } }; }
		/// <summary>
		/// This is always empty here, and Contains always answers false, unlike Unity, which lists
		/// and finds the assets the bundle holds.
		/// </summary>
		public string[] GetAllAssetNames() { return new string[0]; }
		public bool Contains(string name) { return false; }
		/// <summary>
		/// This does nothing in this stub. Unity frees the bundle's data and, given true, also
		/// destroys the assets loaded from it.
		/// </summary>
		public void Unload(bool unloadAllLoadedObjects) { }
	}

	public sealed class AssetBundleCreateRequest : AsyncOperation
	{
		internal AssetBundleCreateRequest(AssetBundle bundle) { assetBundle = bundle; }
		public AssetBundle assetBundle { get; private set; }
	}

	public sealed class AssetBundleRequest : AsyncOperation
	{
		internal AssetBundleRequest(Object asset) { this.asset = asset; }
		public Object asset { get; private set; }
		public Object[] allAssets { get { return asset != null ? new[] { asset } : new Object[0]; } }
	}

	[Serializable]
	public struct Hash128
	{
		public uint u32_0, u32_1, u32_2, u32_3;
		public bool isValid { get { return (u32_0 | u32_1 | u32_2 | u32_3) != 0; } }
		public override string ToString() { return string.Format("{0:x8}{1:x8}{2:x8}{3:x8}", u32_0, u32_1, u32_2, u32_3); }
		public static Hash128 Parse(string hashString)
		{
			var h = new Hash128();
			var s = (hashString ?? "").PadRight(32, '0');
			h.u32_0 = Convert.ToUInt32(s.Substring(0, 8), 16); h.u32_1 = Convert.ToUInt32(s.Substring(8, 8), 16);
			h.u32_2 = Convert.ToUInt32(s.Substring(16, 8), 16); h.u32_3 = Convert.ToUInt32(s.Substring(24, 8), 16);
			return h;
		}
	}

	/// <summary>The bundles of a download group, their hashes and dependencies (blank: no bundles).</summary>
	public sealed class AssetBundleManifest : Object
	{
		readonly Dictionary<string, KeyValuePair<Hash128, string[]>> m_bundles = new Dictionary<string, KeyValuePair<Hash128, string[]>>();

		internal static AssetBundleManifest FromBytes(byte[] bytes, string name)
		{
			var manifest = new AssetBundleManifest { name = name };
			JsonObject list = null;
			try { list = JsonNode.Parse(bytes) as JsonObject; } catch (Exception) { }
			if (list == null) return manifest;
			foreach (var bundle in list)
			{
				var deps = bundle.Value?["dependencies"] as JsonArray;
				manifest.m_bundles[bundle.Key] = new KeyValuePair<Hash128, string[]>(Hash128.Parse((string)bundle.Value?["hash"]),
					deps == null ? new string[0] : deps.Select(d => (string)d).ToArray());
			}
			return manifest;
		}

		public string[] GetAllAssetBundles() { return m_bundles.Keys.ToArray(); }
		/// <summary>The bundles whose name carries a variant ("name.variant").</summary>
		public string[] GetAllAssetBundlesWithVariant() { return m_bundles.Keys.Where(n => n.Contains('.')).ToArray(); }
		public string[] GetAllDependencies(string assetBundleName)
		{
			KeyValuePair<Hash128, string[]> b;
			return assetBundleName != null && m_bundles.TryGetValue(assetBundleName, out b) ? (string[])b.Value.Clone() : new string[0];
		}
		public Hash128 GetAssetBundleHash(string assetBundleName)
		{
			KeyValuePair<Hash128, string[]> b;
			return assetBundleName != null && m_bundles.TryGetValue(assetBundleName, out b) ? b.Key : new Hash128();
		}
	}
}
