// Stand-in for the MIConvexHull library, which no registry serves: only what Brick.Physics calls
// (Geometry.Convex): IVertex, ConvexFace, ConvexHull.Create and its result. It builds a real 3-D
// convex hull by incremental insertion: triangles oriented outwards, each point that lies outside
// some face replaces the faces it sees by a fan from their horizon to the point.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MIConvexHull
{
    /// <summary>A point given to the hull; Position holds its coordinates (x, y, z).</summary>
    public interface IVertex
    {
        double[] Position { get; }
    }

    /// <summary>A triangle of the hull; its Vertices run counter-clockwise seen from outside.</summary>
    public abstract class ConvexFace<TVertex, TFace>
        where TVertex : IVertex
        where TFace : ConvexFace<TVertex, TFace>
    {
        public TVertex[] Vertices { get; set; }
    }

    /// <summary>The hull: the input points that are its corners, and its triangles.</summary>
    public class ConvexHull<TVertex, TFace>
        where TVertex : IVertex
        where TFace : ConvexFace<TVertex, TFace>, new()
    {
        public IEnumerable<TVertex> Points { get; internal set; }
        public IEnumerable<TFace> Faces { get; internal set; }
    }

    /// <summary>What Create returns; Result is null when no hull could be built.</summary>
    public class ConvexHullCreationResult<TVertex, TFace>
        where TVertex : IVertex
        where TFace : ConvexFace<TVertex, TFace>, new()
    {
        public ConvexHullCreationResult(ConvexHull<TVertex, TFace> result) { Result = result; }

        public ConvexHull<TVertex, TFace> Result { get; }
    }

    public static class ConvexHull
    {
        /// <summary>
        /// Builds the 3-D convex hull of data. Fewer than four points, or points that all lie on one
        /// plane, give a null Result. Points closer to a face plane than a tolerance scaled by the
        /// size of the point set count as lying on it and are not made corners.
        /// </summary>
        public static ConvexHullCreationResult<TVertex, TFace> Create<TVertex, TFace>(IList<TVertex> data)
            where TVertex : IVertex
            where TFace : ConvexFace<TVertex, TFace>, new()
        {
            // A 3-D hull needs at least four points.
            if (data == null || data.Count < 4)
                return new ConvexHullCreationResult<TVertex, TFace>(null);

            var p = data.Select(v => { var a = v.Position; return new Vec(a[0], a[1], a[2]); }).ToArray();
            var size = p.Max(v => Math.Max(Math.Abs(v.X), Math.Max(Math.Abs(v.Y), Math.Abs(v.Z))));
            var eps = 1e-10 * Math.Max(size, 1.0);

            // Initial tetrahedron: two points far apart, the point farthest from their line, the
            // point farthest from the plane of those three.
            int i0 = 0, i1 = -1, i2 = -1, i3 = -1;
            for (int i = 1; i < p.Length; i++) if (p[i].X < p[i0].X) i0 = i;
            double best = -1;
            for (int i = 0; i < p.Length; i++) { var d = (p[i] - p[i0]).Length2; if (d > best) { best = d; i1 = i; } }
            best = -1;
            for (int i = 0; i < p.Length; i++) { var d = Vec.Cross(p[i1] - p[i0], p[i] - p[i0]).Length2; if (d > best) { best = d; i2 = i; } }
            var n0 = Vec.Cross(p[i1] - p[i0], p[i2] - p[i0]);
            if (Math.Sqrt(n0.Length2) <= eps * Math.Sqrt((p[i1] - p[i0]).Length2))
                return Degenerate<TVertex, TFace>();
            best = -1;
            for (int i = 0; i < p.Length; i++) { var d = Math.Abs(Vec.Dot(n0, p[i] - p[i0])); if (d > best) { best = d; i3 = i; } }
            if (best / Math.Sqrt(n0.Length2) <= eps)
                return Degenerate<TVertex, TFace>();

            var faces = new List<Tri>();
            void AddFace(int a, int b, int c) => faces.Add(new Tri(a, b, c, p));
            if (Vec.Dot(n0, p[i3] - p[i0]) > 0) { var t = i1; i1 = i2; i2 = t; }
            // i3 now lies below the plane (i0, i1, i2), whose normal points away from it.
            AddFace(i0, i1, i2);
            AddFace(i0, i3, i1);
            AddFace(i1, i3, i2);
            AddFace(i2, i3, i0);

            var used = new HashSet<int> { i0, i1, i2, i3 };
            for (int k = 0; k < p.Length; k++)
            {
                if (used.Contains(k)) continue;
                var visible = faces.Where(f => f.Distance(p[k]) > eps).ToList();
                if (visible.Count == 0) continue;
                // Horizon: the edges of visible faces whose reverse edge belongs to a face that
                // stays; each keeps the direction it has in its visible face.
                var visibleSet = new HashSet<Tri>(visible);
                var edgesOfKept = new HashSet<(int, int)>(faces.Where(f => !visibleSet.Contains(f)).SelectMany(f => f.Edges()));
                var horizon = visible.SelectMany(f => f.Edges()).Where(e => edgesOfKept.Contains((e.Item2, e.Item1))).ToList();
                faces.RemoveAll(visibleSet.Contains);
                foreach (var (a, b) in horizon) AddFace(a, b, k);
                used.Add(k);
            }

            var corners = new List<int>();
            var seen = new HashSet<int>();
            foreach (var f in faces)
                foreach (var v in new[] { f.A, f.B, f.C })
                    if (seen.Add(v)) corners.Add(v);
            corners.Sort();

            var hull = new ConvexHull<TVertex, TFace>
            {
                Points = corners.Select(i => data[i]).ToList(),
                Faces = faces.Select(f => new TFace { Vertices = new[] { data[f.A], data[f.B], data[f.C] } }).ToList(),
            };
            return new ConvexHullCreationResult<TVertex, TFace>(hull);
        }

        /// <summary>The points lie on one line or one plane, so they have no 3-D hull.</summary>
        private static ConvexHullCreationResult<TVertex, TFace> Degenerate<TVertex, TFace>()
            where TVertex : IVertex
            where TFace : ConvexFace<TVertex, TFace>, new()
            => new ConvexHullCreationResult<TVertex, TFace>(null);

        private readonly struct Vec
        {
            public readonly double X, Y, Z;
            public Vec(double x, double y, double z) { X = x; Y = y; Z = z; }
            public static Vec operator -(Vec a, Vec b) => new Vec(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
            public static Vec Cross(Vec a, Vec b) => new Vec(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
            public static double Dot(Vec a, Vec b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;
            public double Length2 => X * X + Y * Y + Z * Z;
        }

        /// <summary>A hull triangle over point indices, counter-clockwise seen from outside, with its unit normal.</summary>
        private sealed class Tri
        {
            public readonly int A, B, C;
            private readonly Vec _origin, _normal;

            public Tri(int a, int b, int c, Vec[] p)
            {
                A = a; B = b; C = c;
                _origin = p[a];
                var n = Vec.Cross(p[b] - p[a], p[c] - p[a]);
                var len = Math.Sqrt(n.Length2);
                _normal = len > 0 ? new Vec(n.X / len, n.Y / len, n.Z / len) : n;
            }

            /// <summary>Signed distance of q from the plane; positive outside.</summary>
            public double Distance(Vec q) => Vec.Dot(_normal, q - _origin);

            public IEnumerable<(int, int)> Edges()
            {
                yield return (A, B);
                yield return (B, C);
                yield return (C, A);
            }
        }
    }
}
