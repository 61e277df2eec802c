// Stand-in for the Unity engine: the scene, the frame loop, MonoBehaviour and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// What the Unity player does around the scripts: it holds the scene and runs its frames. Not a
    /// Unity class; the host calls it.
    /// </summary>
    public static class Engine
    {
        internal static List<GameObject> roots = new List<GameObject>();
        internal static List<Component> components = new List<Component>();
        internal static List<Coroutine> coroutines = new List<Coroutine>();
        static int frameCount;
        static Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();

        /// <summary>
        /// Set by Application.Quit; the host's loop ends on it.
        /// </summary>
        public static bool quitRequested;

        /// <summary>
        /// The objects at the top of the scene, in the order they came in.
        /// </summary>
        public static IList<GameObject> rootObjects { get { return roots.AsReadOnly(); } }

        /// <summary>
        /// Starts an empty scene at time 0: what was registered or pressed goes, the player's
        /// preferences are read from dataPath, and the screen takes the size they keep.
        /// </summary>
        public static void NewScene(string dataPath)
        {
            roots.Clear();
            components.Clear();
            coroutines.Clear();
            frameCount = 0;
            quitRequested = false;
            Time.time = 0;
            Time.deltaTime = 0;
            Input.Clear();
            Resources.assets.Clear();
            AudioSource.oneShots.Clear();
            Application.dataPath = dataPath;
            PlayerPrefs.Load(System.IO.Path.Combine(dataPath, "PlayerPrefs.json"));
            Screen.SetResolution(PlayerPrefs.GetInt("Screenmanager Resolution Width", 1024), PlayerPrefs.GetInt("Screenmanager Resolution Height", 576),
                PlayerPrefs.GetInt("Screenmanager Is Fullscreen mode", 0) == 1);
        }

        /// <summary>
        /// One frame: time advances, then in the order the components were added come Awake of
        /// those not yet awake, Start of those not yet started, Update of the enabled behaviours,
        /// then the coroutines, and last those waiting for the end of the frame. Only components of
        /// active objects take part. The input of the frame is then let go.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            frameCount++;
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            List<Component> all = new List<Component>(components);
            foreach (Component component in all)
            {
                MonoBehaviour behaviour = component as MonoBehaviour;
                if (behaviour != null && !behaviour.awoken && Live(behaviour))
                {
                    behaviour.awoken = true;
                    Send(behaviour, "Awake");
                }
            }
            foreach (Component component in all)
            {
                MonoBehaviour behaviour = component as MonoBehaviour;
                if (behaviour != null && behaviour.awoken && !behaviour.started && behaviour.enabled && Live(behaviour))
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            }
            foreach (Component component in all)
            {
                MonoBehaviour behaviour = component as MonoBehaviour;
                if (behaviour != null && behaviour.started && behaviour.enabled && Live(behaviour))
                    Send(behaviour, "Update");
            }
            foreach (Coroutine routine in new List<Coroutine>(coroutines))
            {
                if (!routine.atEndOfFrame && routine.yieldFrame < frameCount && Time.time >= routine.resumeTime && routine.Waiting() && coroutines.Contains(routine))
                    routine.Step();
            }
            foreach (Coroutine routine in new List<Coroutine>(coroutines))
            {
                if (routine.atEndOfFrame && coroutines.Contains(routine))
                    routine.Step();
            }
            Input.Clear();
        }

        static bool Live(Component component)
        {
            return component.gameObject.inScene && component.gameObject.activeInHierarchy;
        }

        // Unity finds these messages by name, private ones included.
        static void Send(MonoBehaviour behaviour, string message)
        {
            string key = behaviour.GetType().FullName + "." + message;
            MethodInfo method;
            if (!messages.TryGetValue(key, out method))
            {
                for (Type type = behaviour.GetType(); method == null && type != typeof(MonoBehaviour); type = type.BaseType)
                    method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[key] = method;
            }
            if (method == null)
                return;
            try
            {
                method.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
        }

        internal static void AddToScene(GameObject gameObject)
        {
            if (gameObject.transform.parent == null)
                roots.Add(gameObject);
            Enter(gameObject);
        }

        static void Enter(GameObject gameObject)
        {
            gameObject.inScene = true;
            components.AddRange(gameObject.components);
            for (int i = 0; i < gameObject.transform.childCount; i++)
                Enter(gameObject.transform.GetChild(i).gameObject);
        }

        /// <summary>
        /// Takes an object and its children out of the scene: they get no more messages and their
        /// coroutines stop. Resources.Register does it to a prefab, which is an asset, not a part of
        /// the scene.
        /// </summary>
        internal static void RemoveFromScene(GameObject gameObject)
        {
            roots.Remove(gameObject);
            Leave(gameObject);
        }

        static void Leave(GameObject gameObject)
        {
            gameObject.inScene = false;
            foreach (Component component in gameObject.components)
            {
                components.Remove(component);
                if (component is MonoBehaviour)
                    ((MonoBehaviour)component).StopAllCoroutines();
            }
            for (int i = 0; i < gameObject.transform.childCount; i++)
                Leave(gameObject.transform.GetChild(i).gameObject);
        }

        internal static int currentFrame { get { return frameCount; } }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool awoken, started;

        /// <summary>
        /// Runs the routine to its first yield at once; the frames resume it from there.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            Coroutine coroutine = new Coroutine(this, routine);
            Engine.coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            Engine.coroutines.RemoveAll(c => c.owner == this && c.routine == routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            Engine.coroutines.Remove(routine);
        }

        public void StopAllCoroutines()
        {
            Engine.coroutines.RemoveAll(c => c.owner == this);
        }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal int yieldFrame;
        internal float resumeTime;
        internal bool atEndOfFrame;
        Coroutine inner;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        // A routine that waits on another one resumes once that one has ended.
        internal bool Waiting()
        {
            return inner == null || !Engine.coroutines.Contains(inner);
        }

        internal void Step()
        {
            bool more;
            try
            {
                more = routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogError(e);
                more = false;
            }
            if (!more)
            {
                Engine.coroutines.Remove(this);
                return;
            }
            yieldFrame = Engine.currentFrame;
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            resumeTime = wait == null ? 0 : Time.time + wait.seconds;
            atEndOfFrame = routine.Current is WaitForEndOfFrame;
            inner = routine.Current as Coroutine;
        }
    }
}
