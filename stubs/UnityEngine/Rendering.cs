// Stand-in for the Unity engine: textures, sprites, fonts, materials, shaders, meshes, renderers, particle
// systems, gradients, fog settings and lens flares. Plain: they keep the values set on them; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12, RGBA4444 = 13, BGRA32 = 14, ETC_RGB4 = 34, ETC2_RGBA8 = 47 }

	public class Texture : Object
	{
		internal int m_width, m_height;
		public virtual int width { get { return m_width; } set { m_width = value; } }
		public virtual int height { get { return m_height; } set { m_height = value; } }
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
		/// <summary>
		/// Does nothing here, where Unity uploads the changed pixels to the GPU.
		/// </summary>
		public void Apply() { }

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
			m_width = Math.Max(1, Mathf.NextPowerOfTwo(w)); m_height = Math.Max(1, Mathf.NextPowerOfTwo(h));
			// Only the layout is made: the atlas pixels stay blank and maximumAtlasSize only
			// bounds a row's width, unlike Unity, which copies each texture in and scales them
			// down to fit that size.
			m_pixels = new Color[m_width * m_height];
			var rects = new Rect[textures.Length];
			for (int i = 0; i < textures.Length; i++)
				rects[i] = new Rect(pos[i].x / m_width, pos[i].y / m_height, (float)textures[i].width / m_width, (float)textures[i].height / m_height);
			return rects;
		}
	}

	public sealed class Sprite : Object
	{
		Sprite() { }
	}

	public class Font : Object
	{
		public Font() { }
		public Font(string name) { this.name = name; }
	}

	public class Shader : Object
	{
		/// <summary>
		/// Always gives a new shader with the name, where Unity returns null for a name it does not
		/// find; isSupported is fixed at true instead of reporting the hardware's support.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
		public bool isSupported { get { return true; } }
	}

	public class Material : Object
	{
		readonly Dictionary<string, object> m_props = new Dictionary<string, object>();
		public Shader shader;
		public Texture mainTexture;
		public Vector2 mainTextureOffset;
		public Color color = Color.white;
		public int renderQueue = 2000;
		public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }
		public Material(Material source) { shader = source.shader; mainTexture = source.mainTexture; mainTextureOffset = source.mainTextureOffset; color = source.color; renderQueue = source.renderQueue; foreach (var kv in source.m_props) m_props[kv.Key] = kv.Value; name = source.name; }
		internal Material() : this((Shader)null) { }
		public void SetColor(string prop, Color c) { if (prop == "_Color") color = c; else m_props[prop] = c; }
		public Color GetColor(string prop) { return prop == "_Color" ? color : m_props.TryGetValue(prop, out var v) && v is Color c ? c : Color.clear; }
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
	}

	public class MeshFilter : Component
	{
		Mesh m_mesh;
		public Mesh mesh { get { if (m_mesh == null) m_mesh = new Mesh(); return m_mesh; } set { m_mesh = value; } }
	}

	public class Renderer : Component
	{
		Material m_material;
		public bool enabled = true;
		public Material sharedMaterial;
		/// <summary>This renderer's own copy of its material, made on first use.</summary>
		public Material material
		{
			get { if (m_material == null) m_material = sharedMaterial != null ? new Material(sharedMaterial) : new Material((Shader)null); return m_material; }
			set { m_material = value; sharedMaterial = value; }
		}
	}

	public class MeshRenderer : Renderer { }

	public class SkinnedMeshRenderer : Renderer
	{
		public Transform[] bones = new Transform[0];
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
		public float duration = 5f;
		public bool loop = true;
		public bool playOnAwake = true;
		public float startDelay;
		public float startLifetime = 5f;
		public float startSpeed = 5f;
		public float startSize = 1f;
		public Color startColor = Color.white;
		public float gravityModifier;
		public float playbackSpeed = 1f;
		public bool isPlaying { get { return m_playing && !m_paused; } }
		public void Play() { Play(true); }
		public void Play(bool withChildren) { m_playing = true; m_paused = false; if (withChildren) foreach (var p in Children()) p.Play(false); }
		public void Stop() { Stop(true); }
		public void Stop(bool withChildren) { m_playing = false; m_paused = false; if (withChildren) foreach (var p in Children()) p.Stop(false); }
		public void Pause() { Pause(true); }
		public void Pause(bool withChildren) { m_paused = true; if (withChildren) foreach (var p in Children()) p.Pause(false); }
		public void Clear() { Clear(true); }
		/// <summary>
		/// Clear removes nothing here, and the particle calls below report no particles and ignore
		/// what is set, where Unity simulates live particles that these read and write.
		/// </summary>
		public void Clear(bool withChildren) { }
		/// <summary>No particle is alive: nothing is simulated.</summary>
		public int particleCount { get { return 0; } }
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
				// Only the names below are known here; Unity accepts more, such as orange, purple
				// and navy.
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
