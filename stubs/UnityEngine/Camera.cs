// Stand-in for the game engine (UnityEngine): Camera with orthographic and perspective screen/world mapping. Nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Camera : Behaviour
	{
		float m_Aspect = -1f;

		public bool orthographic;
		public float orthographicSize = 5f;
		public float fieldOfView = 60f;
		public float nearClipPlane = 0.3f;
		public float depth;
		public int cullingMask = -1;
		public Color backgroundColor = new Color(0.19f, 0.3f, 0.47f, 0f);
		// Normalized viewport rectangle.
		public Rect rect = new Rect(0f, 0f, 1f, 1f);
		public RenderTexture targetTexture;

		public static Camera main
		{
			get
			{
				foreach (Camera c in allCameras)
					if (c.gameObject.tag == "MainCamera")
						return c;
				return null;
			}
		}

		public static Camera mainCamera { get { return main; } }

		// Active and enabled cameras, by depth.
		public static Camera[] allCameras
		{
			get
			{
				List<Camera> list = new List<Camera>();
				foreach (Object o in FindObjectsOfType(typeof(Camera)))
					if (((Camera)o).enabled)
						list.Add((Camera)o);
				list.Sort((a, b) => a.depth.CompareTo(b.depth));
				return list.ToArray();
			}
		}

		public float pixelWidth { get { return Screen.width * rect.width; } }
		public float pixelHeight { get { return Screen.height * rect.height; } }

		public float aspect
		{
			get { return m_Aspect > 0f ? m_Aspect : (pixelHeight > 0f ? pixelWidth / pixelHeight : 1f); }
			set { m_Aspect = value; }
		}

		public float GetScreenWidth() { return Screen.width; }

		/// <summary>
		/// Does nothing here, unlike Unity, where Render draws the camera's view at once.
		/// </summary>
		public void Render() { }

		// The half extents of the view at distance z.
		void HalfSize(float z, out float hw, out float hh)
		{
			hh = orthographic ? orthographicSize : z * (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			hw = hh * aspect;
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float nx = (position.x - rect.x * Screen.width) / pixelWidth * 2f - 1f;
			float ny = (position.y - rect.y * Screen.height) / pixelHeight * 2f - 1f;
			float hw, hh;
			HalfSize(position.z, out hw, out hh);
			Vector3 local = new Vector3(nx * hw, ny * hh, position.z);
			return transform.position + transform.rotation * local;
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float hw, hh;
			HalfSize(local.z, out hw, out hh);
			float nx = hw != 0f ? local.x / hw : 0f;
			float ny = hh != 0f ? local.y / hh : 0f;
			return new Vector3(rect.x * Screen.width + (nx + 1f) * 0.5f * pixelWidth, rect.y * Screen.height + (ny + 1f) * 0.5f * pixelHeight, local.z);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 near = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			if (orthographic)
				return new Ray(near, transform.forward);
			return new Ray(near, near - transform.position);
		}
	}
}
