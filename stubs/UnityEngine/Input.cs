// Stand-in for the Unity engine: Input (taps come in through the UI's event path; the first button goes down
// and up for the frame of each tap, StandIn.PointerTap),
// Touch, KeyCode, Screen, SleepTimeout, Camera (projection math), and Physics with Ray, RaycastHit,
// LayerMask and colliders (no physics is simulated; a ray hits no collider).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public float deltaTime { get; set; }
		public int tapCount { get; set; }
		public TouchPhase phase { get; set; }
	}

	public enum KeyCode { None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Mouse0 = 323, Mouse1 = 324, Mouse2 = 325 }

	public static class Input
	{
		/// <summary>
		/// Always the origin in this stub, since no pointer is tracked; Unity reports the current
		/// mouse position in screen pixels.
		/// </summary>
		public static Vector3 mousePosition { get { return Vector3.zero; } }
		/// <summary>
		/// No input device is read here: touches is always empty, touchCount is zero, and GetKey
		/// and GetKeyDown are always false.
		/// </summary>
		public static Touch[] touches { get { return new Touch[0]; } }
		public static int touchCount { get { return 0; } }
		public static bool GetKey(KeyCode key) { return false; }
		public static bool GetKeyDown(KeyCode key) { return false; }
		/// <summary>
		/// Stays false even on the tap frame, where GetMouseButtonDown and GetMouseButtonUp are
		/// true; in Unity, GetMouseButton is true on the frame a button goes down.
		/// </summary>
		public static bool GetMouseButton(int button) { return false; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && Time.frameCount == StandIn.TapFrame; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && Time.frameCount == StandIn.TapFrame; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;
		public static int sleepTimeout = SleepTimeout.SystemSetting;
		public static void SetResolution(int w, int h, bool full) { width = w; height = h; }
	}

	/// <summary>A camera: no picture, but its projection maps world and screen points both ways.</summary>
	public class Camera : Behaviour
	{
		public bool orthographic;
		public float orthographicSize = 5f;
		public float fieldOfView = 60f;
		public float nearClipPlane = 0.3f;
		public float farClipPlane = 1000f;
		public float depth;
		public int cullingMask = -1;
		public Rect rect = new Rect(0, 0, 1, 1);

		public int pixelWidth { get { return (int)(Screen.width * rect.width); } }
		public int pixelHeight { get { return (int)(Screen.height * rect.height); } }
		public Rect pixelRect { get { return new Rect(Screen.width * rect.x, Screen.height * rect.y, pixelWidth, pixelHeight); } }
		public float aspect { get { return pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f; } }

		/// <summary>The first enabled camera tagged MainCamera in the scene.</summary>
		public static Camera main
		{
			get
			{
				foreach (var o in StandIn.AllLiveObjects(typeof(Camera))) { var c = (Camera)o; if (c.enabled && c.CompareTag("MainCamera")) return c; }
				return null;
			}
		}

		// view space: camera-local, looking down +z
		Vector2 HalfSizeAt(float z)
		{
			float h = orthographic ? orthographicSize : z * (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			return new Vector2(h * aspect, h);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			var v = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			var half = HalfSizeAt(v.z);
			var pr = pixelRect;
			float nx = half.x != 0 ? v.x / half.x : 0f, ny = half.y != 0 ? v.y / half.y : 0f;
			return new Vector3(pr.x + (nx + 1f) * 0.5f * pr.width, pr.y + (ny + 1f) * 0.5f * pr.height, v.z);
		}
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			var pr = pixelRect;
			var half = HalfSizeAt(position.z);
			float nx = pr.width > 0 ? (position.x - pr.x) / pr.width * 2f - 1f : 0f, ny = pr.height > 0 ? (position.y - pr.y) / pr.height * 2f - 1f : 0f;
			return transform.position + transform.rotation * new Vector3(nx * half.x, ny * half.y, position.z);
		}
		public Ray ScreenPointToRay(Vector3 position)
		{
			var near = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			var far = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane + 1f));
			return new Ray(near, far - near);
		}
	}

	public struct Ray
	{
		Vector3 m_direction;
		public Vector3 origin;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; m_direction = direction.normalized; }
		public Vector3 direction { get { return m_direction; } set { m_direction = value.normalized; } }
		public Vector3 GetPoint(float distance) { return origin + m_direction * distance; }
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public Vector3 point { get; internal set; }
		public Vector3 normal { get; internal set; }
		public float distance { get; internal set; }
		public Transform transform { get { return collider != null ? collider.transform : null; } }
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
	}

	public class Collider2D : Behaviour { }

	public class BoxCollider : Collider
	{
		public Vector3 center = Vector3.zero;
		public Vector3 size = Vector3.one;
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = -5;
		/// <summary>No colliders are simulated, so a ray hits nothing.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { hitInfo = new RaycastHit(); return false; }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = new RaycastHit(); return false; }
	}

	public struct LayerMask
	{
		static readonly string[] s_names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
		public int value;
		public static implicit operator int(LayerMask m) { return m.value; }
		public static implicit operator LayerMask(int v) { return new LayerMask { value = v }; }
		/// <summary>The built-in layers 0..5; any other name is unknown (-1).</summary>
		public static int NameToLayer(string layerName) { return layerName == "" ? -1 : Array.IndexOf(s_names, layerName); }
	}
}
