// Stand-in for the engine's Mesh and MeshFilter: the mesh keeps its vertex data for real (the map part builds meshes); nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        Vector3[] m_Vertices = new Vector3[0];
        Vector3[] m_Normals = new Vector3[0];
        Color32[] m_Colors = new Color32[0];
        readonly Dictionary<int, Vector2[]> m_UVs = new Dictionary<int, Vector2[]>();
        readonly List<int[]> m_SubMeshes = new List<int[]> { new int[0] };

        public Vector3[] vertices { get { return (Vector3[])m_Vertices.Clone(); } set { m_Vertices = (Vector3[])value.Clone(); } }
        public Color32[] colors32 { get { return (Color32[])m_Colors.Clone(); } set { m_Colors = (Color32[])value.Clone(); } }
        public Vector2[] uv { get { return GetUV(0); } set { m_UVs[0] = (Vector2[])value.Clone(); } }
        public Vector2[] uv2 { get { return GetUV(1); } set { m_UVs[1] = (Vector2[])value.Clone(); } }

        // all submeshes' indices one after another
        public int[] triangles
        {
            get
            {
                List<int> all = new List<int>();
                foreach (int[] s in m_SubMeshes) all.AddRange(s);
                return all.ToArray();
            }
            set
            {
                // The indices are stored without the engine's check that each one names an
                // existing vertex, so a bad index shows up only later, where RecalculateNormals
                // skips that triangle.
                m_SubMeshes.Clear();
                m_SubMeshes.Add((int[])value.Clone());
            }
        }

        public int subMeshCount
        {
            get { return m_SubMeshes.Count; }
            set
            {
                while (m_SubMeshes.Count < value) m_SubMeshes.Add(new int[0]);
                if (value >= 1 && m_SubMeshes.Count > value) m_SubMeshes.RemoveRange(value, m_SubMeshes.Count - value);
            }
        }

        Vector2[] GetUV(int channel)
        {
            Vector2[] a;
            return m_UVs.TryGetValue(channel, out a) ? (Vector2[])a.Clone() : new Vector2[0];
        }

        public void Clear()
        {
            m_Vertices = new Vector3[0];
            m_Normals = new Vector3[0];
            m_Colors = new Color32[0];
            m_UVs.Clear();
            m_SubMeshes.Clear();
            m_SubMeshes.Add(new int[0]);
        }

        public void GetVertices(List<Vector3> vertices) { vertices.Clear(); vertices.AddRange(m_Vertices); }
        public void SetVertices(List<Vector3> inVertices) { m_Vertices = inVertices.ToArray(); }
        public void GetNormals(List<Vector3> normals) { normals.Clear(); normals.AddRange(m_Normals); }
        public void SetNormals(List<Vector3> inNormals) { m_Normals = inNormals.ToArray(); }
        public void GetUVs(int channel, List<Vector2> uvs) { uvs.Clear(); uvs.AddRange(GetUV(channel)); }
        public void SetUVs(int channel, List<Vector2> uvs) { m_UVs[channel] = uvs.ToArray(); }

        public void GetTriangles(List<int> triangles, int submesh)
        {
            triangles.Clear();
            triangles.AddRange(m_SubMeshes[submesh]);
        }

        public void SetTriangles(List<int> triangles, int submesh)
        {
            while (m_SubMeshes.Count <= submesh) m_SubMeshes.Add(new int[0]);
            m_SubMeshes[submesh] = triangles.ToArray();
        }

        public void SetTriangles(int[] triangles, int submesh) { SetTriangles(new List<int>(triangles), submesh); }

        /// <summary>
        /// This changes only when RecalculateBounds runs, while the engine also recomputes the
        /// bounds when triangles are assigned.
        /// </summary>
        internal Bounds bounds { get; private set; }

        public void RecalculateBounds()
        {
            if (m_Vertices.Length == 0) { bounds = new Bounds(Vector3.zero, Vector3.zero); return; }
            Vector3 min = m_Vertices[0], max = m_Vertices[0];
            foreach (Vector3 v in m_Vertices)
            {
                min = new Vector3(Mathf.Min(min.x, v.x), Mathf.Min(min.y, v.y), Mathf.Min(min.z, v.z));
                max = new Vector3(Mathf.Max(max.x, v.x), Mathf.Max(max.y, v.y), Mathf.Max(max.z, v.z));
            }
            bounds = new Bounds((min + max) * 0.5f, max - min);
        }

        /// <summary>
        /// markNoLongerReadable is ignored, so the arrays stay readable here, whereas the engine
        /// frees its copy and then refuses later reads.
        /// </summary>
        public void UploadMeshData(bool markNoLongerReadable) { }

        // the meshes put into this one: vertices moved by each matrix, lightmap uvs placed by each scale/offset
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices, bool hasLightmapData)
        {
            List<Vector3> verts = new List<Vector3>(), normals = new List<Vector3>();
            List<Vector2> uv0 = new List<Vector2>(), uv1 = new List<Vector2>();
            List<Color32> colors = new List<Color32>();
            List<int[]> subs = new List<int[]>();
            List<int> merged = new List<int>();
            foreach (CombineInstance ci in combine)
            {
                Mesh src = ci.mesh;
                if (src == null) continue;
                int offset = verts.Count;
                Matrix4x4 mat = ci.transform;
                foreach (Vector3 v in src.m_Vertices) verts.Add(useMatrices ? mat.MultiplyPoint3x4(v) : v);
                for (int i = 0; i < src.m_Vertices.Length; i++)
                {
                    normals.Add(i < src.m_Normals.Length ? (useMatrices ? mat.MultiplyVector(src.m_Normals[i]).normalized : src.m_Normals[i]) : Vector3.zero);
                    colors.Add(i < src.m_Colors.Length ? src.m_Colors[i] : new Color32(255, 255, 255, 255));
                    Vector2[] a = src.GetUV(0), b = src.GetUV(1);
                    uv0.Add(i < a.Length ? a[i] : Vector2.zero);
                    Vector2 l = i < b.Length ? b[i] : Vector2.zero;
                    Vector4 so = ci.lightmapScaleOffset;
                    uv1.Add(hasLightmapData ? new Vector2(l.x * so.x + so.z, l.y * so.y + so.w) : l);
                }
                // Every submesh of each source is taken, with indices shifted by the vertices
                // already gathered: after a first mesh of 4 vertices, a second mesh's index 0
                // becomes 4. The engine takes only the one submesh that each CombineInstance names
                // by its subMeshIndex.
                foreach (int[] tris in src.m_SubMeshes)
                {
                    int[] moved = new int[tris.Length];
                    for (int i = 0; i < tris.Length; i++) moved[i] = tris[i] + offset;
                    if (mergeSubMeshes) merged.AddRange(moved);
                    else subs.Add(moved);
                }
            }
            Clear();
            m_Vertices = verts.ToArray();
            m_Normals = normals.ToArray();
            m_Colors = colors.ToArray();
            m_UVs[0] = uv0.ToArray();
            m_UVs[1] = uv1.ToArray();
            m_SubMeshes.Clear();
            if (mergeSubMeshes) m_SubMeshes.Add(merged.ToArray());
            else m_SubMeshes.AddRange(subs);
            if (m_SubMeshes.Count == 0) m_SubMeshes.Add(new int[0]);
        }

        // each vertex normal is the normalised sum of the normals of the triangles that use it
        public void RecalculateNormals()
        {
            Vector3[] n = new Vector3[m_Vertices.Length];
            foreach (int[] tris in m_SubMeshes)
                for (int i = 0; i + 2 < tris.Length; i += 3)
                {
                    int a = tris[i], b = tris[i + 1], c = tris[i + 2];
                    if (a >= n.Length || b >= n.Length || c >= n.Length) continue;
                    Vector3 face = Vector3.Cross(m_Vertices[b] - m_Vertices[a], m_Vertices[c] - m_Vertices[a]);
                    n[a] += face; n[b] += face; n[c] += face;
                }
            for (int i = 0; i < n.Length; i++) n[i] = n[i].normalized;
            m_Normals = n;
        }
    }

    public sealed class MeshFilter : Component
    {
        Mesh m_Mesh;
        bool m_Instanced;

        public Mesh sharedMesh
        {
            get { return m_Mesh; }
            set { m_Mesh = value; m_Instanced = false; }
        }

        // the filter's own copy of the shared mesh, made on first use as the engine does
        public Mesh mesh
        {
            get
            {
                if (m_Mesh == null) { m_Mesh = new Mesh(); m_Instanced = true; }
                else if (!m_Instanced) { m_Mesh = Instantiate(m_Mesh); m_Instanced = true; }
                return m_Mesh;
            }
            set { m_Mesh = value; m_Instanced = true; }
        }
    }

    public struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public Matrix4x4 transform { get; set; }
        public Vector4 lightmapScaleOffset { get; set; }
    }
}
