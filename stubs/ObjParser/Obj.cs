// Stand-in for the ObjParser library (Wavefront OBJ reading and writing), which no registry serves:
// only what Brick.Physics calls (Trimesh and Rotated2DPolygonMesh): vertex and face lists, LoadObj, WriteObjFile.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ObjParser.Types;

namespace ObjParser
{
    /// <summary>The vertices and faces of one OBJ file; face indices are 1-based, as the file has them.</summary>
    public class Obj
    {
        public List<Vertex> VertexList = new List<Vertex>();
        public List<Face> FaceList = new List<Face>();

        /// <summary>
        /// Reads the "v" and "f" lines of an OBJ file and ignores every other kind of line. A face
        /// corner "i", "i/t", "i//n" or "i/t/n" keeps its vertex index i and texture index t;
        /// negative indices count back from the last vertex read so far and are stored 1-based.
        /// </summary>
        public void LoadObj(string path)
        {
            VertexList.Clear();
            FaceList.Clear();
            var textureCount = 0;
            foreach (var raw in File.ReadLines(path))
            {
                var hash = raw.IndexOf('#');
                var line = (hash >= 0 ? raw.Substring(0, hash) : raw).Trim();
                if (line.Length == 0) continue;
                var parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                switch (parts[0])
                {
                    case "v":
                        if (parts.Length < 4) throw new FormatException($"Vertex needs three coordinates: '{raw}'");
                        VertexList.Add(new Vertex
                        {
                            X = double.Parse(parts[1], CultureInfo.InvariantCulture),
                            Y = double.Parse(parts[2], CultureInfo.InvariantCulture),
                            Z = double.Parse(parts[3], CultureInfo.InvariantCulture),
                        });
                        break;
                    case "vt":
                        textureCount++;
                        break;
                    case "f":
                        var corners = parts.Skip(1).Select(c => c.Split('/')).ToArray();
                        var face = new Face
                        {
                            VertexIndexList = corners.Select(c => Resolve(c[0], VertexList.Count)).ToArray(),
                            TextureVertexIndexList = corners.All(c => c.Length > 1 && c[1].Length > 0)
                                ? corners.Select(c => Resolve(c[1], textureCount)).ToArray()
                                : Array.Empty<int>(),
                        };
                        FaceList.Add(face);
                        break;
                }
            }
        }

        private static int Resolve(string token, int count)
        {
            var i = int.Parse(token, CultureInfo.InvariantCulture);
            return i < 0 ? count + 1 + i : i;
        }

        /// <summary>
        /// Writes the header lines as comments, then one "v x y z" line per vertex and one "f" line
        /// per face ("i/t" corners when the face has texture indices).
        /// </summary>
        public void WriteObjFile(string path, string[] headerStrings)
        {
            using var writer = new StreamWriter(path);
            foreach (var h in headerStrings ?? Array.Empty<string>())
                writer.WriteLine("# " + h);
            foreach (var v in VertexList)
                writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "v {0} {1} {2}", v.X, v.Y, v.Z));
            foreach (var f in FaceList)
            {
                var hasTexture = f.TextureVertexIndexList != null && f.TextureVertexIndexList.Length == f.VertexIndexList.Length;
                var corners = f.VertexIndexList.Select((vi, k) => hasTexture
                    ? string.Format(CultureInfo.InvariantCulture, "{0}/{1}", vi, f.TextureVertexIndexList[k])
                    : vi.ToString(CultureInfo.InvariantCulture));
                writer.WriteLine("f " + string.Join(" ", corners));
            }
        }
    }
}

namespace ObjParser.Types
{
    /// <summary>A vertex of an OBJ file.</summary>
    public class Vertex
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    /// <summary>A face of an OBJ file: 1-based vertex indices and, when the file gives them, texture indices.</summary>
    public class Face
    {
        public int[] VertexIndexList { get; set; } = Array.Empty<int>();
        public int[] TextureVertexIndexList { get; set; } = Array.Empty<int>();
    }
}
