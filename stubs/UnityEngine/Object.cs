// Stand-in for the Unity engine: Object with Instantiate and Destroy, GameObject and Component.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    public class Object
    {
        string objectName;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        /// <summary>
        /// A deep copy of a GameObject (or of the object of a component) with its children and
        /// components, in the scene. Fields that point into the original point to the same place in
        /// the copy; arrays and lists are copied; events are new and empty; other references stay.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = CloneTree(source, map);
            copy.name = source.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                if (pair.Key is Component)
                    CopyFields(pair.Key, pair.Value, map);
            }
            // The copy's behaviours get Awake only on the next Engine.Frame, whereas Unity runs
            // Awake of an active clone's behaviours inside Instantiate.
            Engine.AddToScene(copy);
            return (T)map[original];
        }

        static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name, source.transform is RectTransform, false);
            copy.SetActive(source.activeSelf);
            map[source] = copy;
            map[source.transform] = copy.transform;
            foreach (Component component in source.components)
            {
                if (component is Transform)
                    continue;
                Component added = (Component)Activator.CreateInstance(component.GetType(), true);
                copy.Attach(added);
                map[component] = added;
            }
            for (int i = 0; i < source.transform.childCount; i++)
            {
                GameObject child = CloneTree(source.transform.GetChild(i).gameObject, map);
                child.transform.SetParent(copy.transform, false);
            }
            return copy;
        }

        static void CopyFields(object source, object copy, Dictionary<Object, Object> map)
        {
            for (Type type = source.GetType(); type != typeof(Component); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!field.IsDefined(typeof(NonSerializedAttribute), false))
                        field.SetValue(copy, CopyValue(field.GetValue(source), map));
                }
            }
        }

        static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            Object unityObject = value as Object;
            if (unityObject != null)
                return map.TryGetValue(unityObject, out Object mapped) ? mapped : unityObject;
            if (value is UnityEventBase)
                return Activator.CreateInstance(value.GetType());
            Array array = value as Array;
            if (array != null)
            {
                Array arrayCopy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                    arrayCopy.SetValue(CopyValue(array.GetValue(i), map), i);
                return arrayCopy;
            }
            if (value != null && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                IList listCopy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in (IList)value)
                    listCopy.Add(CopyValue(item, map));
                return listCopy;
            }
            return value;
        }

        /// <summary>
        /// Takes a GameObject out of the scene; other objects, such as textures, are simply let go.
        /// </summary>
        public static void Destroy(Object obj)
        {
            // A component passed here stays on its object, where Unity removes it; a GameObject
            // leaves the scene at once instead of after the frame, receives no OnDestroy, and does
            // not compare equal to null afterwards as it would in Unity.
            GameObject gameObject = obj as GameObject;
            if (gameObject != null)
            {
                gameObject.transform.SetParent(null, false);
                Engine.RemoveFromScene(gameObject);
            }
        }
    }

    public sealed class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        internal bool inScene;
        bool active = true;
        Transform ownTransform;

        /// <summary>
        /// A new object in the scene; one made with a RectTransform among its types has it as its
        /// transform, as Unity's UI objects do.
        /// </summary>
        public GameObject(string name, params Type[] components) : this(name, components.Contains(typeof(RectTransform)), true)
        {
            foreach (Type type in components)
            {
                if (type != typeof(RectTransform) && type != typeof(Transform))
                    AddComponent(type);
            }
        }

        internal GameObject(string name, bool rect, bool inScene)
        {
            this.name = name;
            Attach(rect ? new RectTransform() : new Transform());
            if (inScene)
                Engine.AddToScene(this);
        }

        public Transform transform { get { return ownTransform; } }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null ? inScene : transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>
        /// Deactivating stops the coroutines of every behaviour that goes out of the hierarchy.
        /// </summary>
        public void SetActive(bool value)
        {
            // No OnEnable or OnDisable is sent here, unlike Unity, which sends them when
            // activeInHierarchy changes.
            if (value == active)
                return;
            bool wasActive = activeInHierarchy;
            active = value;
            if (wasActive && !activeInHierarchy)
                StopCoroutinesBelow(this);
        }

        static void StopCoroutinesBelow(GameObject gameObject)
        {
            foreach (Component component in gameObject.components)
            {
                if (component is MonoBehaviour)
                    ((MonoBehaviour)component).StopAllCoroutines();
            }
            for (int i = 0; i < gameObject.transform.childCount; i++)
                StopCoroutinesBelow(gameObject.transform.GetChild(i).gameObject);
        }

        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T)
                    return (T)(object)component;
            }
            return default(T);
        }

        /// <summary>
        /// The object itself first, then its active children, depth first.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            // The object's own component is returned even when the object is inactive, where Unity
            // returns only components found on active objects.
            T found = GetComponent<T>();
            for (int i = 0; found == null && i < transform.childCount; i++)
            {
                GameObject child = transform.GetChild(i).gameObject;
                if (child.activeSelf)
                    found = child.GetComponentInChildren<T>();
            }
            return found;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type, true);
            Attach(component);
            // The new behaviour's Awake waits for the next frame; Unity calls it inside
            // AddComponent when the object is active.
            if (inScene)
                Engine.components.Add(component);
            return component;
        }

        internal void Attach(Component component)
        {
            component.owner = this;
            if (component is Transform)
                ownTransform = (Transform)component;
            components.Add(component);
        }

        /// <summary>
        /// The first active object of the scene with that name.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (Component component in Engine.components)
            {
                if (component is Transform && component.gameObject.name == name && component.gameObject.activeInHierarchy)
                    return component.gameObject;
            }
            return null;
        }
    }

    public class Component : Object
    {
        [NonSerialized] internal GameObject owner;

        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner.transform; } }
        public override string name { get { return owner.name; } set { owner.name = value; } }

        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }
}
