using System;
using Brick.Math;
using Xunit;

namespace Brick.Tests
{
    public class MathTests
    {
        static Brick.Object Load(string yml, string model)
        {
            Brick.Math._BrickModule.Init();
            var path = TestEnvironment.WriteFile("m.yml", yml);
            var (filepath, nodepath) = ModelFilePathResolver.ResolvePathDeclaration(path + ":" + model);
            var file = File.FromFilepath(filepath, allowImplicitModule: true);
            return ((Type)Model.Get(nodepath, file)).CreateInstance<Brick.Object>();
        }

        internal static void AssertVec(double x, double y, double z, Vec3 v)
        {
            Assert.True(System.Math.Abs(v.X - x) < 1e-9 && System.Math.Abs(v.Y - y) < 1e-9 && System.Math.Abs(v.Z - z) < 1e-9,
                $"expected ({x}, {y}, {z}), got {v}");
        }

        [Fact]
        public void EulerAnglesConvertToAQuatAndBack()
        {
            // 90° about X, then 90° about Z: x -> y, y -> z, z -> x, the 120° turn about (1,1,1),
            // whose quaternion is (sin 60°/√3 each, cos 60°) = (1/2, 1/2, 1/2, 1/2).
            Quat q = EulerAngles.Degrees(90, 0, 90);
            Assert.True(q.Equals(new Quat(0.5, 0.5, 0.5, 0.5)), q.ToString());
            AssertVec(0, 1, 0, new Vec3(1, 0, 0) * q);
            AssertVec(0, 0, 1, new Vec3(0, 1, 0) * q);

            EulerAngles e = new Quat(0.5, 0.5, 0.5, 0.5);
            Assert.Equal(System.Math.PI / 2, e.X, 9);
            Assert.Equal(0.0, e.Y, 9);
            Assert.Equal(System.Math.PI / 2, e.Z, 9);
        }

        [Fact]
        public void AngleAxisTakesDegreesAndProductsApplyLeftFirst()
        {
            // Half a turn about Z: (0, 0, sin 90°, cos 90°).
            var half = Quat.AngleAxis(180, Vec3.Z_Axis);
            Assert.True(half.Equals(new Quat(0, 0, 1, 0)), half.ToString());
            AssertVec(-1, 0, 0, Vec3.X_Axis * half);

            // A quarter turn about X, then a quarter turn about Z, maps y onto z, and x onto y.
            var q = Quat.AngleAxis(90, Vec3.X_Axis) * Quat.AngleAxis(90, Vec3.Z_Axis);
            AssertVec(0, 0, 1, Vec3.Y_Axis * q);
            AssertVec(0, 1, 0, Vec3.X_Axis * q);
        }

        [Theory]
        // Z along x and x along y turn x -> y, y -> z, z -> x (newZ lies along the secondary axis x).
        [InlineData(1, 0, 0, 0, 1, 0, 0, 0, 1)]
        // Z along y and x along z turn x -> z, y -> x, z -> y (newZ off the secondary axis).
        [InlineData(0, 1, 0, 0, 0, 1, 1, 0, 0)]
        // Z tilted towards y and x kept: a turn about x alone (newZ neither along nor across z).
        [InlineData(0, 0.6, 0.8, 1, 0, 0, 0, 0.8, -0.6)]
        public void TryFromToZXPairTurnsZAndXOntoThePair(double zx, double zy, double zz, double xx, double xy, double xz, double yx, double yy, double yz)
        {
            var q = Quat.TryFromToZXPair(new Vec3(zx, zy, zz), new Vec3(xx, xy, xz));
            AssertVec(zx, zy, zz, Vec3.Z_Axis * q);
            AssertVec(xx, xy, xz, Vec3.X_Axis * q);
            AssertVec(yx, yy, yz, Vec3.Y_Axis * q);
        }

        [Fact]
        public void NormalizeAndClampChangeTheVectorItself()
        {
            var v = new Vec3(3, 0, 4);
            Assert.Equal(5.0, v.normalize(), 9);
            AssertVec(0.6, 0, 0.8, v);
            v.clamp(new Vec3(0, 0.1, 0), new Vec3(0.5, 1, 1));
            AssertVec(0.5, 0.1, 0.8, v);
        }

        [Theory]
        // From 2 by a change of 8 over 4 time units: a quarter in, three quarters in, and at the end.
        // Quad: 2 + 8·2·(1/4)² = 3, symmetric 10 − 1 = 9. Cubic: 2 + 8·4·(1/4)³ = 2.5, then 9.5.
        // Quart: 2 + 8·8·(1/4)⁴ = 2.25, then 9.75. Quint: 2 + 8·16·(1/4)⁵ = 2.125, then 9.875.
        [InlineData(EaseStyle.QuadEaseInOut, 3f, 9f)]
        [InlineData(EaseStyle.LinearEaseInOut, 3f, 9f)]
        [InlineData(EaseStyle.CubicEaseInOut, 2.5f, 9.5f)]
        [InlineData(EaseStyle.QuartEaseInOut, 2.25f, 9.75f)]
        [InlineData(EaseStyle.QuintEaseInOut, 2.125f, 9.875f)]
        public void InOutEasingsRunFromStartToEndSymmetrically(EaseStyle style, float quarter, float threeQuarters)
        {
            var ease = Easing.SelectEase(style);
            Assert.Equal(2f, ease(0, 2, 8, 4), 5);
            Assert.Equal(quarter, ease(1, 2, 8, 4), 5);
            Assert.Equal(6f, ease(2, 2, 8, 4), 5);
            Assert.Equal(threeQuarters, ease(3, 2, 8, 4), 5);
            Assert.Equal(10f, ease(4, 2, 8, 4), 5);
        }

        [Theory]
        // From 2 by a change of 8 over 4 time units, halfway: t⁴ and t⁵ in, 1 − (1 − t)⁴ and
        // 1 − (1 − t)⁵ out, 1 − cos(πt/2) for Sine in and √(1 − (1 − t)²) for Circle out.
        [InlineData(EaseStyle.QuartEaseIn, 2.5f)]
        [InlineData(EaseStyle.QuartEaseOut, 9.5f)]
        [InlineData(EaseStyle.QuintEaseIn, 2.25f)]
        [InlineData(EaseStyle.QuintEaseOut, 9.75f)]
        [InlineData(EaseStyle.SineEaseIn, 4.343146f)]
        [InlineData(EaseStyle.CircleEaseOut, 8.928203f)]
        public void InAndOutEasingsRunFromStartToEndAlongTheirCurve(EaseStyle style, float half)
        {
            var ease = Easing.SelectEase(style);
            Assert.Equal(2f, ease(0, 2, 8, 4), 4);
            Assert.Equal(half, ease(2, 2, 8, 4), 4);
            Assert.Equal(10f, ease(4, 2, 8, 4), 4);
        }

        [Fact]
        public void ModelFileSetsAVec3ByListByCallAndByArithmetic()
        {
            var m = Load(".format: 4\nM:\n  .extends: Math.Vec3\n  x: Math.Sqrt(16) + Math.Floor(2.7)\n" +
                         "  a:\n    .type: Math.Vec3\n    .value: [1, 2, 3]\n" +
                         "  b:\n    .type: Math.Vec3\n    .value: Math.Vec3(1, 2, 3)\n" +
                         "  c:\n    .type: Math.Vec3\n    .value: Math.Vec3(1, 0, 0) + 2.0 * Math.Vec3(0, 1, 1) - a / 2.0\n", "M");
            AssertVec(6, 0, 0, (Vec3)m);
            AssertVec(1, 2, 3, (Vec3)m["a"]);
            AssertVec(1, 2, 3, (Vec3)m["b"]);
            AssertVec(0.5, 1, 0.5, (Vec3)m["c"]);
        }

        [Fact]
        public void ListOfTheWrongLengthIsRejected()
        {
            var e = Assert.ThrowsAny<Exception>(() =>
                Load(".format: 4\nM:\n  .extends: Math.Vec3\n  a:\n    .type: Math.Vec3\n    .value: [1, 2]\n", "M"));
            Assert.Contains("Expected array with 3 elements", Format.AstError.FormatException(e));
        }
    }
}
