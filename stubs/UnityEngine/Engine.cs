// A stand-in for the Unity engine: the frame loop, the messages, Invoke and coroutines; the host drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        private static int frameCount;
        private static long invokeOrder;

        private sealed class InvokeEntry
        {
            public MonoBehaviour owner;
            public MethodInfo method;
            public double time;
            public float repeatRate;
            public long order;
            public bool cancelled;
        }

        /// <summary>
        /// Each frame sends only Start and Update in this stub. Unity also sends FixedUpdate,
        /// LateUpdate and other per-frame messages, none of which ever run here.
        /// </summary>
        public static void RunFrame(float deltaTime)
        {
            frameCount++;
            Time.deltaTime = deltaTime * Time.timeScale;
            Time.now += Time.deltaTime;
            Input.BeginFrame();
            objects.RemoveAll(o => o.destroyed);
            behaviours.RemoveAll(b => b.destroyed);

            FireInvokes();

            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                if (!behaviour.destroyed && behaviour.live && !behaviour.started)
                {
                    behaviour.started = true;
                    // A Start that returns IEnumerator is only called and its result dropped, so
                    // its body never runs. Unity runs such a Start as a coroutine.
                    Send(behaviour, "Start");
                }
            }

            // Coroutines resume before Update here, whereas Unity resumes coroutines waiting on
            // yield null or WaitForSeconds after Update.
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (coroutine.done || coroutine.owner.destroyed)
                {
                    coroutine.done = true;
                }
                else if (frameCount >= coroutine.resumeFrame && Time.now >= coroutine.resumeTime && (coroutine.waitingFor == null || coroutine.waitingFor.done))
                {
                    Step(coroutine);
                }
            }
            coroutines.RemoveAll(c => c.done);

            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                if (!behaviour.destroyed && behaviour.live && behaviour.started)
                {
                    Send(behaviour, "Update");
                }
            }

            Input.EndFrame();
        }

        public static void Reset()
        {
            foreach (GameObject gameObject in objects.ToArray())
            {
                if (!gameObject.destroyed && gameObject.transform.parentValue == null)
                {
                    Destroy(gameObject);
                }
            }
            objects.Clear();
            behaviours.Clear();
            invokes.Clear();
            coroutines.Clear();
            frameCount = 0;
            Time.now = 0d;
            Time.deltaTime = 0f;
            Time.timeScale = 1f;
            PlayerPrefs.DeleteAll();
            Input.Clear();
            Application.isQuitRequested = false;
        }

        internal static void Sync(GameObject root)
        {
            List<MonoBehaviour> found = new List<MonoBehaviour>();
            CollectBehaviours(root, found);
            foreach (MonoBehaviour behaviour in found)
            {
                Sync(behaviour);
            }
        }

        internal static void Sync(MonoBehaviour behaviour)
        {
            if (behaviour.destroyed || behaviour.gameObject == null)
            {
                return;
            }
            bool active = behaviour.gameObject.activeInHierarchy;
            if (active && !behaviour.awoken)
            {
                behaviour.awoken = true;
                Send(behaviour, "Awake");
            }
            bool wanted = !behaviour.destroyed && behaviour.enabled && behaviour.gameObject.activeInHierarchy;
            if (wanted && !behaviour.live)
            {
                behaviour.live = true;
                Send(behaviour, "OnEnable");
            }
            else if (!wanted && behaviour.live)
            {
                behaviour.live = false;
                Send(behaviour, "OnDisable");
            }
            if (!behaviour.gameObject.activeInHierarchy)
            {
                StopCoroutines(behaviour);
            }
        }

        /// <summary>
        /// Destruction takes effect at once and sends only OnDisable. Unity delays destruction
        /// until after the current Update loop and also sends OnDestroy.
        /// </summary>
        internal static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject)
            {
                List<MonoBehaviour> found = new List<MonoBehaviour>();
                CollectBehaviours(gameObject, found);
                foreach (MonoBehaviour behaviour in found)
                {
                    Disable(behaviour);
                }
                MarkDestroyed(gameObject);
                gameObject.transform.Attach(null);
            }
            else if (obj is Component component && !(obj is Transform))
            {
                if (component is MonoBehaviour behaviour)
                {
                    Disable(behaviour);
                }
                Release(component);
                if (component.gameObject != null)
                {
                    component.gameObject.components.Remove(component);
                }
            }
            else if (!(obj is Transform))
            {
                obj.destroyed = true;
            }
        }

        internal static GameObject Clone(GameObject original, Transform parent)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyTree(original, parent, map);
            copy.name = original.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                if (pair.Key is Component source && !(source is Transform))
                {
                    CopyFields(source, (Component)pair.Value, map);
                }
            }
            return copy;
        }

        internal static void AddInvoke(MonoBehaviour owner, string methodName, float time, float repeatRate)
        {
            MethodInfo method = FindMethod(owner.GetType(), methodName);
            if (method == null)
            {
                Debug.LogError("Trying to Invoke method: " + owner.GetType().Name + "." + methodName + " couldn't be called.");
                return;
            }
            invokes.Add(new InvokeEntry { owner = owner, method = method, time = Time.now + time, repeatRate = repeatRate, order = invokeOrder++ });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string methodName)
        {
            foreach (InvokeEntry entry in invokes)
            {
                if (entry.owner == owner && (methodName == null || entry.method.Name == methodName))
                {
                    entry.cancelled = true;
                }
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, string methodName)
        {
            MethodInfo method = FindMethod(owner.GetType(), methodName);
            if (method == null || !typeof(IEnumerator).IsAssignableFrom(method.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            IEnumerator routine = (IEnumerator)Call(owner, method);
            return routine == null ? null : StartCoroutine(owner, routine);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (owner.destroyed || owner.gameObject == null || !owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine coroutine = new Coroutine(owner, routine);
            coroutines.Add(coroutine);
            Step(coroutine);
            return coroutine;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine coroutine in coroutines)
            {
                if (coroutine.owner == owner)
                {
                    coroutine.done = true;
                }
            }
        }

        private static void Step(Coroutine coroutine)
        {
            object current;
            try
            {
                if (!coroutine.routine.MoveNext())
                {
                    Finish(coroutine);
                    return;
                }
                current = coroutine.routine.Current;
            }
            catch (Exception e)
            {
                Debug.LogError(e);
                Finish(coroutine);
                return;
            }
            if (coroutine.done)
            {
                return;
            }
            coroutine.resumeFrame = frameCount + 1;
            coroutine.resumeTime = 0d;
            coroutine.waitingFor = null;
            if (current is WaitForSeconds wait)
            {
                coroutine.resumeTime = Time.now + wait.seconds;
            }
            else if (current is Coroutine child)
            {
                coroutine.waitingFor = child.done ? null : child;
            }
            else if (current is IEnumerator nested)
            {
                Coroutine started = StartCoroutine(coroutine.owner, nested);
                coroutine.waitingFor = started == null || started.done ? null : started;
            }
        }

        private static void Finish(Coroutine coroutine)
        {
            coroutine.done = true;
            foreach (Coroutine waiting in coroutines.ToArray())
            {
                if (waiting.waitingFor == coroutine && !waiting.done && !waiting.owner.destroyed)
                {
                    Step(waiting);
                }
            }
        }

        private static void FireInvokes()
        {
            List<InvokeEntry> due = invokes.FindAll(e => e.time <= Time.now);
            due.Sort((x, y) => x.time != y.time ? x.time.CompareTo(y.time) : x.order.CompareTo(y.order));
            foreach (InvokeEntry entry in due)
            {
                if (entry.cancelled || entry.owner.destroyed)
                {
                    continue;
                }
                if (entry.repeatRate > 0f)
                {
                    entry.time += entry.repeatRate;
                }
                else
                {
                    entry.cancelled = true;
                }
                Call(entry.owner, entry.method);
            }
            invokes.RemoveAll(e => e.cancelled || e.owner.destroyed);
        }

        private static void Disable(MonoBehaviour behaviour)
        {
            if (behaviour.live)
            {
                behaviour.live = false;
                Send(behaviour, "OnDisable");
            }
        }

        private static void MarkDestroyed(GameObject gameObject)
        {
            gameObject.destroyed = true;
            foreach (Component component in gameObject.components)
            {
                Release(component);
            }
            foreach (Transform child in gameObject.transform.children)
            {
                MarkDestroyed(child.gameObject);
            }
        }

        private static void Release(Component component)
        {
            component.destroyed = true;
            if (component is MonoBehaviour behaviour)
            {
                StopCoroutines(behaviour);
                CancelInvoke(behaviour, null);
            }
        }

        private static void CollectBehaviours(GameObject gameObject, List<MonoBehaviour> found)
        {
            foreach (Component component in gameObject.components)
            {
                if (component is MonoBehaviour behaviour)
                {
                    found.Add(behaviour);
                }
            }
            foreach (Transform child in gameObject.transform.children)
            {
                CollectBehaviours(child.gameObject, found);
            }
        }

        private static GameObject CopyTree(GameObject original, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(original.name);
            copy.activeSelfValue = original.activeSelfValue;
            map[original] = copy;
            map[original.transform] = copy.transform;
            copy.transform.Attach(parent);
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.localEulerAngles = original.transform.localEulerAngles;
            copy.transform.localScale = original.transform.localScale;
            foreach (Component component in original.components)
            {
                if (!(component is Transform))
                {
                    Component added = (Component)Activator.CreateInstance(component.GetType(), true);
                    copy.Attach(added);
                    map[component] = added;
                }
            }
            foreach (Transform child in original.transform.children)
            {
                CopyTree(child.gameObject, copy.transform, map);
            }
            return copy;
        }

        /// <summary>
        /// Every instance field is copied, serialized or not, and values of plain classes are
        /// shared between original and clone. Unity's Instantiate copies only serialized fields and
        /// gives serializable class values their own copies.
        /// </summary>
        private static void CopyFields(Component source, Component target, Dictionary<Object, Object> map)
        {
            for (Type type = source.GetType(); type != typeof(MonoBehaviour) && type != typeof(Behaviour) && type != typeof(Component); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    field.SetValue(target, Remap(field.GetValue(source), map));
                }
            }
            if (source is Behaviour behaviour)
            {
                ((Behaviour)target).enabledValue = behaviour.enabledValue;
            }
        }

        private static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object obj)
            {
                return map.TryGetValue(obj, out Object mapped) ? mapped : obj;
            }
            if (value is Array array && array.Rank == 1)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++)
                {
                    copy.SetValue(Remap(array.GetValue(i), map), i);
                }
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list)
                {
                    copy.Add(Remap(item, map));
                }
                return copy;
            }
            return value;
        }

        private static void Send(MonoBehaviour behaviour, string message)
        {
            MethodInfo method = FindMethod(behaviour.GetType(), message);
            if (method != null)
            {
                Call(behaviour, method);
            }
        }

        private static object Call(MonoBehaviour behaviour, MethodInfo method)
        {
            try
            {
                return method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
            catch (Exception e)
            {
                Debug.LogError(e);
                return null;
            }
        }

        private static MethodInfo FindMethod(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo cached))
            {
                return cached;
            }
            MethodInfo found = null;
            for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo method in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (method.Name == name && method.GetParameters().Length == 0 && !method.IsGenericMethodDefinition)
                    {
                        found = method;
                        break;
                    }
                }
            }
            methods[(type, name)] = found;
            return found;
        }
    }
}
