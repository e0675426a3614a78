// A stand-in for the Unity engine: position, rotation, scale and the parent-child hierarchy.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Transform : Component, IEnumerable
    {
        internal Transform parentValue;
        internal readonly List<Transform> children = new List<Transform>();
        internal Vector3 localEulerAngles;

        internal Transform()
        {
        }

        public Vector3 localPosition { get; set; }

        public Vector3 localScale { get; set; } = Vector3.one;

        public Vector3 position
        {
            // Adds only the parent's position and ignores its rotation and scale, while Unity
            // applies the parent's full transform.
            get { return parentValue == null ? localPosition : parentValue.position + localPosition; }
            set { localPosition = parentValue == null ? value : value - parentValue.position; }
        }

        public Vector3 eulerAngles
        {
            // Sums parent and local Euler angles per axis, whereas Unity composes the rotations as
            // quaternions.
            get { return Quaternion.Normalize(parentValue == null ? localEulerAngles : parentValue.eulerAngles + localEulerAngles); }
            set { localEulerAngles = parentValue == null ? value : value - parentValue.eulerAngles; }
        }

        public Quaternion rotation
        {
            get { return Quaternion.Euler(eulerAngles); }
            set { eulerAngles = value.eulerAngles; }
        }

        public Transform parent
        {
            get { return parentValue; }
            set { SetParent(value); }
        }

        public void SetParent(Transform parent)
        {
            SetParent(parent, true);
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            Vector3 worldPosition = position;
            Vector3 worldAngles = eulerAngles;
            Attach(parent);
            if (worldPositionStays)
            {
                position = worldPosition;
                eulerAngles = worldAngles;
            }
            Engine.Sync(gameObject);
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            localEulerAngles = Quaternion.Normalize(localEulerAngles + new Vector3(xAngle, yAngle, zAngle));
        }

        public void Rotate(Vector3 eulers)
        {
            Rotate(eulers.x, eulers.y, eulers.z);
        }

        public IEnumerator GetEnumerator()
        {
            return new List<Transform>(children).GetEnumerator();
        }

        internal void Attach(Transform parent)
        {
            if (ReferenceEquals(parentValue, parent))
            {
                return;
            }
            if (parentValue != null)
            {
                parentValue.children.Remove(this);
            }
            parentValue = parent;
            if (parent != null)
            {
                parent.children.Add(this);
            }
        }
    }
}
