// A stand-in for the Unity engine: a rotation, kept as its Euler angles.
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
            // Wraps the stored angles into 0–360 (-30 gives 330); Unity may return another
            // equivalent triple.
            get { return Normalize(angles); }
            set { angles = value; }
        }

        public static Quaternion Euler(Vector3 euler)
        {
            Quaternion rotation = new Quaternion();
            rotation.angles = euler;
            return rotation;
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
