using UnityEngine;

namespace Host
{
	/// <summary>
	/// Lays clickables out in a grid over the camera's view, one cell each, so every button has its
	/// own screen area and a click at its centre hits it alone.
	/// </summary>
	public class Layout
	{
		readonly Camera cam;
		readonly int columns;
		readonly int rows;
		readonly float cellWidth;
		readonly float cellHeight;
		int next;

		/// <summary>The first reservedRows rows are left free (for things placed by hand).</summary>
		public Layout(Camera cam, int columns, int rows, int reservedRows)
		{
			this.cam = cam;
			this.columns = columns;
			this.rows = rows;
			cellWidth = 2f * cam.orthographicSize * cam.aspect / columns;
			cellHeight = 2f * cam.orthographicSize / rows;
			next = reservedRows * columns;
		}

		public float CellWidth { get { return cellWidth; } }

		/// <summary>The world centre of a cell in the camera's view plane at z = 0.</summary>
		public Vector3 Cell(int column, int row)
		{
			Vector3 c = cam.transform.position;
			return new Vector3(c.x - cellWidth * columns * 0.5f + cellWidth * (column + 0.5f),
				c.y + cellHeight * rows * 0.5f - cellHeight * (row + 0.5f), 0);
		}

		public Vector3 NextCell()
		{
			if (next >= columns * rows)
				throw new System.InvalidOperationException("[Layout] no free cell left");
			Vector3 p = Cell(next % columns, next / columns);
			next++;
			return p;
		}

		/// <summary>
		/// A clickable in the next free cell: a box collider, a BrodcastCollider and an Animation
		/// holding the clips (the first is its default clip).
		/// </summary>
		public BrodcastCollider Button(string name, Transform parent, params AnimationClip[] clips)
		{
			GameObject go = Kit.Obj(name, parent);
			go.transform.position = NextCell();
			BoxCollider box = go.AddComponent<BoxCollider>();
			box.size = new Vector3(cellWidth * 0.8f, cellHeight * 0.8f, 1f);
			Kit.Anim(go, clips);
			return go.AddComponent<BrodcastCollider>();
		}
	}
}
