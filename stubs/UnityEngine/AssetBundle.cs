// Stand-in for the Unity engine: AssetBundle, its load requests and AssetBundleManifest. The bundle format is
// not read: a bundle keeps the bytes it was made from; a TextAsset asked of it holds those bytes as they are,
// anything else is a blank placeholder (see Placeholder), and its manifest lists no bundles.
using System;
using System.IO;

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
			if (type == typeof(TextAsset)) return new TextAsset(m_bytes) { name = name };
			if (type == typeof(AssetBundleManifest)) return new AssetBundleManifest { name = name };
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
		public string[] GetAllAssetNames() { return new string[0]; }
		public bool Contains(string name) { return false; }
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

	/// <summary>A blank manifest: no bundles, no dependencies.</summary>
	public sealed class AssetBundleManifest : Object
	{
		public string[] GetAllAssetBundles() { return new string[0]; }
		public string[] GetAllAssetBundlesWithVariant() { return new string[0]; }
		public string[] GetAllDependencies(string assetBundleName) { return new string[0]; }
		public Hash128 GetAssetBundleHash(string assetBundleName) { return new Hash128(); }
	}
}
