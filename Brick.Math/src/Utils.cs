/*
 * Angle conversion and vector projection helpers. GetAngleBetweenVectors builds on
 * NormalizeAndGetDotProduct, and Quat's two-pair rotation uses the plane projections and signed
 * angles.
 */
using static System.Math;
using static Brick.Math.Quat;

namespace Brick.Math
{
    public static class Utils
    {
        public static double ToRad(this double deg)
        {
            // Example: 180 gives PI, and 90 gives PI/2.
            return deg * PI / 180.0;
        }
        public static double ToDeg(this double rad)
        {
            // Inverse of ToRad: PI gives 180.
            return rad / (PI / 180.0);
        }
        public static Vec3 ProjectVec3ToNormal(Vec3 vectorToProject, Vec3 normal)
        {
            // Normalizing first means only the normal's direction matters. The dot product gives
            // the signed length along it, which then scales the unit normal. Example: (1, 2, 3)
            // with normal (0, 0, 5) gives 3 * (0, 0, 1) = (0, 0, 3).
            normal = normal.normal();
            return vectorToProject * normal * normal;
        }
        public static Vec3 ProjectVec3ToNormalPlane(Vec3 vectorToProject, Vec3 normal)
        {
            Vec3 projectionOntoNormal = Utils.ProjectVec3ToNormal(vectorToProject, normal);

            // Removes the component along normal, so (1, 2, 3) with normal (0, 0, 5) leaves (1, 2,
            // 0).
            return vectorToProject - projectionOntoNormal;
        }
        public static double NormalizeAndGetDotProduct(Vec3 vector1, Vec3 vector2)
        {
            // Returns the cosine of the angle between the two directions. Clamping keeps it within
            // Acos's domain for GetAngleBetweenVectors.
            vector1 = vector1.normal();
            vector2 = vector2.normal();
            double dot = vector1 * vector2;
            //Clamping is done to handle numerical precision error that would make it <-1 or >1.
            if (dot < -1.0)
            {
                dot = -1.0;
            }
            if (dot > 1.0)
            {
                dot = 1.0;
            }
            return dot;
        }

        public static bool IsParallel(Vec3 vector1, Vec3 vector2, double threshold = 0.0000001)
        {
            // Only the same direction counts: antiparallel vectors give a dot near -1 and return
            // false.
            return NormalizeAndGetDotProduct(vector1, vector2) > (1.0 - threshold);
        }

        public static bool IsOrthogonal(Vec3 vector1, Vec3 vector2, double threshold = 0.0000001)
        {
            return Abs(NormalizeAndGetDotProduct(vector1, vector2)) < threshold;
        }

        public static double GetAngleBetweenVectors(Vec3 vector1, Vec3 vector2, Vec3 rotVector, double threshold = 0.0000001)
        {
            // Returns 0 when either vector is shorter than threshold. Otherwise Acos gives an
            // angle in [0, PI], negated when vector1 × vector2 points against rotVector. Example:
            // (1, 0, 0) to (0, 1, 0) gives +PI/2 with rotVector (0, 0, 1) and -PI/2 with (0, 0,
            // -1).
            if (vector1.length() < threshold || vector2.length() < threshold)
            {
                return 0;
            }
            //The rotVector decides the direction of the angle get.
            double angle = Acos(NormalizeAndGetDotProduct(vector1, vector2));
            if ((vector1 ^ vector2) * rotVector < 0.0)
            {
                angle = -angle;
            }
            return angle;
        }

    }
}
