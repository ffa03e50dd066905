// Stand-in for the game engine (UnityEngine): renderers, meshes, materials, textures, lights. Nothing is drawn; state is kept.
using System;

namespace UnityEngine
{
	public class Renderer : Behaviour
	{
		Material m_Material;
		// Local box the bounds come from when there is no mesh (the host may lay it out).
		public Vector3 center = Vector3.zero;
		public Vector3 size = Vector3.one;

		public Material material
		{
			get
			{
				if (m_Material == null)
					m_Material = new Material((Shader)null);
				return m_Material;
			}
			set { m_Material = value; }
		}

		/// <summary>
		/// Returns the same object as material, unlike Unity, where material gives this renderer
		/// its own copy of the shared material.
		/// </summary>
		public Material sharedMaterial
		{
			get { return material; }
			set { m_Material = value; }
		}

		public Bounds bounds
		{
			get
			{
				MeshFilter mf = GetComponent<MeshFilter>();
				if ((object)mf != null && mf.sharedMesh != null && mf.sharedMesh.vertices.Length > 0)
				{
					Bounds mb = mf.sharedMesh.bounds;
					return Physics.WorldBounds(transform, mb.center, mb.size);
				}
				return Physics.WorldBounds(transform, center, size);
			}
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SkinnedMeshRenderer : Renderer
	{
	}

	public sealed class MeshFilter : Component
	{
		Mesh m_Mesh;

		/// <summary>
		/// Returns the shared mesh itself, creating an empty one when there is none, unlike Unity,
		/// which duplicates the shared mesh on first access.
		/// </summary>
		public Mesh mesh
		{
			get
			{
				if (m_Mesh == null)
					m_Mesh = new Mesh();
				return m_Mesh;
			}
			set { m_Mesh = value; }
		}

		public Mesh sharedMesh
		{
			get { return m_Mesh; }
			set { m_Mesh = value; }
		}
	}

	public sealed class Mesh : Object
	{
		Bounds m_Bounds;

		/// <summary>
		/// Plain fields, so assigning vertices or triangles leaves bounds unchanged until
		/// RecalculateBounds is called, unlike Unity, where assigning triangles recalculates the
		/// bounds.
		/// </summary>
		public Vector3[] vertices = new Vector3[0];
		public Vector3[] normals = new Vector3[0];
		public Vector2[] uv = new Vector2[0];
		public int[] triangles = new int[0];
		public Color[] colors = new Color[0];

		public Mesh() { }

		public Bounds bounds
		{
			get { return m_Bounds; }
			set { m_Bounds = value; }
		}

		public void Clear()
		{
			vertices = new Vector3[0];
			normals = new Vector3[0];
			uv = new Vector2[0];
			triangles = new int[0];
			colors = new Color[0];
		}

		public void RecalculateBounds()
		{
			if (vertices.Length == 0)
			{
				m_Bounds = new Bounds(Vector3.zero, Vector3.zero);
				return;
			}
			Bounds b = new Bounds(vertices[0], Vector3.zero);
			foreach (Vector3 v in vertices)
				b.Encapsulate(v);
			m_Bounds = b;
		}

		/// <summary>
		/// Sets every normal to Vector3.back without looking at triangles, unlike Unity, which
		/// computes normals from the faces.
		/// </summary>
		public void RecalculateNormals()
		{
			normals = new Vector3[vertices.Length];
			for (int i = 0; i < normals.Length; i++)
				normals[i] = Vector3.back;
		}
	}

	public sealed class Shader : Object
	{
	}

	public class Material : Object
	{
		public Shader shader;
		public Color color = Color.white;
		public Texture mainTexture;
		public Vector2 mainTextureScale = Vector2.one;

		public Material(Shader shader) { this.shader = shader; }

		internal Material() { }
	}

	public class Texture : Object
	{
		internal int m_Width = 1;
		internal int m_Height = 1;

		public virtual int width { get { return m_Width; } set { m_Width = value; } }
		public virtual int height { get { return m_Height; } set { m_Height = value; } }
	}

	public enum TextureFormat
	{
		RGB24 = 3,
		RGBA32 = 4
	}

	public enum RenderTextureFormat
	{
		Default = 7
	}

	public sealed class Texture2D : Texture
	{
		byte[] m_Data = new byte[0];

		public TextureFormat format = TextureFormat.RGBA32;

		public Texture2D(int width, int height)
		{
			m_Width = width;
			m_Height = height;
		}

		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			m_Width = width;
			m_Height = height;
			this.format = format;
		}

		internal Texture2D() { }

		// Keeps the bytes; reads the size from a PNG header when there is one.
		public bool LoadImage(byte[] data)
		{
			if (data == null)
				return false;
			m_Data = (byte[])data.Clone();
			// Only a PNG header updates the size; other image data such as JPEG is kept with the
			// old size, where Unity would decode it.
			if (data.Length >= 24 && data[1] == (byte)'P' && data[2] == (byte)'N' && data[3] == (byte)'G')
			{
				m_Width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
				m_Height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
			}
			return true;
		}

		// A loaded image encodes as itself; otherwise (e.g. a screenshot, nothing being drawn) a blank
		// black PNG of the texture's size.
		public byte[] EncodeToPNG() { return m_Data.Length > 0 ? (byte[])m_Data.Clone() : BlankPng(m_Width, m_Height); }

		static byte[] BlankPng(int width, int height)
		{
			System.IO.MemoryStream pixels = new System.IO.MemoryStream();
			using (System.IO.Compression.ZLibStream z = new System.IO.Compression.ZLibStream(pixels, System.IO.Compression.CompressionLevel.Fastest, true))
			{
				byte[] row = new byte[1 + width * 3];
				for (int y = 0; y < height; y++)
					z.Write(row, 0, row.Length);
			}
			byte[] header = new byte[13];
			BigEndian(header, 0, width);
			BigEndian(header, 4, height);
			header[8] = 8;
			header[9] = 2;
			System.IO.MemoryStream png = new System.IO.MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
			PngChunk(png, "IHDR", header);
			PngChunk(png, "IDAT", pixels.ToArray());
			PngChunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		static void BigEndian(byte[] b, int at, int v)
		{
			b[at] = (byte)(v >> 24);
			b[at + 1] = (byte)(v >> 16);
			b[at + 2] = (byte)(v >> 8);
			b[at + 3] = (byte)v;
		}

		static void PngChunk(System.IO.Stream s, string type, byte[] data)
		{
			byte[] b = new byte[12 + data.Length];
			BigEndian(b, 0, data.Length);
			for (int i = 0; i < 4; i++)
				b[4 + i] = (byte)type[i];
			Array.Copy(data, 0, b, 8, data.Length);
			uint crc = 0xFFFFFFFF;
			for (int i = 4; i < 8 + data.Length; i++)
			{
				crc ^= b[i];
				for (int k = 0; k < 8; k++)
					crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
			}
			BigEndian(b, 8 + data.Length, (int)~crc);
			s.Write(b, 0, b.Length);
		}

		public void Apply(bool updateMipmaps) { }
		/// <summary>
		/// Copies nothing, so a texture filled this way still encodes as a blank PNG.
		/// </summary>
		public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }
	}

	public sealed class RenderTexture : Texture
	{
		public static RenderTexture active { get; set; }

		public RenderTexture(int width, int height, int depth)
		{
			m_Width = width;
			m_Height = height;
		}

		public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format)
		{
			return new RenderTexture(width, height, depthBuffer);
		}

		public static void ReleaseTemporary(RenderTexture temp) { }
	}

	public sealed class Light : Behaviour
	{
		public Color color = Color.white;
	}

	public sealed class RenderSettings
	{
		public static Color ambientLight = new Color(0.2f, 0.2f, 0.2f, 1f);
	}

	public sealed class Gizmos
	{
		public static void DrawWireCube(Vector3 center, Vector3 size) { }
	}
}
