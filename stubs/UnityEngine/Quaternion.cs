// A stand-in for the Unity engine: a rotation, kept as its Euler angles.
using System.Globalization;

namespace UnityEngine
{
    public struct Quaternion
    {
        private Vector3 angles;

        public static Quaternion identity
        {
            get { return new Quaternion(); }
        }

        public Vector3 eulerAngles
        {
            get { return Normalize(angles); }
            set { angles = value; }
        }

        public static Quaternion Euler(float x, float y, float z)
        {
            return Euler(new Vector3(x, y, z));
        }

        public static Quaternion Euler(Vector3 euler)
        {
            Quaternion rotation = new Quaternion();
            rotation.angles = euler;
            return rotation;
        }

        public override string ToString()
        {
            Vector3 e = eulerAngles;
            return string.Format(CultureInfo.InvariantCulture, "Euler({0:F1}, {1:F1}, {2:F1})", e.x, e.y, e.z);
        }

        internal static Vector3 Normalize(Vector3 euler)
        {
            return new Vector3(NormalizeAngle(euler.x), NormalizeAngle(euler.y), NormalizeAngle(euler.z));
        }

        private static float NormalizeAngle(float angle)
        {
            angle %= 360f;
            return angle < 0f ? angle + 360f : angle;
        }
    }
}
