// Stand-in for the Unity engine (see README.md): the vectors, rotations and random numbers that src/
// and the host use.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up => new Vector3(0, 1, 0);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public static Quaternion identity => new Quaternion { w = 1 };

        /// <summary>
        /// A turn of angle degrees about the unit vector axis.
        /// </summary>
        public static Quaternion AngleAxis(float angle, Vector3 axis)
        {
            double half = angle * System.Math.PI / 360;
            Vector3 q = axis * (float)System.Math.Sin(half);
            return new Quaternion { x = q.x, y = q.y, z = q.z, w = (float)System.Math.Cos(half) };
        }

        public static Vector3 operator *(Quaternion rotation, Vector3 point)
        {
            // p + 2w (q x p) + 2 q x (q x p), for the unit quaternion (q, w).
            Vector3 q = new Vector3(rotation.x, rotation.y, rotation.z);
            Vector3 t = Cross(q, point) * 2;
            return point + t * rotation.w + Cross(q, t);
        }

        static Vector3 Cross(Vector3 a, Vector3 b) =>
            new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        public static void InitState(int seed)
        {
            generator = new System.Random(seed);
        }

        /// <summary>
        /// An int from min to max - 1.
        /// </summary>
        public static int Range(int min, int max) => generator.Next(min, max);
    }
}
