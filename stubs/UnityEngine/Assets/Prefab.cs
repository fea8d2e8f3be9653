// Stand-in for the engine's prefabs and its serializer: a prefab is a small view file (Assets/Resources/**/*.prefab)
// that names the scripts of its root and of some fields' objects; the object is built as the serializer leaves it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    // A view file, one entry a line ('#' starts a comment):
    //   MainUI                  a script that the root carries
    //   m_ItemTemplate: CardItem  the object made for the field m_ItemTemplate (of any script in the tree) carries CardItem
    //   /Grid/Item: UILabel     a child at that path under the root, with these scripts
    //   /Top/Gold: CurrencyShowItem type=Gold   a value for a serialized field of the script before it
    //   /P: ScenePosList points=1|2             an array field of values
    //   /m_Grid/Item: CardItem  a field's object is the child of its field's name: a path line reaches into it
    //   m_Items: HeroItem HeroItem  an array (or a list) of scripts: one entry for each script named, each on its own object
    //                           (of objects, where each is named UnityEngine.GameObject)
    //   /Tabs: TabBar m_Pages=/A|/B  a value that starts with '/' refers to the objects at those paths (an array in order)
    //   /m_Nodes/0: PlayerNode  an array's (or a list's) entries are the children that path lines make under its name
    //   /m_State/states/0/objs/On: UnityEngine.GameObject   an array of a serializable class (StateGroup.Group[]): one entry
    //                           for each child under its name, whose own fields are filled under that child
    //   /P/points/0: UnityEngine.Transform m_LocalPosition=1|0|2   the place of an object (a Vector3 is given as x|y|z)
    //   /Tween: UIPlayTween onFinished=/.OnClose  an event list: the method of a script at that path ('/' the root)
    //   /Tab: UIEventTrigger onClick=/.OnTab(/Tab)  a method of one parameter: it is given the object at that path
    //   /Tab: UnityEngine.GameObject m_ActiveSelf=False   an object saved hidden (a template that the code clones)
    // Every serialized field of the game's scripts that is left null gets a blank child of its type (a GameObject,
    // a widget, an item script, whose own fields are filled the same way; where a path line made a child of the
    // field's name, that child); a field of the type of a script that encloses it refers to that script; arrays and
    // lists that no path line gives entries are empty (a pre-sized array keeps its size, each slot a blank object),
    // strings empty. Art (textures, materials, sounds, animations, atlases) stays null.
    public static class Prefab
    {
        const int MaxDepth = 4;
        static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();
        // the objects of the prefab being built that its path lines made
        static readonly HashSet<Transform> s_FromPaths = new HashSet<Transform>();
        // the fields of the prefab being built that refer to its objects, set once they are all made
        static readonly List<KeyValuePair<KeyValuePair<Component, FieldInfo>, string>> s_Refs = new List<KeyValuePair<KeyValuePair<Component, FieldInfo>, string>>();

        // a script of the view file and the field values that the file gives it
        class Script
        {
            public Type Type;
            public readonly List<KeyValuePair<string, string>> Values = new List<KeyValuePair<string, string>>();
        }

        // the object of a view file, not in any scene (an asset, as Resources.Load gives it)
        internal static GameObject Load(string file)
        {
            List<Script> scripts = new List<Script>();
            Dictionary<string, List<Script>> fields = new Dictionary<string, List<Script>>();
            Dictionary<string, List<Script>> paths = new Dictionary<string, List<Script>>();
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                int colon = line.IndexOf(':');
                if (colon < 0)
                {
                    AddTypes(scripts, line, file);
                    continue;
                }
                string key = line.Substring(0, colon).Trim();
                Dictionary<string, List<Script>> into = key.StartsWith("/") ? paths : fields;
                List<Script> types;
                if (!into.TryGetValue(key, out types)) into[key] = types = new List<Script>();
                AddTypes(types, line.Substring(colon + 1), file);
            }
            return Build(Path.GetFileNameWithoutExtension(file), scripts, fields, paths);
        }

        // a scene's root object with its script, as the scene holds it: in the scene, Awake run
        public static GameObject BuildRoot(string name, Type script)
        {
            GameObject root = Build(name, new List<Script> { new Script { Type = script } }, null, null);
            EngineLoop.RegisterTree(root);
            return root;
        }

        static void AddTypes(List<Script> into, string names, string file)
        {
            foreach (string name in names.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = name.IndexOf('=');
                if (eq > 0 && into.Count > 0)
                {
                    into[into.Count - 1].Values.Add(new KeyValuePair<string, string>(name.Substring(0, eq), name.Substring(eq + 1)));
                    continue;
                }
                Type t = FindType(name);
                if (t == null || !typeof(Component).IsAssignableFrom(t) && t != typeof(GameObject))
                    Debug.LogError("prefab " + Path.GetFileName(file) + ": no script " + name);
                else
                    into.Add(new Script { Type = t });
            }
        }

        // a script on an object of the prefab, with the values that the view file gives its fields
        static Component Add(GameObject go, Script script)
        {
            Component c = script.Type == typeof(Transform) || script.Type == typeof(GameObject) ? go.transform : go.AddComponentNoAwake(script.Type);
            // the object's own values (its active flag) are set on the object
            object target = script.Type == typeof(GameObject) ? (object)go : c;
            // a renderer's material is art: a blank placeholder
            Renderer renderer = c as Renderer;
            if (renderer != null)
                renderer.sharedMaterial = new Material(Shader.Find("Standard"));
            foreach (KeyValuePair<string, string> v in script.Values)
            {
                FieldInfo f = script.Type.GetField(v.Key, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f == null)
                    Debug.LogError("prefab: " + script.Type.Name + " has no field " + v.Key);
                else if (v.Value.StartsWith("/"))
                    s_Refs.Add(new KeyValuePair<KeyValuePair<Component, FieldInfo>, string>(new KeyValuePair<Component, FieldInfo>(c, f), v.Value));
                else if (f.FieldType.IsArray)
                    f.SetValue(target, Values(f.FieldType.GetElementType(), v.Value.Split('|')));
                else if (f.FieldType == typeof(Vector3))
                {
                    float[] xyz = (float[])Values(typeof(float), v.Value.Split('|'));
                    f.SetValue(target, new Vector3(xyz[0], xyz[1], xyz[2]));
                }
                else
                    f.SetValue(target, f.FieldType.IsEnum ? Enum.Parse(f.FieldType, v.Value) : Convert.ChangeType(v.Value, f.FieldType, System.Globalization.CultureInfo.InvariantCulture));
            }
            return c;
        }

        // an array of the values given
        static Array Values(Type type, string[] values)
        {
            Array array = Array.CreateInstance(type, values.Length);
            for (int i = 0; i < values.Length; i++)
                array.SetValue(Convert.ChangeType(values[i], type, System.Globalization.CultureInfo.InvariantCulture), i);
            return array;
        }

        // what a field of that type refers to on the object: the object, its transform, or its script of that type
        static object ObjectAt(Transform t, Type type)
        {
            return type == typeof(GameObject) ? t.gameObject : type == typeof(Transform) ? (object)t : t.gameObject.GetComponent(type);
        }

        static Type FindType(string name)
        {
            Type t;
            if (s_Types.TryGetValue(name, out t)) return t;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                t = a.GetType(name, false);
                if (t != null) break;
            }
            s_Types[name] = t;
            return t;
        }

        static GameObject Build(string name, List<Script> scripts, Dictionary<string, List<Script>> fields, Dictionary<string, List<Script>> paths)
        {
            GameObject root = new GameObject(name, false);
            List<Component> made = new List<Component>();
            s_FromPaths.Clear();
            s_Refs.Clear();
            if (paths != null)
                foreach (KeyValuePair<string, List<Script>> p in paths)
                {
                    Transform at = root.transform;
                    foreach (string part in p.Key.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        Transform next = at.Find(part);
                        if (next == null) s_FromPaths.Add(next = Child(at, part).transform);
                        at = next;
                    }
                    foreach (Script t in p.Value) made.Add(Add(at.gameObject, t));
                }
            // the root's scripts after the path lines' objects, which their values may name
            made.InsertRange(0, scripts.ConvertAll(t => Add(root, t)));
            Stack<Type> building = new Stack<Type>();
            foreach (Component c in made) Fill(c, c.transform, fields, building, 0);
            foreach (KeyValuePair<KeyValuePair<Component, FieldInfo>, string> r in s_Refs)
            {
                FieldInfo f = r.Key.Value;
                if (f.FieldType.IsGenericType && typeof(IList).IsAssignableFrom(f.FieldType) && !typeof(Object).IsAssignableFrom(f.FieldType.GetGenericArguments()[0]))
                {
                    f.SetValue(r.Key.Key, Calls(root.transform, f.FieldType, r.Value.Split('|')));
                    continue;
                }
                Type element = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
                string[] at = r.Value.Split('|');
                Array refs = Array.CreateInstance(element, at.Length);
                for (int i = 0; i < at.Length; i++)
                {
                    Transform t = root.transform.Find(at[i]);
                    if (t == null) Debug.LogError("prefab " + name + ": no object at " + at[i]);
                    else refs.SetValue(ObjectAt(t, element), i);
                }
                f.SetValue(r.Key.Key, f.FieldType.IsArray ? refs : refs.GetValue(0));
            }
            return root;
        }

        // an event list (NGUI's EventDelegate, serialized as a script and a method's name): each /path.Method calls
        // that method of the script at that path that has it; /path.Method(/other) passes it the object at /other
        static IList Calls(Transform root, Type listType, string[] calls)
        {
            IList list = (IList)Activator.CreateInstance(listType);
            ConstructorInfo make = listType.GetGenericArguments()[0].GetConstructor(new[] { typeof(MonoBehaviour), typeof(string) });
            ConstructorInfo makeWith = listType.GetGenericArguments()[0].GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MonoBehaviour), typeof(string), typeof(Object) }, null);
            foreach (string entry in calls)
            {
                int open = entry.IndexOf('(');
                string call = open < 0 ? entry : entry.Substring(0, open);
                Transform arg = open < 0 ? null : root.Find(entry.Substring(open + 1).TrimEnd(')'));
                int dot = call.LastIndexOf('.');
                Transform t = dot < 0 ? null : root.Find(call.Substring(0, dot));
                string method = call.Substring(dot + 1);
                Component target = null;
                MethodInfo found = null;
                if (t != null && make != null)
                    target = t.gameObject.m_Components.Find(c => c is MonoBehaviour && (found = Array.Find(c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
                        m => m.Name == method && m.GetParameters().Length == (open < 0 ? 0 : 1))) != null);
                if (target == null || open >= 0 && arg == null) Debug.LogError("prefab " + root.name + ": no method at " + entry);
                else if (open < 0) list.Add(make.Invoke(new object[] { target, method }));
                else list.Add(makeWith.Invoke(new object[] { target, method, ObjectAt(arg, found.GetParameters()[0].ParameterType) }));
            }
            return list;
        }

        static GameObject Child(Transform parent, string name)
        {
            GameObject child = new GameObject(name, false);
            child.transform.m_Parent = parent;
            parent.m_Children.Add(child.transform);
            return child;
        }

        static bool IsEngineType(Type t)
        {
            string assembly = t.Assembly.GetName().Name;
            return assembly == "UnityEngine" || assembly == "Plugins";
        }

        static bool IsArt(Type t)
        {
            return !typeof(Component).IsAssignableFrom(t) && t != typeof(GameObject) || t.Name == "UIAtlas" || t.Name == "UIFont";
        }

        // the serialized fields of a game script (or serializable class) that nothing set: blank objects under owner
        static void Fill(object target, Transform owner, Dictionary<string, List<Script>> fields, Stack<Type> building, int depth)
        {
            Type type = target.GetType();
            if (IsEngineType(type) || depth > MaxDepth) return;
            building.Push(type);
            for (Type t = type; t != null && !IsEngineType(t); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!ObjectCloner.IsSerialized(f)) continue;
                    // a field that the view file points at its objects is set once they are all made
                    if (s_Refs.Exists(r => r.Key.Key == target && r.Key.Value == f)) continue;
                    Array slots = f.GetValue(target) as Array;
                    // a pre-sized array of objects (new UILabel[2]) keeps its size, each empty slot a blank object
                    if (slots != null && slots.Rank == 1 && typeof(Object).IsAssignableFrom(f.FieldType.GetElementType()))
                        for (int i = 0; i < slots.Length; i++)
                            if (slots.GetValue(i) == null) slots.SetValue(Blank(f.FieldType.GetElementType(), f.Name, owner, fields, building, depth), i);
                    if (f.GetValue(target) != null) continue;
                    object value = Blank(f.FieldType, f.Name, owner, fields, building, depth);
                    if (value != null) f.SetValue(target, value);
                }
            building.Pop();
        }

        // a field of the type of a script that encloses its object: the serializer keeps the reference to that script
        static Component Enclosing(Transform owner, Type type)
        {
            for (Transform t = owner.m_Parent; t != null; t = t.m_Parent)
                if (t.gameObject.GetComponent(type) != null) return t.gameObject.GetComponent(type);
            return null;
        }

        // an array's entries: those that the view file names for an array of scripts or objects (<field>0, <field>1, ...), else
        // the children that path lines made under the child of the field's name, in order (for an array of a serializable
        // class, an entry made for each child and filled under it); else none
        static Array Entries(Type et, string name, Transform owner, Dictionary<string, List<Script>> fields, Stack<Type> building, int depth)
        {
            List<Script> named;
            if (fields != null && fields.TryGetValue(name, out named) && (typeof(Component).IsAssignableFrom(et) || et == typeof(GameObject)))
            {
                Array scripts = Array.CreateInstance(et, named.Count);
                for (int i = 0; i < named.Count; i++)
                {
                    GameObject child = Child(owner, name + i);
                    Component c = Add(child, named[i]);
                    Fill(c, child.transform, fields, building, depth + 1);
                    scripts.SetValue(ObjectAt(child.transform, et), i);
                }
                return scripts;
            }
            Transform at = owner.Find(name);
            if (at == null || !s_FromPaths.Contains(at) || et.IsValueType || et == typeof(string))
                return Array.CreateInstance(et, 0);
            Array entries = Array.CreateInstance(et, at.m_Children.Count);
            for (int i = 0; i < entries.Length; i++)
                entries.SetValue(typeof(Object).IsAssignableFrom(et) ? ObjectAt(at.m_Children[i], et) : Blank(et, at.m_Children[i].name, at.m_Children[i], fields, building, depth), i);
            return entries;
        }

        static object Blank(Type ft, string name, Transform owner, Dictionary<string, List<Script>> fields, Stack<Type> building, int depth)
        {
            if (ft == typeof(string)) return string.Empty;
            if (ft.IsArray) return Entries(ft.GetElementType(), name, owner, fields, building, depth);
            if (ft.IsGenericType && typeof(IList).IsAssignableFrom(ft))
            {
                // a list's entries, as an array's
                IList list = (IList)Activator.CreateInstance(ft);
                foreach (object entry in Entries(ft.GetGenericArguments()[0], name, owner, fields, building, depth)) list.Add(entry);
                return list;
            }
            if (!typeof(Object).IsAssignableFrom(ft))
            {
                // a serializable class of the game's: made and filled, as the serializer makes it
                if (ft.IsValueType || ft.IsAbstract || ft.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null)
                    return null;
                if (building.Contains(ft)) return null;
                object plain = Activator.CreateInstance(ft, true);
                Fill(plain, owner, fields, building, depth + 1);
                return plain;
            }
            List<Script> named;
            if (fields == null || !fields.TryGetValue(name, out named)) named = new List<Script>();
            Transform at = owner.Find(name);
            // a path line's object of the field's name is the field's own, even where a script of its type encloses it
            Component enclosing = typeof(MonoBehaviour).IsAssignableFrom(ft) && !IsEngineType(ft) && !(null != at && s_FromPaths.Contains(at)) ? Enclosing(owner, ft) : null;
            if (enclosing != null || building.Contains(ft)) return enclosing;
            if (IsArt(ft) || ft.IsAbstract && named.Count == 0) return null;
            GameObject child = null != at && s_FromPaths.Contains(at) ? at.gameObject : Child(owner, name);
            List<Component> made = new List<Component>();
            Object value = child;
            if (ft == typeof(Transform))
            {
                foreach (Script t in named) made.Add(Add(child, t));
                value = child.transform;
            }
            else if (ft != typeof(GameObject))
            {
                foreach (Script t in named) made.Add(Add(child, t));
                value = child.GetComponent(ft);
                if (value == null)
                {
                    if (ft.IsAbstract) return null;
                    value = child.AddComponentNoAwake(ft);
                    made.Add((Component)value);
                }
            }
            else
                foreach (Script t in named) made.Add(Add(child, t));
            foreach (Component c in made) Fill(c, child.transform, fields, building, depth + 1);
            return value;
        }
    }
}
