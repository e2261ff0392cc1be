// Stands in for a few Unity engine types (UnityEngine.Texture, Material, Shader, Font, Collider, BoxCollider,
// Collider2D) that NGUI's members name but the engine stand-in does not hold yet.
// TEMP until engine stand-in lands: the lead deletes this file at merge.
namespace UnityEngine
{
	// TEMP until engine stand-in lands
	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	// TEMP until engine stand-in lands
	public class Shader : Object
	{
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	// TEMP until engine stand-in lands
	public class Material : Object
	{
		public Shader shader;
		public Texture mainTexture;
		public Material(Shader shader) { this.shader = shader; }
	}

	// TEMP until engine stand-in lands
	public class Font : Object { }

	// TEMP until engine stand-in lands
	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
	}

	// TEMP until engine stand-in lands
	public class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;
		public Vector3 center = Vector3.zero;
	}

	// TEMP until engine stand-in lands
	public class Collider2D : Behaviour { }
}
