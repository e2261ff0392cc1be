// Stand-in for the Unity engine: textures, sprites, fonts, materials, shaders, meshes, renderers, particle
// systems, gradients, fog settings and lens flares. Plain: they keep the values set on them; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12, RGBA4444 = 13, BGRA32 = 14, ETC_RGB4 = 34, ETC2_RGBA8 = 47 }
	public enum FilterMode { Point, Bilinear, Trilinear }
	public enum TextureWrapMode { Repeat, Clamp }

	public class Texture : Object
	{
		internal int m_width, m_height;
		public virtual int width { get { return m_width; } set { m_width = value; } }
		public virtual int height { get { return m_height; } set { m_height = value; } }
		public FilterMode filterMode = FilterMode.Bilinear;
		public TextureWrapMode wrapMode;
		public int anisoLevel = 1;
	}

	public class Texture2D : Texture
	{
		Color[] m_pixels;
		public TextureFormat format { get; private set; }
		public bool mipmap { get; private set; }
		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			m_width = width; m_height = height; this.format = format; this.mipmap = mipmap;
			m_pixels = new Color[Math.Max(0, width * height)];
		}
		public void SetPixel(int x, int y, Color color) { if (x >= 0 && y >= 0 && x < m_width && y < m_height) m_pixels[y * m_width + x] = color; }
		public Color GetPixel(int x, int y) { return x >= 0 && y >= 0 && x < m_width && y < m_height ? m_pixels[y * m_width + x] : Color.clear; }
		public void SetPixels(Color[] colors) { if (colors != null && colors.Length == m_pixels.Length) Array.Copy(colors, m_pixels, colors.Length); }
		public Color[] GetPixels() { return (Color[])m_pixels.Clone(); }
		public void Apply() { }
		public void Apply(bool updateMipmaps) { }
		public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
		public bool LoadImage(byte[] data) { return data != null && data.Length > 0; }
		public byte[] EncodeToPNG() { return new byte[0]; }
		public bool Resize(int width, int height) { m_width = width; m_height = height; m_pixels = new Color[width * height]; return true; }

		/// <summary>Lays the textures out in rows (shelf packing) and returns each one's rect in 0..1 of the result.</summary>
		public Rect[] PackTextures(Texture2D[] textures, int padding) { return PackTextures(textures, padding, 2048); }
		public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize)
		{
			var pos = new Vector2[textures.Length];
			int x = 0, y = 0, rowH = 0, w = 0;
			for (int i = 0; i < textures.Length; i++)
			{
				int tw = textures[i].width, th = textures[i].height;
				if (x > 0 && x + tw > maximumAtlasSize) { x = 0; y += rowH + padding; rowH = 0; }
				pos[i] = new Vector2(x, y);
				x += tw + padding; rowH = Math.Max(rowH, th); w = Math.Max(w, x - padding);
			}
			int h = y + rowH;
			Resize(Math.Max(1, Mathf.NextPowerOfTwo(w)), Math.Max(1, Mathf.NextPowerOfTwo(h)));
			var rects = new Rect[textures.Length];
			for (int i = 0; i < textures.Length; i++)
				rects[i] = new Rect(pos[i].x / m_width, pos[i].y / m_height, (float)textures[i].width / m_width, (float)textures[i].height / m_height);
			return rects;
		}
		public static Texture2D whiteTexture { get { var t = new Texture2D(4, 4); t.SetPixels(Fill(16, Color.white)); return t; } }
		public static Texture2D blackTexture { get { var t = new Texture2D(4, 4); t.SetPixels(Fill(16, Color.black)); return t; } }
		static Color[] Fill(int n, Color c) { var a = new Color[n]; for (int i = 0; i < n; i++) a[i] = c; return a; }
	}

	public sealed class RenderTexture : Texture
	{
		public RenderTexture(int width, int height, int depth) { m_width = width; m_height = height; }
	}

	public sealed class Sprite : Object
	{
		public Texture2D texture { get; private set; }
		public Rect rect { get; private set; }
		public Vector2 pivot { get; private set; }
		public Sprite() { texture = new Texture2D(1, 1); rect = new Rect(0, 0, 1, 1); }
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { texture = texture, rect = rect, pivot = pivot }; }
	}

	public class Font : Object
	{
		public Font() { }
		public Font(string name) { this.name = name; }
		public Material material;
		public bool dynamic { get { return true; } }
	}

	public class Shader : Object
	{
		public static Shader Find(string name) { return new Shader { name = name }; }
		public bool isSupported { get { return true; } }
	}

	public class Material : Object
	{
		readonly Dictionary<string, object> m_props = new Dictionary<string, object>();
		public Shader shader;
		public Texture mainTexture;
		public Vector2 mainTextureOffset;
		public Vector2 mainTextureScale = Vector2.one;
		public Color color = Color.white;
		public int renderQueue = 2000;
		public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }
		public Material(Material source) { shader = source.shader; mainTexture = source.mainTexture; mainTextureOffset = source.mainTextureOffset; mainTextureScale = source.mainTextureScale; color = source.color; renderQueue = source.renderQueue; foreach (var kv in source.m_props) m_props[kv.Key] = kv.Value; name = source.name; }
		internal Material() : this((Shader)null) { }
		public void SetColor(string prop, Color c) { if (prop == "_Color") color = c; else m_props[prop] = c; }
		public Color GetColor(string prop) { return prop == "_Color" ? color : m_props.TryGetValue(prop, out var v) && v is Color c ? c : Color.clear; }
		public void SetFloat(string prop, float f) { m_props[prop] = f; }
		public float GetFloat(string prop) { return m_props.TryGetValue(prop, out var v) && v is float f ? f : 0f; }
		public void SetInt(string prop, int i) { m_props[prop] = (float)i; }
		public void SetTexture(string prop, Texture t) { if (prop == "_MainTex") mainTexture = t; else m_props[prop] = t; }
		public Texture GetTexture(string prop) { return prop == "_MainTex" ? mainTexture : m_props.TryGetValue(prop, out var v) ? v as Texture : null; }
		public void SetVector(string prop, Vector4 v) { m_props[prop] = v; }
		public bool HasProperty(string prop) { return prop == "_Color" || prop == "_MainTex" || m_props.ContainsKey(prop); }
	}

	public enum MeshTopology { Triangles = 0, Quads = 2, Lines = 3, LineStrip = 4, Points = 5 }

	[Serializable]
	public struct BoneWeight
	{
		public int boneIndex0, boneIndex1, boneIndex2, boneIndex3;
		public float weight0, weight1, weight2, weight3;
	}

	/// <summary>An axis-aligned box: centre and extents.</summary>
	[Serializable]
	public struct Bounds
	{
		public Vector3 center, extents;
		public Bounds(Vector3 center, Vector3 size) { this.center = center; extents = size * 0.5f; }
		public Vector3 size { get { return extents * 2f; } set { extents = value * 0.5f; } }
		public Vector3 min { get { return center - extents; } }
		public Vector3 max { get { return center + extents; } }
		public void Encapsulate(Vector3 p) { var mn = Vector3.Min(min, p); var mx = Vector3.Max(max, p); center = (mn + mx) * 0.5f; extents = (mx - mn) * 0.5f; }
		public bool Contains(Vector3 p) { var a = min; var b = max; return p.x >= a.x && p.y >= a.y && p.z >= a.z && p.x <= b.x && p.y <= b.y && p.z <= b.z; }
	}

	public sealed class Mesh : Object
	{
		readonly List<int[]> m_indices = new List<int[]> { new int[0] };
		readonly List<MeshTopology> m_topology = new List<MeshTopology> { MeshTopology.Triangles };
		public Vector3[] vertices = new Vector3[0];
		public Vector3[] normals = new Vector3[0];
		public Vector4[] tangents = new Vector4[0];
		public Vector2[] uv = new Vector2[0];
		public Vector2[] uv2 = new Vector2[0];
		public Color[] colors = new Color[0];
		public Color32[] colors32 = new Color32[0];
		public BoneWeight[] boneWeights = new BoneWeight[0];
		public Matrix4x4[] bindposes = new Matrix4x4[0];
		public Bounds bounds;
		public int vertexCount { get { return vertices.Length; } }
		public int subMeshCount
		{
			get { return m_indices.Count; }
			set { while (m_indices.Count < value) { m_indices.Add(new int[0]); m_topology.Add(MeshTopology.Triangles); } if (value >= 1 && m_indices.Count > value) { m_indices.RemoveRange(value, m_indices.Count - value); m_topology.RemoveRange(value, m_topology.Count - value); } }
		}
		/// <summary>All submeshes' triangles; setting them makes one submesh.</summary>
		public int[] triangles
		{
			get { var l = new List<int>(); for (int i = 0; i < m_indices.Count; i++) if (m_topology[i] == MeshTopology.Triangles) l.AddRange(m_indices[i]); return l.ToArray(); }
			set { subMeshCount = 1; m_indices[0] = value ?? new int[0]; m_topology[0] = MeshTopology.Triangles; }
		}
		public int[] GetIndices(int submesh) { return (int[])m_indices[submesh].Clone(); }
		public MeshTopology GetTopology(int submesh) { return m_topology[submesh]; }
		public int[] GetTriangles(int submesh) { return m_topology[submesh] == MeshTopology.Triangles ? GetIndices(submesh) : new int[0]; }
		public void SetIndices(int[] indices, MeshTopology topology, int submesh) { subMeshCount = Math.Max(subMeshCount, submesh + 1); m_indices[submesh] = (int[])indices.Clone(); m_topology[submesh] = topology; }
		public void SetTriangles(int[] tris, int submesh) { SetIndices(tris, MeshTopology.Triangles, submesh); }
		public void RecalculateBounds()
		{
			if (vertices.Length == 0) { bounds = new Bounds(); return; }
			var b = new Bounds(vertices[0], Vector3.zero);
			foreach (var v in vertices) b.Encapsulate(v);
			bounds = b;
		}
		public void RecalculateNormals() { }
		public void Clear() { vertices = new Vector3[0]; normals = new Vector3[0]; uv = new Vector2[0]; triangles = new int[0]; }
	}

	public class MeshFilter : Component
	{
		Mesh m_mesh;
		public Mesh sharedMesh;
		public Mesh mesh { get { if (m_mesh == null) m_mesh = sharedMesh != null ? sharedMesh : new Mesh(); return m_mesh; } set { m_mesh = value; sharedMesh = value; } }
	}

	public class Renderer : Component
	{
		Material m_material;
		public bool enabled = true;
		public Material[] sharedMaterials = new Material[0];
		public int sortingOrder;
		public string sortingLayerName = "Default";
		public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
		public Material sharedMaterial { get { return sharedMaterials.Length > 0 ? sharedMaterials[0] : null; } set { sharedMaterials = new[] { value }; } }
		/// <summary>This renderer's own copy of its material, made on first use.</summary>
		public Material material
		{
			get { if (m_material == null) m_material = sharedMaterial != null ? new Material(sharedMaterial) : new Material((Shader)null); return m_material; }
			set { m_material = value; sharedMaterial = value; }
		}
		public Material[] materials { get { return new[] { material }; } set { sharedMaterials = value; m_material = value != null && value.Length > 0 ? value[0] : null; } }
		public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
	}

	public class MeshRenderer : Renderer { }

	public class SkinnedMeshRenderer : Renderer
	{
		public Transform[] bones = new Transform[0];
		public Mesh sharedMesh;
		public Transform rootBone;
	}

	public class ParticleSystemRenderer : Renderer
	{
		public Mesh mesh;
	}

	public class ParticleSystem : Component
	{
		public struct Particle
		{
			public Vector3 position, velocity;
			public float lifetime, startLifetime, size, rotation;
			public Color32 color;
		}

		bool m_playing, m_paused;
		float m_time;
		public float duration = 5f;
		public bool loop = true;
		public bool playOnAwake = true;
		public float startDelay;
		public float startLifetime = 5f;
		public float startSpeed = 5f;
		public float startSize = 1f;
		public float startRotation;
		public Color startColor = Color.white;
		public float gravityModifier;
		public float playbackSpeed = 1f;
		public float emissionRate = 10f;
		public int maxParticles = 1000;
		public bool isPlaying { get { return m_playing && !m_paused; } }
		public bool isPaused { get { return m_paused; } }
		public bool isStopped { get { return !m_playing; } }
		public bool IsAlive() { return m_playing; }
		public bool IsAlive(bool withChildren) { return m_playing; }
		public int particleCount { get { return 0; } }
		public float time { get { return m_time; } set { m_time = value; } }
		public void Play() { Play(true); }
		public void Play(bool withChildren) { m_playing = true; m_paused = false; m_time = 0f; if (withChildren) foreach (var p in Children()) p.Play(false); }
		public void Stop() { Stop(true); }
		public void Stop(bool withChildren) { m_playing = false; m_paused = false; if (withChildren) foreach (var p in Children()) p.Stop(false); }
		public void Pause() { Pause(true); }
		public void Pause(bool withChildren) { m_paused = true; if (withChildren) foreach (var p in Children()) p.Pause(false); }
		public void Clear() { Clear(true); }
		public void Clear(bool withChildren) { }
		public void Simulate(float t) { m_time = t; }
		public void Emit(int count) { }
		/// <summary>No particle is alive: nothing is simulated.</summary>
		public int GetParticles(Particle[] particles) { return 0; }
		public void SetParticles(Particle[] particles, int size) { }
		IEnumerable<ParticleSystem> Children()
		{
			foreach (var p in GetComponentsInChildren<ParticleSystem>(true)) if (p != this) yield return p;
		}
	}

	public enum GradientMode { Blend, Fixed }

	[Serializable]
	public struct GradientColorKey
	{
		public Color color; public float time;
		public GradientColorKey(Color col, float time) { color = col; this.time = time; }
	}

	[Serializable]
	public struct GradientAlphaKey
	{
		public float alpha; public float time;
		public GradientAlphaKey(float alpha, float time) { this.alpha = alpha; this.time = time; }
	}

	/// <summary>Colour and alpha keys blended linearly by time.</summary>
	[Serializable]
	public class Gradient
	{
		public GradientColorKey[] colorKeys = { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
		public GradientAlphaKey[] alphaKeys = { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f) };
		public GradientMode mode;
		public void SetKeys(GradientColorKey[] colorKeys, GradientAlphaKey[] alphaKeys) { this.colorKeys = colorKeys; this.alphaKeys = alphaKeys; }
		public Color Evaluate(float time)
		{
			var c = Color.white;
			if (colorKeys != null && colorKeys.Length > 0)
			{
				Curve(colorKeys.Length, i => colorKeys[i].time, time, out int a, out int b, out float t);
				c = Color.Lerp(colorKeys[a].color, colorKeys[b].color, mode == GradientMode.Fixed ? (t > 0f ? 1f : 0f) : t);
			}
			if (alphaKeys != null && alphaKeys.Length > 0)
			{
				Curve(alphaKeys.Length, i => alphaKeys[i].time, time, out int a, out int b, out float t);
				c.a = Mathf.Lerp(alphaKeys[a].alpha, alphaKeys[b].alpha, mode == GradientMode.Fixed ? (t > 0f ? 1f : 0f) : t);
			}
			return c;
		}
		/// <summary>The keys a and b around time and the fraction t between them.</summary>
		static void Curve(int n, Func<int, float> timeOf, float time, out int a, out int b, out float t)
		{
			a = 0; b = 0; t = 0f;
			if (time <= timeOf(0)) return;
			for (int i = 0; i < n - 1; i++)
			{
				float t0 = timeOf(i), t1 = timeOf(i + 1);
				if (time <= t1) { a = i; b = i + 1; t = t1 > t0 ? (time - t0) / (t1 - t0) : 1f; return; }
			}
			a = b = n - 1;
		}
	}

	public static class ColorUtility
	{
		/// <summary>Reads #RGB, #RGBA, #RRGGBB, #RRGGBBAA or a colour name.</summary>
		public static bool TryParseHtmlString(string htmlString, out Color color)
		{
			color = Color.clear;
			if (string.IsNullOrEmpty(htmlString)) return false;
			if (htmlString[0] != '#')
			{
				switch (htmlString.ToLowerInvariant())
				{
					case "red": color = Color.red; return true;
					case "green": color = Color.green; return true;
					case "blue": color = Color.blue; return true;
					case "white": color = Color.white; return true;
					case "black": color = Color.black; return true;
					case "yellow": color = Color.yellow; return true;
					case "cyan": color = Color.cyan; return true;
					case "magenta": color = Color.magenta; return true;
					case "grey": case "gray": color = Color.gray; return true;
					case "clear": color = Color.clear; return true;
				}
				return false;
			}
			string h = htmlString.Substring(1);
			if (h.Length == 3 || h.Length == 4) { var s = ""; foreach (var ch in h) s += new string(ch, 2); h = s; }
			if (h.Length != 6 && h.Length != 8) return false;
			if (!uint.TryParse(h, System.Globalization.NumberStyles.HexNumber, null, out uint v)) return false;
			if (h.Length == 6) v = (v << 8) | 0xFF;
			color = new Color32((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
			return true;
		}
		public static string ToHtmlStringRGB(Color c) { Color32 k = c; return string.Format("{0:X2}{1:X2}{2:X2}", k.r, k.g, k.b); }
		public static string ToHtmlStringRGBA(Color c) { Color32 k = c; return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", k.r, k.g, k.b, k.a); }
	}

	public enum FogMode { Linear = 1, Exponential = 2, ExponentialSquared = 3 }

	public static class RenderSettings
	{
		public static bool fog;
		public static Color fogColor = Color.gray;
		public static FogMode fogMode = FogMode.ExponentialSquared;
		public static float fogDensity = 0.01f;
		public static float fogStartDistance;
		public static float fogEndDistance = 300f;
		public static Color ambientLight = Color.gray;
	}

	public sealed class Flare : Object { }

	public sealed class LensFlare : Behaviour
	{
		public Flare flare;
		public float brightness = 1f;
		public float fadeSpeed = 3f;
		public Color color = Color.white;
	}
}
