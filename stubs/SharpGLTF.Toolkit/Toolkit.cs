// Stand-in for the builder part of SharpGLTF (the SharpGLTF.Toolkit package), which no registry here
// serves: only what Brick.Physics calls (Geometry.Trimesh.WriteGltf): a mesh builder of positions,
// a default material, a scene builder that turns rigid meshes into a SharpGLTF.Core ModelRoot
// (Schema2: buffers, accessors, primitives, nodes), which SharpGLTF.Core then saves as .glb/.gltf.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Runtime.InteropServices;
using SharpGLTF.Schema2;

namespace SharpGLTF.Geometry.VertexTypes
{
    /// <summary>A vertex that holds a position and nothing else.</summary>
    public interface IVertexGeometry
    {
        Vector3 GetPosition();
    }

    public struct VertexPosition : IVertexGeometry, IEquatable<VertexPosition>
    {
        public Vector3 Position;

        public VertexPosition(float px, float py, float pz) { Position = new Vector3(px, py, pz); }

        public Vector3 GetPosition() => Position;
        public bool Equals(VertexPosition other) => Position.Equals(other.Position);
        public override bool Equals(object obj) => obj is VertexPosition v && Equals(v);
        public override int GetHashCode() => Position.GetHashCode();
    }
}

namespace SharpGLTF.Materials
{
    /// <summary>A material description; the default one becomes a plain PBR metallic-roughness material.</summary>
    public class MaterialBuilder
    {
        public string Name { get; }

        public MaterialBuilder(string name = null) { Name = name; }

        public static MaterialBuilder CreateDefault() => new MaterialBuilder("Default");
    }
}

namespace SharpGLTF.Geometry
{
    using SharpGLTF.Geometry.VertexTypes;
    using SharpGLTF.Materials;

    /// <summary>A named mesh made of one primitive per material.</summary>
    public class MeshBuilder<TvG> where TvG : struct, IVertexGeometry, IEquatable<TvG>
    {
        private readonly List<PrimitiveBuilder<TvG>> _primitives = new List<PrimitiveBuilder<TvG>>();

        public MeshBuilder(string name = null) { Name = name; }

        public string Name { get; }

        internal IReadOnlyList<PrimitiveBuilder<TvG>> Primitives => _primitives;

        /// <summary>The primitive that uses this material, made on first use.</summary>
        public PrimitiveBuilder<TvG> UsePrimitive(MaterialBuilder material)
        {
            var p = _primitives.FirstOrDefault(x => ReferenceEquals(x.Material, material));
            if (p == null) _primitives.Add(p = new PrimitiveBuilder<TvG>(material));
            return p;
        }
    }

    /// <summary>Triangles over a list of distinct vertices: an equal vertex added again reuses its index.</summary>
    public class PrimitiveBuilder<TvG> where TvG : struct, IVertexGeometry, IEquatable<TvG>
    {
        private readonly Dictionary<TvG, int> _index = new Dictionary<TvG, int>();

        internal PrimitiveBuilder(MaterialBuilder material) { Material = material; }

        internal MaterialBuilder Material { get; }
        internal List<TvG> Vertices { get; } = new List<TvG>();
        internal List<int> Indices { get; } = new List<int>();

        public (int A, int B, int C) AddTriangle(TvG a, TvG b, TvG c)
        {
            var t = (Use(a), Use(b), Use(c));
            Indices.Add(t.Item1);
            Indices.Add(t.Item2);
            Indices.Add(t.Item3);
            return t;
        }

        private int Use(TvG v)
        {
            if (!_index.TryGetValue(v, out var i))
            {
                i = Vertices.Count;
                Vertices.Add(v);
                _index.Add(v, i);
            }
            return i;
        }
    }
}

namespace SharpGLTF.Scenes
{
    using SharpGLTF.Geometry;
    using SharpGLTF.Geometry.VertexTypes;
    using SharpGLTF.Materials;

    /// <summary>Meshes placed in a scene, each with a fixed world matrix.</summary>
    public class SceneBuilder
    {
        private readonly List<Action<ModelRoot, Scene, Dictionary<MaterialBuilder, Material>>> _instances = new();

        public void AddRigidMesh<TvG>(MeshBuilder<TvG> mesh, Matrix4x4 worldMatrix) where TvG : struct, IVertexGeometry, IEquatable<TvG>
        {
            _instances.Add((model, scene, materials) =>
            {
                var gMesh = model.CreateMesh(mesh.Name);
                foreach (var p in mesh.Primitives)
                {
                    if (p.Indices.Count == 0) continue;
                    var positions = p.Vertices.Select(v => v.GetPosition()).ToArray();
                    var vView = model.UseBufferView(MemoryMarshal.AsBytes(positions.AsSpan()).ToArray(), 0, null, 12, BufferMode.ARRAY_BUFFER);
                    var vAccessor = model.CreateAccessor("POSITION");
                    vAccessor.SetVertexData(vView, 0, positions.Length, new SharpGLTF.Memory.AttributeFormat(DimensionType.VEC3, EncodingType.FLOAT, false));

                    var indices = p.Indices.Select(i => (uint)i).ToArray();
                    var iView = model.UseBufferView(MemoryMarshal.AsBytes(indices.AsSpan()).ToArray(), 0, null, 0, BufferMode.ELEMENT_ARRAY_BUFFER);
                    var iAccessor = model.CreateAccessor("INDICES");
                    iAccessor.SetIndexData(iView, 0, indices.Length, IndexEncodingType.UNSIGNED_INT);

                    if (!materials.TryGetValue(p.Material, out var material))
                    {
                        material = model.CreateMaterial(p.Material?.Name);
                        material.InitializePBRMetallicRoughness();
                        materials.Add(p.Material, material);
                    }

                    var primitive = gMesh.CreatePrimitive();
                    primitive.SetVertexAccessor("POSITION", vAccessor);
                    primitive.SetIndexAccessor(iAccessor);
                    primitive.DrawPrimitiveType = PrimitiveType.TRIANGLES;
                    primitive.Material = material;
                }
                var node = scene.CreateNode(mesh.Name);
                node.Mesh = gMesh;
                node.LocalMatrix = worldMatrix;
            });
        }

        /// <summary>Builds a new glTF model holding one scene with every mesh added so far.</summary>
        public ModelRoot ToGltf2()
        {
            var model = ModelRoot.CreateModel();
            var scene = model.UseScene("default");
            var materials = new Dictionary<MaterialBuilder, Material>();
            foreach (var add in _instances) add(model, scene, materials);
            return model;
        }
    }
}
