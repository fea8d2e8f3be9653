using System.Collections.Generic;
using UnityEngine;

namespace DorlaTec.DataProcess
{
	/// <summary>
	/// Polygon rings flattened for triangulation: Dim coordinates a vertex in Vertices, and Holes the
	/// vertex index where each hole ring starts (the outer ring comes first).
	/// </summary>
	public class Data
	{
		public List<float> Vertices;
		public List<int> Holes;
		public int Dim;
	}

	/// <summary>
	/// Triangulates a polygon (outer ring and holes) by ear clipping. Holes are joined to the outer
	/// ring by a bridge first, so one ring is clipped. Triangles come out clockwise on the ground
	/// plane (x right, z up), the side the map camera looks at.
	/// </summary>
	public static class EarcutLibrary
	{
		/// <summary>
		/// Rings of ground points to x,z pairs; the first ring is the outer one, the rest are holes.
		/// </summary>
		public static Data Flatten(List<List<Vector3>> rings)
		{
			Data data = new Data();
			data.Vertices = new List<float>();
			data.Holes = new List<int>();
			data.Dim = 2;
			for (int r = 0; r < rings.Count; r++)
			{
				if (r > 0)
					data.Holes.Add(data.Vertices.Count / data.Dim);
				foreach (Vector3 p in rings[r])
				{
					data.Vertices.Add(p.x);
					data.Vertices.Add(p.z);
				}
			}
			return data;
		}

		/// <summary>
		/// Vertex indices, three a triangle. A ring that cannot be cut any further (self-crossing)
		/// leaves the rest of it untriangulated.
		/// </summary>
		public static List<int> Earcut(List<float> vertices, List<int> holes, int dim)
		{
			List<int> triangles = new List<int>();
			int count = vertices.Count / dim;
			int outerEnd = holes.Count > 0 ? holes[0] : count;
			List<int> ring = Ring(vertices, dim, 0, outerEnd, true);
			for (int h = 0; h < holes.Count; h++)
			{
				int end = h + 1 < holes.Count ? holes[h + 1] : count;
				ring = Bridge(vertices, dim, ring, Ring(vertices, dim, holes[h], end, false));
			}
			ClipEars(vertices, dim, ring, triangles);
			return triangles;
		}

		// Indices start..end-1, turned counter-clockwise (or clockwise for a hole).
		static List<int> Ring(List<float> v, int dim, int start, int end, bool counterClockwise)
		{
			List<int> ring = new List<int>();
			for (int i = start; i < end; i++)
				ring.Add(i);
			double area = 0;
			for (int i = 0; i < ring.Count; i++)
			{
				int a = ring[i];
				int b = ring[(i + 1) % ring.Count];
				area += (double)X(v, dim, a) * Y(v, dim, b) - (double)X(v, dim, b) * Y(v, dim, a);
			}
			if ((area > 0) != counterClockwise)
				ring.Reverse();
			return ring;
		}

		// Joins a hole to the ring at the nearest ring vertex that the hole's vertex sees.
		static List<int> Bridge(List<float> v, int dim, List<int> ring, List<int> hole)
		{
			if (hole.Count < 3)
				return ring;
			int hi = 0;
			for (int i = 1; i < hole.Count; i++)
			{
				if (X(v, dim, hole[i]) > X(v, dim, hole[hi]))
					hi = i;
			}
			int h = hole[hi];
			int best = -1;
			double bestDistance = double.MaxValue;
			for (int i = 0; i < ring.Count; i++)
			{
				double dx = X(v, dim, ring[i]) - X(v, dim, h);
				double dy = Y(v, dim, ring[i]) - Y(v, dim, h);
				double distance = dx * dx + dy * dy;
				if (distance < bestDistance && Visible(v, dim, h, ring[i], ring) && Visible(v, dim, h, ring[i], hole))
				{
					best = i;
					bestDistance = distance;
				}
			}
			if (best < 0)
				return ring;
			List<int> joined = new List<int>();
			joined.AddRange(ring.GetRange(0, best + 1));
			for (int i = 0; i <= hole.Count; i++)
				joined.Add(hole[(hi + i) % hole.Count]);
			joined.AddRange(ring.GetRange(best, ring.Count - best));
			return joined;
		}

		// True when the segment a-b crosses no edge of the ring (edges that touch a or b aside).
		static bool Visible(List<float> v, int dim, int a, int b, List<int> ring)
		{
			for (int i = 0; i < ring.Count; i++)
			{
				int p = ring[i];
				int q = ring[(i + 1) % ring.Count];
				if (p == a || p == b || q == a || q == b)
					continue;
				if (Cross(v, dim, a, b, p) * Cross(v, dim, a, b, q) < 0 && Cross(v, dim, p, q, a) * Cross(v, dim, p, q, b) < 0)
					return false;
			}
			return true;
		}

		static void ClipEars(List<float> v, int dim, List<int> ring, List<int> triangles)
		{
			int i = 0;
			int stalled = 0;
			while (ring.Count > 2 && stalled < ring.Count)
			{
				int n = ring.Count;
				int a = ring[(i + n - 1) % n];
				int b = ring[i % n];
				int c = ring[(i + 1) % n];
				double turn = Cross(v, dim, a, b, c);
				if (turn == 0)
				{
					// b adds no area: dropped without a triangle.
					ring.RemoveAt(i % n);
					stalled = 0;
				}
				else if (turn > 0 && IsEar(v, dim, ring, a, b, c))
				{
					triangles.Add(a);
					triangles.Add(c);
					triangles.Add(b);
					ring.RemoveAt(i % n);
					stalled = 0;
				}
				else
				{
					i++;
					stalled++;
				}
				if (ring.Count > 0)
					i %= ring.Count;
			}
		}

		// No other ring vertex lies in the triangle a-b-c (counter-clockwise).
		static bool IsEar(List<float> v, int dim, List<int> ring, int a, int b, int c)
		{
			for (int k = 0; k < ring.Count; k++)
			{
				int p = ring[k];
				if (Same(v, dim, p, a) || Same(v, dim, p, b) || Same(v, dim, p, c))
					continue;
				if (Cross(v, dim, a, b, p) >= 0 && Cross(v, dim, b, c, p) >= 0 && Cross(v, dim, c, a, p) >= 0)
					return false;
			}
			return true;
		}

		static bool Same(List<float> v, int dim, int p, int q)
		{
			return X(v, dim, p) == X(v, dim, q) && Y(v, dim, p) == Y(v, dim, q);
		}

		// > 0 when a, b, c turn counter-clockwise.
		static double Cross(List<float> v, int dim, int a, int b, int c)
		{
			return ((double)X(v, dim, b) - X(v, dim, a)) * ((double)Y(v, dim, c) - Y(v, dim, a))
				- ((double)Y(v, dim, b) - Y(v, dim, a)) * ((double)X(v, dim, c) - X(v, dim, a));
		}

		static float X(List<float> v, int dim, int i)
		{
			return v[i * dim];
		}

		static float Y(List<float> v, int dim, int i)
		{
			return v[i * dim + 1];
		}
	}
}
