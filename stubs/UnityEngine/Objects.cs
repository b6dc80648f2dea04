// Stand-in for the engine's object model (UnityEngine: Object, GameObject, Component, Transform,
// Behaviour, MonoBehaviour, ScriptableObject and the component attributes), written for this
// project. Objects live in the scene that EngineHost drives frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private string _name = "";
        internal bool destroyed;
        private static int _nextId;
        private int _id = ++_nextId;

        public virtual string name
        {
            get { return _name; }
            set { _name = value; }
        }

        internal static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

        /// <summary>A destroyed object compares equal to null.</summary>
        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x), yNull = IsNull(y);
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }

        public static implicit operator bool(Object o) { return !IsNull(o); }

        public override bool Equals(object other)
        {
            if (other is Object) return this == (Object)other;
            return other == null && IsNull(this);
        }

        public override int GetHashCode() { return _id; }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        /// <summary>Destroys the object at the end of the current frame.</summary>
        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            EngineHost.ScheduleDestroy(obj, t);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (IsNull(obj)) return;
            obj.DestroyNow();
        }

        /// <summary>
        /// The allowDestroyingAssets flag is ignored here, so an asset is destroyed either way.
        /// Unity refuses to destroy an asset unless this flag is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) { DestroyImmediate(obj); }

        internal virtual void DestroyNow() { destroyed = true; }

        /// <summary>Keeps the object's root game object alive across level loads.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject;
            if (go == null && target is Component) go = ((Component)target).gameObject;
            if (go != null) go.transform.root.gameObject.keepOnLoad = true;
        }

        public static Object Instantiate(Object original)
        {
            if (IsNull(original)) throw new ArgumentException("The thing you want to instantiate is null.");
            return original.CloneObject();
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object clone = Instantiate(original);
            GameObject go = clone as GameObject ?? (clone is Component ? ((Component)clone).gameObject : null);
            if (go != null)
            {
                go.transform.position = position;
                go.transform.rotation = rotation;
            }
            return clone;
        }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }

        /// <summary>A copy of a plain asset; game objects and components override this with a deep copy.</summary>
        internal virtual Object CloneObject()
        {
            Object clone = ShallowCopy();
            clone.destroyed = false;
            clone.name = name + "(Clone)";
            return clone;
        }

        /// <summary>A field-by-field copy that is a new object with an id of its own.</summary>
        internal Object ShallowCopy()
        {
            Object copy = (Object)MemberwiseClone();
            copy._id = ++_nextId;
            return copy;
        }

        public static Object FindObjectOfType(Type type)
        {
            Object[] all = FindObjectsOfType(type);
            return all.Length > 0 ? all[0] : null;
        }

        /// <summary>Live objects of the type: components of active game objects, active game objects, or
        /// loaded scriptable objects. The array's element type is the requested type.</summary>
        public static Object[] FindObjectsOfType(Type type)
        {
            return ToArray(EngineHost.FindObjects(type), type);
        }

        /// <summary>An array whose element type is the requested type, so callers may cast it to T[].</summary>
        internal static Object[] ToArray(List<Object> found, Type type)
        {
            Array result = Array.CreateInstance(typeof(Object).IsAssignableFrom(type) ? type : typeof(Object), found.Count);
            for (int i = 0; i < found.Count; i++) result.SetValue(found[i], i);
            return (Object[])result;
        }

        public static Object[] FindSceneObjectsOfType(Type type) { return FindObjectsOfType(type); }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfValue = true;
        internal bool keepOnLoad;
        private bool destroying;
        /// <summary>True for prefabs loaded as assets: they are not part of the scene.</summary>
        internal bool isAsset;
        private string _tag = "Untagged";
        private int _layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false) { }

        public GameObject(string name, params Type[] components) : this(name, false)
        {
            foreach (Type t in components) AddComponent(t);
        }

        internal GameObject(string name, bool asAsset)
        {
            this.name = name;
            isAsset = asAsset;
            Transform t = new Transform();
            t.owner = this;
            components.Add(t);
            if (!asAsset) EngineHost.Register(this);
        }

        public GameObject gameObject { get { return this; } }
        public Transform transform { get { return (Transform)components[0]; } }

        /// <summary>
        /// Any string is stored as the tag here, and CompareTag only compares strings. Unity
        /// reports an error when a tag is not defined in the project's tag list.
        /// </summary>
        public string tag { get { return _tag; } set { _tag = value; } }
        /// <summary>
        /// Any int is stored as the layer here. Unity accepts only layers from 0 to 31.
        /// </summary>
        public int layer { get { return _layer; } set { _layer = value; } }
        public bool CompareTag(string tag) { return _tag == tag; }

        public bool activeSelf { get { return activeSelfValue; } }

        public bool activeInHierarchy
        {
            get
            {
                if (isAsset || destroyed) return false;
                Transform p = transform.parent;
                return activeSelfValue && (p == null || p.gameObject.activeInHierarchy);
            }
        }

        public void SetActive(bool value)
        {
            if (activeSelfValue == value) return;
            bool wasActive = activeInHierarchy;
            activeSelfValue = value;
            bool isActive = activeInHierarchy;
            if (!wasActive && isActive) EngineHost.OnActivated(this);
            else if (wasActive && !isActive) EngineHost.OnDeactivated(this);
        }

        public Animation animation { get { return GetComponent<Animation>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(Transform)) return transform;
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (Type t in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                    if (t != null && GetComponent(t) == null) AddComponent(t);
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.owner = this;
            components.Add(c);
            if (activeInHierarchy) EngineHost.Awaken(c);
            return c;
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T GetComponent<T>() where T : class { return GetComponent(typeof(T)) as T; }

        public T[] GetComponents<T>() where T : class
        {
            List<T> list = new List<T>();
            foreach (Component c in components)
                if (!c.destroyed && c is T) list.Add(c as T);
            return list.ToArray();
        }

        public T GetComponentInChildren<T>() where T : class
        {
            T[] all = GetComponentsInChildren<T>();
            return all.Length > 0 ? all[0] : null;
        }

        public T[] GetComponentsInChildren<T>() where T : class { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : class
        {
            List<T> list = new List<T>();
            foreach (Component c in CollectInChildren(typeof(T), includeInactive)) list.Add(c as T);
            return list.ToArray();
        }

        internal List<Component> CollectInChildren(Type type, bool includeInactive)
        {
            List<Component> list = new List<Component>();
            Collect(this, type, includeInactive, list, true);
            return list;
        }

        private static void Collect(GameObject go, Type type, bool includeInactive, List<Component> list, bool first)
        {
            // The object it is called on is searched even when inactive, its children only when active.
            if (!first && !includeInactive && !go.activeSelfValue) return;
            foreach (Component c in go.components)
                if (!c.destroyed && type.IsInstanceOfType(c)) list.Add(c);
            foreach (Transform child in go.transform.children.ToArray()) Collect(child.gameObject, type, includeInactive, list, false);
        }

        /// <summary>Animation clips carry no curves here, so sampling one leaves the object as it is.</summary>
        public void SampleAnimation(AnimationClip clip, float time) { }

        /// <summary>Refreshes the colliders after a pose change. Colliders here take their box from the
        /// transform each time they are asked, so there is nothing cached to refresh.</summary>
        public void UpdateColliders() { }

        public static GameObject Find(string name) { return EngineHost.FindGameObject(name); }

        public static GameObject[] FindGameObjectsWithTag(string tag) { return EngineHost.FindWithTag(tag).ToArray(); }

        internal override void DestroyNow()
        {
            if (destroyed || destroying) return;
            destroying = true;
            foreach (Transform child in transform.children.ToArray()) child.gameObject.DestroyNow();
            for (int i = components.Count - 1; i > 0; i--) components[i].DestroyNow();
            Transform p = transform.parent;
            if (p != null) p.children.Remove(transform);
            transform.destroyed = true;
            destroyed = true;
            EngineHost.Unregister(this);
        }

        internal override Object CloneObject() { return CloneHierarchy(null, this); }

        /// <summary>Copies the hierarchy as the engine does: each component of the project's own types is
        /// made new and gets the serialised fields (public ones) of the original, with references to
        /// objects of the copied hierarchy pointing at their copies.</summary>
        private static GameObject CloneHierarchy(Transform parent, GameObject original)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject root = CopyNode(original, map);
            root.name = original.name + "(Clone)";
            if (parent != null) root.transform.SetParent(parent, false);
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component && !IsEngineType(pair.Key.GetType())) CopyFields(pair.Key, pair.Value, map);
            if (!root.isAsset && root.activeInHierarchy) EngineHost.OnActivated(root);
            return root;
        }

        private static bool IsEngineType(Type t) { return t.Assembly == typeof(Object).Assembly; }

        private static GameObject CopyNode(GameObject original, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(original.name, false);
            go._tag = original._tag;
            go._layer = original._layer;
            go.activeSelfValue = original.activeSelfValue;
            map[original] = go;
            Transform src = original.transform, dst = go.transform;
            dst.localPositionValue = src.localPositionValue;
            dst.localRotationValue = src.localRotationValue;
            dst.localScaleValue = src.localScaleValue;
            map[src] = dst;
            foreach (Component c in original.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component copy = IsEngineType(c.GetType())
                    ? (Component)c.ShallowCopy()
                    : (Component)Activator.CreateInstance(c.GetType(), true);
                copy.ResetForClone(go);
                if (c is Behaviour) ((Behaviour)copy).enabledValue = ((Behaviour)c).enabledValue;
                go.components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in src.children)
            {
                GameObject childCopy = CopyNode(child.gameObject, map);
                childCopy.transform.parentValue = dst;
                dst.children.Add(childCopy.transform);
            }
            return go;
        }

        private static void CopyFields(object from, object to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != null && !IsEngineType(t); t = t.BaseType)
            {
                // Only public fields are copied here. Unity also copies private fields that are
                // marked for serialisation.
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsNotSerialized || !IsSerializable(f.FieldType)) continue;
                    f.SetValue(to, CopyValue(f.GetValue(from), map, 0));
                }
            }
        }

        /// <summary>Types the engine serialises: simple values, engine objects and structs, arrays and
        /// lists of them, and [Serializable] classes.</summary>
        private static bool IsSerializable(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializable(t.GetGenericArguments()[0]);
            if (t.IsValueType && IsEngineType(t)) return true;
            return !t.IsAbstract && !t.IsInterface && !t.IsGenericType && t.IsDefined(typeof(SerializableAttribute), false);
        }

        private static readonly MethodInfo _memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        private static object CopyValue(object value, Dictionary<Object, Object> map, int depth)
        {
            // A null field stays null in the copy. Unity's serialiser does not keep null for a
            // [Serializable] class held inline in a field: the clone gets a new default instance
            // instead.
            if (value == null) return null;
            Object o = value as Object;
            Object mapped;
            if (!ReferenceEquals(o, null)) return map.TryGetValue(o, out mapped) ? mapped : o;
            Type t = value.GetType();
            if (t.IsValueType || value is string || depth > 7) return value;
            if (value is Array)
            {
                Array src = (Array)value;
                Array arr = Array.CreateInstance(t.GetElementType(), src.Length);
                for (int i = 0; i < src.Length; i++) arr.SetValue(CopyValue(src.GetValue(i), map, depth + 1), i);
                return arr;
            }
            if (value is IList)
            {
                IList list = (IList)Activator.CreateInstance(t);
                foreach (object e in (IList)value) list.Add(CopyValue(e, map, depth + 1));
                return list;
            }
            object copy = _memberwiseClone.Invoke(value, null);
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public))
                if (!f.IsInitOnly && !f.IsNotSerialized && IsSerializable(f.FieldType))
                    f.SetValue(copy, CopyValue(f.GetValue(value), map, depth + 1));
            return copy;
        }
    }

    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner == null ? null : owner.transform; } }

        public override string name
        {
            get { return owner == null ? base.name : owner.name; }
            set { if (owner == null) base.name = value; else owner.name = value; }
        }

        public string tag { get { return owner.tag; } set { owner.tag = value; } }
        public bool CompareTag(string tag) { return owner.CompareTag(tag); }

        public Animation animation { get { return owner.animation; } }
        public AudioSource audio { get { return owner.audio; } }
        public Camera camera { get { return owner.camera; } }
        public Collider collider { get { return owner.collider; } }
        public Renderer renderer { get { return owner.renderer; } }
        public Rigidbody rigidbody { get { return owner.rigidbody; } }

        public Component GetComponent(Type type) { return owner.GetComponent(type); }
        public T GetComponent<T>() where T : class { return owner.GetComponent<T>(); }
        public T[] GetComponents<T>() where T : class { return owner.GetComponents<T>(); }
        public T GetComponentInChildren<T>() where T : class { return owner.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() where T : class { return owner.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : class { return owner.GetComponentsInChildren<T>(includeInactive); }

        internal virtual void ResetForClone(GameObject newOwner)
        {
            owner = newOwner;
            destroyed = false;
        }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            // Destroying a Transform here destroys its whole game object. Unity refuses to destroy
            // a Transform component and logs an error.
            if (this is Transform)
            {
                // A transform goes only with its game object.
                if (owner != null) owner.DestroyNow();
                return;
            }
            destroyed = true;
            if (owner != null) owner.components.Remove(this);
        }

        /// <summary>
        /// This returns the first component of the same type on the cloned root. If the object
        /// holds several components of that type, this may not be the copy of this one. Unity
        /// returns the copy of this exact component.
        /// </summary>
        internal override Object CloneObject() { return ((GameObject)owner.CloneObject()).GetComponent(GetType()); }
    }

    public class Behaviour : Component
    {
        internal bool enabledValue = true;

        public bool enabled
        {
            get { return enabledValue; }
            set
            {
                if (enabledValue == value) return;
                enabledValue = value;
                EngineHost.OnEnabledChanged(this);
            }
        }

    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        internal List<Coroutine> coroutines = new List<Coroutine>();

        public Coroutine StartCoroutine(IEnumerator routine) { return EngineHost.StartCoroutine(this, routine, null); }

        /// <summary>Starts the coroutine method of that name on this behaviour.</summary>
        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo m = EngineHost.FindMethod(GetType(), methodName);
            // A missing method throws here. Unity instead logs an error that the coroutine
            // couldn't be started.
            if (m == null) throw new MissingMethodException(GetType().Name, methodName);
            return EngineHost.StartCoroutine(this, (IEnumerator)m.Invoke(this, null), methodName);
        }

        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine c in coroutines.ToArray())
                if (c.methodName == methodName) c.Stop();
        }

        /// <summary>
        /// This is internal here, so game scripts cannot call it. In Unity, StopAllCoroutines is a
        /// public method of MonoBehaviour.
        /// </summary>
        internal void StopAllCoroutines()
        {
            foreach (Coroutine c in coroutines.ToArray()) c.Stop();
        }

        internal override void ResetForClone(GameObject newOwner)
        {
            base.ResetForClone(newOwner);
            awoken = false;
            started = false;
            coroutines = new List<Coroutine>();
        }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            if (awoken) EngineHost.SendOnDestroy(this);
            StopAllCoroutines();
            base.DestroyNow();
        }
    }

    public class ScriptableObject : Object
    {
        public ScriptableObject()
        {
            EngineHost.RegisterAsset(this);
        }

        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }

        public static ScriptableObject CreateInstance(Type type)
        {
            ScriptableObject so = (ScriptableObject)Activator.CreateInstance(type, true);
            EngineHost.CallMessage(so, "Awake");
            EngineHost.CallMessage(so, "OnEnable");
            return so;
        }

        internal override Object CloneObject()
        {
            Object clone = base.CloneObject();
            EngineHost.RegisterAsset((ScriptableObject)clone);
            return clone;
        }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            // Only OnDestroy is sent here. Unity also calls OnDisable on a ScriptableObject before
            // OnDestroy when it is destroyed.
            EngineHost.CallMessage(this, "OnDestroy");
            base.DestroyNow();
            EngineHost.UnregisterAsset(this);
        }
    }

    public enum Space { World = 0, Self = 1 }

    public sealed class Transform : Component, IEnumerable
    {
        internal Transform parentValue;
        internal readonly List<Transform> children = new List<Transform>();
        internal Vector3 localPositionValue = Vector3.zero;
        internal Quaternion localRotationValue = Quaternion.identity;
        internal Vector3 localScaleValue = Vector3.one;

        internal Transform() { }

        public Vector3 localPosition { get { return localPositionValue; } set { localPositionValue = value; } }
        public Quaternion localRotation { get { return localRotationValue; } set { localRotationValue = value; } }
        public Vector3 localScale { get { return localScaleValue; } set { localScaleValue = value; } }

        /// <summary>
        /// localToWorldMatrix, worldToLocalMatrix, lossyScale, root, SetParent and TransformPoint
        /// are internal here, so scripts cannot reach them. Unity exposes them as public members of
        /// Transform.
        /// </summary>
        internal Matrix4x4 localToWorldMatrix
        {
            get
            {
                Matrix4x4 local = Matrix4x4.TRS(localPositionValue, localRotationValue, localScaleValue);
                return parentValue == null ? local : parentValue.localToWorldMatrix * local;
            }
        }

        internal Matrix4x4 worldToLocalMatrix { get { return localToWorldMatrix.inverse; } }

        public Vector3 position
        {
            get { return parentValue == null ? localPositionValue : parentValue.localToWorldMatrix.MultiplyPoint3x4(localPositionValue); }
            set { localPositionValue = parentValue == null ? value : parentValue.worldToLocalMatrix.MultiplyPoint3x4(value); }
        }

        public Quaternion rotation
        {
            get { return parentValue == null ? localRotationValue : parentValue.rotation * localRotationValue; }
            set { localRotationValue = parentValue == null ? value : Quaternion.Inverse(parentValue.rotation) * value; }
        }

        internal Vector3 lossyScale
        {
            get { return parentValue == null ? localScaleValue : Vector3.Scale(parentValue.lossyScale, localScaleValue); }
        }

        public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
        public Vector3 right { get { return rotation * Vector3.right; } }
        public Vector3 up { get { return rotation * Vector3.up; } }

        /// <summary>Setting the parent keeps the world position and rotation.</summary>
        public Transform parent
        {
            get { return parentValue; }
            set { SetParent(value, true); }
        }

        internal void SetParent(Transform newParent, bool worldPositionStays)
        {
            if (newParent == parentValue) return;
            Vector3 pos = position;
            Quaternion rot = rotation;
            bool wasActive = owner.activeInHierarchy;
            if (parentValue != null) parentValue.children.Remove(this);
            parentValue = newParent;
            if (newParent != null) newParent.children.Add(this);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
            }
            bool isActive = owner.activeInHierarchy;
            if (!wasActive && isActive) EngineHost.OnActivated(owner);
            else if (wasActive && !isActive) EngineHost.OnDeactivated(owner);
        }

        internal Transform root
        {
            get
            {
                Transform t = this;
                while (t.parentValue != null) t = t.parentValue;
                return t;
            }
        }

        public int GetChildCount() { return children.Count; }
        public Transform GetChild(int index) { return children[index]; }

        public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

        public bool IsChildOf(Transform parent)
        {
            for (Transform t = this; t != null; t = t.parentValue)
                if (t == parent) return true;
            return false;
        }

        /// <summary>Finds a descendant by a path of child names separated by '/'.</summary>
        public Transform Find(string name)
        {
            Transform t = this;
            foreach (string part in name.Split('/'))
            {
                Transform next = null;
                foreach (Transform c in t.children)
                    if (c.name == part) { next = c; break; }
                if (next == null) return null;
                t = next;
            }
            return t;
        }

        public Transform FindChild(string name) { return Find(name); }

        internal Vector3 TransformPoint(Vector3 p) { return localToWorldMatrix.MultiplyPoint3x4(p); }

        public void Translate(Vector3 translation) { Translate(translation, Space.Self); }

        public void Translate(Vector3 translation, Space relativeTo)
        {
            position += relativeTo == Space.World ? translation : rotation * translation;
        }

        public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z), Space.Self); }

        public void Rotate(Vector3 eulerAngles) { Rotate(eulerAngles, Space.Self); }

        public void Rotate(Vector3 eulerAngles, Space relativeTo)
        {
            Quaternion q = Quaternion.Euler(eulerAngles);
            if (relativeTo == Space.Self) localRotationValue = localRotationValue * q;
            else rotation = q * rotation;
        }

        public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z), Space.Self); }

        public void Rotate(Vector3 axis, float angle, Space relativeTo)
        {
            if (relativeTo == Space.Self) localRotationValue = localRotationValue * Quaternion.AngleAxis(angle, axis);
            else rotation = Quaternion.AngleAxis(angle, axis) * rotation;
        }

        public void LookAt(Transform target) { LookAt(target.position, Vector3.up); }
        public void LookAt(Transform target, Vector3 worldUp) { LookAt(target.position, worldUp); }

        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            Vector3 dir = worldPosition - position;
            if (dir.sqrMagnitude > 1E-10f) rotation = Quaternion.LookRotation(dir, worldUp);
        }

        internal override void ResetForClone(GameObject newOwner) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0, m_Type1, m_Type2;

        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
        public RequireComponent(Type requiredComponent, Type requiredComponent2) { m_Type0 = requiredComponent; m_Type1 = requiredComponent2; }
        public RequireComponent(Type requiredComponent, Type requiredComponent2, Type requiredComponent3)
        {
            m_Type0 = requiredComponent; m_Type1 = requiredComponent2; m_Type2 = requiredComponent3;
        }
    }

    /// <summary>Editor menu placement; kept for the attribute only.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }

    /// <summary>Editor-mode execution; there is no editor here, so it only marks the class.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }

    /// <summary>Marks an image effect as running before transparent geometry; marks only.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ImageEffectOpaque : Attribute { }
}
