// Stand-in for ScriptHookVDotNet's GTA.Math: a plain 3D vector with real math.
using System;

namespace GTA.Math
{
    public struct Vector3
    {
        internal static readonly Random Random = new Random();

        public float X;
        public float Y;
        public float Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public float Length()
        {
            return (float)System.Math.Sqrt(X * X + Y * Y + Z * Z);
        }

        public float DistanceTo(Vector3 position)
        {
            return (position - this).Length();
        }

        // A random point at this distance on the ground plane around this one.
        public Vector3 Around(float distance)
        {
            double angle = Random.NextDouble() * 2 * System.Math.PI;
            return new Vector3(X + distance * (float)System.Math.Cos(angle), Y + distance * (float)System.Math.Sin(angle), Z);
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        /// <summary>
        /// Prints a rounded (x, y, z). ScriptHookVDotNet prints "X:… Y:… Z:…" in the current
        /// culture.
        /// </summary>
        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", X, Y, Z);
        }
    }
}
