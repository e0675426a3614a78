// A stand-in for the Unity engine: the base of every engine object.
namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        private string nameValue = string.Empty;

        public virtual string name
        {
            get { return nameValue; }
            set { nameValue = value; }
        }

        /// <summary>
        /// A destroyed object reads as null immediately in this stub. Unity keeps it until after
        /// the current Update loop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (IsAlive(obj))
            {
                Engine.Destroy(obj);
            }
        }

        public static GameObject Instantiate(GameObject original)
        {
            GameObject copy = Engine.Clone(original, null);
            copy.transform.position = original.transform.position;
            copy.transform.rotation = original.transform.rotation;
            Engine.Sync(copy);
            return copy;
        }

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = Engine.Clone(original, null);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            Engine.Sync(copy);
            return copy;
        }

        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            GameObject copy = Engine.Clone(original, parent);
            Engine.Sync(copy);
            return copy;
        }

        public static implicit operator bool(Object exists)
        {
            return IsAlive(exists);
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = ReferenceEquals(x, null);
            bool yNull = ReferenceEquals(y, null);
            if (xNull && yNull)
            {
                return true;
            }
            if (yNull)
            {
                return x.destroyed;
            }
            if (xNull)
            {
                return y.destroyed;
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public override bool Equals(object other)
        {
            if (other != null && !(other is Object))
            {
                return false;
            }
            return this == (other as Object);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return IsAlive(this) ? name + " (" + GetType().FullName + ")" : "null";
        }

        private static bool IsAlive(Object obj)
        {
            return !ReferenceEquals(obj, null) && !obj.destroyed;
        }
    }
}
