// Stand-in for the engine's Material, Shader and MaterialPropertyBlock: they keep the properties set on them; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
        static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>();
        static readonly List<string> s_Names = new List<string>();
        static readonly Dictionary<string, object> s_Globals = new Dictionary<string, object>();

        public static int globalMaximumLOD { get; set; } = int.MaxValue;

        /// <summary>
        /// Always true here, whereas the engine reports false for a shader that cannot run on the
        /// device.
        /// </summary>
        public bool isSupported { get { return true; } }

        // a shader by name; the same name gives the same shader
        public static Shader Find(string name)
        {
            // Any non-empty name yields a shader, made on first request, whereas the engine's Find
            // returns null for a name it does not know.
            if (string.IsNullOrEmpty(name)) return null;
            Shader s;
            if (!s_Shaders.TryGetValue(name, out s))
            {
                s = new Shader();
                s.m_Name = name;
                s_Shaders[name] = s;
            }
            return s;
        }

        public static int PropertyToID(string name)
        {
            int id;
            if (!s_Ids.TryGetValue(name, out id))
            {
                id = s_Names.Count + 1;
                s_Ids[name] = id;
                s_Names.Add(name);
            }
            return id;
        }

        internal static string IdToName(int id) { return id > 0 && id <= s_Names.Count ? s_Names[id - 1] : "#" + id; }

        public static void SetGlobalTexture(string name, Texture value) { s_Globals[name] = value; }
        public static void SetGlobalVector(string name, Vector4 value) { s_Globals[name] = value; }
    }

    // a set of named shader values (colours, floats, vectors, textures)
    internal class PropertySet
    {
        internal readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();

        internal T Get<T>(string name, T fallback)
        {
            object v;
            return m_Values.TryGetValue(name, out v) && v is T ? (T)v : fallback;
        }
    }

    public class Material : Object
    {
        readonly PropertySet m_Props = new PropertySet();

        public Material(Shader shader) { this.shader = shader; m_Name = ""; }
        public Material(Material source)
        {
            shader = source.shader;
            m_Name = source.m_Name;
            CopyPropertiesFromMaterial(source);
        }

        public Shader shader { get; set; }
        /// <summary>
        /// Always 1 whatever the shader, so SetPass accepts only pass 0; the engine counts the
        /// shader's passes.
        /// </summary>
        public int passCount { get { return 1; } }

        public Texture mainTexture
        {
            get { return m_Props.Get<Texture>("_MainTex", null); }
            set { m_Props.m_Values["_MainTex"] = value; }
        }

        public Vector2 mainTextureOffset
        {
            get { return GetTextureOffset("_MainTex"); }
            set { SetTextureOffset("_MainTex", value); }
        }

        public Vector2 mainTextureScale
        {
            get { return m_Props.Get("_MainTex_ST_Scale", Vector2.one); }
            set { SetTextureScale("_MainTex", value); }
        }

        /// <summary>
        /// True only for names set on this material or copied into it, whereas the engine asks
        /// whether the shader declares the property.
        /// </summary>
        public bool HasProperty(string name) { return m_Props.m_Values.ContainsKey(name); }
        public void SetColor(string name, Color value) { m_Props.m_Values[name] = value; }
        public Color GetColor(string name) { return m_Props.Get(name, new Color(0f, 0f, 0f, 0f)); }
        public void SetFloat(string name, float value) { m_Props.m_Values[name] = value; }
        public void SetFloat(int nameID, float value) { SetFloat(Shader.IdToName(nameID), value); }
        public float GetFloat(string name) { return m_Props.Get(name, 0f); }
        public float GetFloat(int nameID) { return GetFloat(Shader.IdToName(nameID)); }
        public void SetVector(string name, Vector4 value) { m_Props.m_Values[name] = value; }
        public void SetTexture(string name, Texture value) { m_Props.m_Values[name] = value; }
        public void SetTextureOffset(string name, Vector2 value) { m_Props.m_Values[name + "_ST_Offset"] = value; }
        public Vector2 GetTextureOffset(string name) { return m_Props.Get(name + "_ST_Offset", Vector2.zero); }
        public void SetTextureScale(string name, Vector2 value) { m_Props.m_Values[name + "_ST_Scale"] = value; }

        public bool SetPass(int pass) { return pass >= 0 && pass < passCount; }

        public void CopyPropertiesFromMaterial(Material mat)
        {
            foreach (KeyValuePair<string, object> p in mat.m_Props.m_Values) m_Props.m_Values[p.Key] = p.Value;
        }
    }

    public sealed class MaterialPropertyBlock
    {
        internal readonly PropertySet m_Props = new PropertySet();

        public void SetColor(string name, Color value) { m_Props.m_Values[name] = value; }
        public void SetFloat(string name, float value) { m_Props.m_Values[name] = value; }
        public void SetFloat(int nameID, float value) { SetFloat(Shader.IdToName(nameID), value); }
        public void SetTexture(string name, Texture value) { m_Props.m_Values[name] = value; }
    }
}
