/*
 * Adds extension methods that convert between affine, general and orthonormal matrices, Euler
 * angles and quaternions. Rotation blocks move row by row through Vec3 values, and the float
 * affine versions cast each component to float when writing. Euler conversions pass through one
 * intermediate form: a Quat, an OrthoMatrix3x3 or a Matrix4x4. The bool getters return false,
 * leaving the output untouched, when that first step fails.
 */
namespace agx.extensions
{
    public static class AGXMathExtensions
    {
        #region AffineMatrix4x4
        /// <summary>
        /// Copies only the upper-left 3x3 block into ortho, row by row; the fourth row and column
        /// are ignored.
        /// </summary>
        public static void get(this AffineMatrix4x4 affine, ref OrthoMatrix3x3 ortho)
        {
            ortho.setRow(0, new Vec3(affine.e00, affine.e01, affine.e02));
            ortho.setRow(1, new Vec3(affine.e10, affine.e11, affine.e12));
            ortho.setRow(2, new Vec3(affine.e20, affine.e21, affine.e22));
        }
        /// <summary>
        /// Overwrites only e00 to e22, so the fourth column and row keep their previous values;
        /// affine is taken by ref so the struct changes in place.
        /// </summary>
        public static void setRotate(this ref AffineMatrix4x4 affine, OrthoMatrix3x3 ortho)
        {
            var row = ortho.getRow(0);
            affine.e00 = row.x;
            affine.e01 = row.y;
            affine.e02 = row.z;
            row = ortho.getRow(1);
            affine.e10 = row.x;
            affine.e11 = row.y;
            affine.e12 = row.z;
            row = ortho.getRow(2);
            affine.e20 = row.x;
            affine.e21 = row.y;
            affine.e22 = row.z;
        }
        /// <summary>
        /// Calls setIdentity first, so unlike setRotate every entry outside the 3x3 block comes
        /// from setIdentity and not from the previous matrix.
        /// </summary>
        public static void set(this ref AffineMatrix4x4 affine, OrthoMatrix3x3 ortho)
        {
            affine.setIdentity();
            affine.setRotate(ortho);
        }
        /// <summary>
        /// Copies all sixteen entries in row order, e00 through e33, into the general matrix
        /// constructor.
        /// </summary>
        public static Matrix4x4 ToMatrix4x4(this AffineMatrix4x4 affine)
        {
            return new Matrix4x4(affine.e00,
                                 affine.e01,
                                 affine.e02,
                                 affine.e03,
                                 affine.e10,
                                 affine.e11,
                                 affine.e12,
                                 affine.e13,
                                 affine.e20,
                                 affine.e21,
                                 affine.e22,
                                 affine.e23,
                                 affine.e30,
                                 affine.e31,
                                 affine.e32,
                                 affine.e33);
        }
        #endregion

        #region AffineMatrix4x4f
        /// <summary>
        /// Same row-by-row copy of the 3x3 block as the double version above.
        /// </summary>
        public static void get(this AffineMatrix4x4f affine, ref OrthoMatrix3x3 ortho)
        {
            ortho.setRow(0, new Vec3(affine.e00, affine.e01, affine.e02));
            ortho.setRow(1, new Vec3(affine.e10, affine.e11, affine.e12));
            ortho.setRow(2, new Vec3(affine.e20, affine.e21, affine.e22));
        }
        /// <summary>
        /// Each Vec3 component is cast to float, so precision beyond float is lost.
        /// </summary>
        public static void setRotate(this ref AffineMatrix4x4f affine, OrthoMatrix3x3 ortho)
        {
            var row = ortho.getRow(0);
            affine.e00 = (float)row.x;
            affine.e01 = (float)row.y;
            affine.e02 = (float)row.z;
            row = ortho.getRow(1);
            affine.e10 = (float)row.x;
            affine.e11 = (float)row.y;
            affine.e12 = (float)row.z;
            row = ortho.getRow(2);
            affine.e20 = (float)row.x;
            affine.e21 = (float)row.y;
            affine.e22 = (float)row.z;
        }
        public static void set(this ref AffineMatrix4x4f affine, OrthoMatrix3x3 ortho)
        {
            affine.setIdentity();
            affine.setRotate(ortho);
        }
        /// <summary>
        /// Same sixteen-entry row-order copy, into a Matrix4x4f.
        /// </summary>
        public static Matrix4x4f ToMatrix4x4f(this AffineMatrix4x4f affine)
        {
            return new Matrix4x4f(affine.e00,
                                 affine.e01,
                                 affine.e02,
                                 affine.e03,
                                 affine.e10,
                                 affine.e11,
                                 affine.e12,
                                 affine.e13,
                                 affine.e20,
                                 affine.e21,
                                 affine.e22,
                                 affine.e23,
                                 affine.e30,
                                 affine.e31,
                                 affine.e32,
                                 affine.e33);
        }
        #endregion
        #region EulerAngles
        /// <summary>
        /// Goes through a Quat. If euler.get fails, this returns false with m unchanged; otherwise
        /// m.set fills m from the quaternion.
        /// </summary>
        public static bool get(this EulerAngles euler, ref Matrix4x4 m)
        {
            var quat = new Quat();
            if (!euler.get(ref quat))
                return false;
            m.set(quat);
            return true;
        }
        /// <summary>
        /// Goes through an OrthoMatrix3x3 instead of a Quat, with the same early false return.
        /// </summary>
        public static bool get(this EulerAngles euler, ref Matrix4x4f m)
        {
            var m3 = new OrthoMatrix3x3();
            if (!euler.get(ref m3))
                return false;
            m.set(m3);
            return true;
        }
        /// <summary>
        /// Starts m4 from identity and fills it through the Matrix4x4 form of get. It then keeps x,
        /// y and z of the first three rows, dropping the fourth row and column.
        /// </summary>
        public static bool get(this EulerAngles euler, ref OrthoMatrix3x3 m)
        {
            var m4 = new Matrix4x4();
            m4.setIdentity();
            if (!euler.get(ref m4))
                return false;
            var row = new Vec4();
            row = m4.getRow(0);
            m.setRow(0, new Vec3(row.x, row.y, row.z));
            row = m4.getRow(1);
            m.setRow(1, new Vec3(row.x, row.y, row.z));
            row = m4.getRow(2);
            m.setRow(2, new Vec3(row.x, row.y, row.z));
            return true;
        }
        /// <summary>
        /// Takes the rotation part of m through getRotate and passes it on with the same convention
        /// C.
        /// </summary>
        public static void set(this ref EulerAngles euler, Matrix4x4 m, EulerConvention C = EulerConvention.DEFAULT_CONVENTION)
        {
            euler.set(m.getRotate(), C);
        }
        /// <summary>
        /// First extracts the 3x3 part of the float matrix into m3.
        /// </summary>
        public static void set(this ref EulerAngles euler, Matrix4x4f m, EulerConvention C = EulerConvention.DEFAULT_CONVENTION)
        {
            var m3 = new OrthoMatrix3x3();
            m.get(m3);
            euler.set(m3, C);
        }
        /// <summary>
        /// Widens m into a Matrix4x4 and sets from that, keeping convention C.
        /// </summary>
        public static void set(this ref EulerAngles euler, OrthoMatrix3x3 m, EulerConvention C = EulerConvention.DEFAULT_CONVENTION)
        {
            var m4 = new Matrix4x4(m);
            euler.set(m4, C);
        }
        #endregion

        #region Quat

        /// <summary>
        /// Unlike the Euler getters, this returns no success flag; m.set does the whole conversion.
        /// </summary>
        public static void get(this Quat quat, ref OrthoMatrix3x3 m)
        {
            m.set(quat);
        }
        #endregion
    }
}
