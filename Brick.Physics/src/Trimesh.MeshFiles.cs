/*
 * Loads and saves triangle meshes, as vertex positions plus a flat index list, in glTF/GLB and OBJ
 * formats chosen by file extension. OnInit starts a background read when a file path is set.
 * ReadFromFile keeps a process-wide cache keyed by path, so later reads of the same path copy
 * cached lists instead of parsing again. WriteYml either writes the stored relative path or
 * exports the in-memory mesh as an OBJ under a "meshes" folder and writes that path. Indices are
 * zero-based triples here, and the OBJ code converts them to and from OBJ's one-based numbering.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Threading.Tasks;
using ObjParser;
using ObjParser.Types;

namespace Brick.Physics
{
  public partial class Geometry
  {
    
    public partial class Trimesh
    {
      /// <summary>
      /// Keyed by the exact path string passed to ReadFromFile, so two spellings of one file give
      /// two entries; shared by all instances and read or written only under its own lock there.
      /// </summary>
      static Dictionary<string, Trimesh> meshCache = new Dictionary<string, Trimesh>();

      /// <summary>
      /// Each consecutive three entries form one triangle, as zero-based positions in Vertices.
      /// </summary>
      public List<int> Indices;
      public List<Brick.Math.Vec3> Vertices;
      public List<Brick.Math.Vec3> Normals;

      /// <summary>
      /// Resolves Filepath against the directory of the file this model value was loaded from, so
      /// the model must have come from a file.
      /// </summary>
      public String AbsoluteFilepath => System.IO.Path.Combine(_ModelValue.File!.Directory.Filepath, Filepath);

      /// <summary>
      /// The lists are created before the read task starts because ReadFromFile appends into them;
      /// callers should await InitTask before using the mesh, which completes at once when there is
      /// no path.
      /// </summary>
      public override void OnInit()
      {
        base.OnInit();
        Vertices = new List<Brick.Math.Vec3>();
        Normals = new List<Brick.Math.Vec3>();
        Indices = new List<int>();

        if (Filepath != null)
          InitTask = Task.Run(() => ReadFromFile(AbsoluteFilepath));
        else
          InitTask = Task.FromResult(this);
      }

      /// <summary>
      /// The whole lookup and parse run under the lock, so concurrent reads of one path parse it
      /// once, and reads of different paths also wait for each other; it returns this so it can
      /// serve as the Task result.
      /// </summary>
      public Trimesh ReadFromFile(string filepath)
      {
        lock (meshCache)
        {
          var sw = Stopwatch.StartNew();

          if (meshCache.TryGetValue(filepath, out var cachedMesh))
          {
            lInfo("Using cached mesh data");
            // A hit copies the cached lists so edits to this mesh never reach the cache entry;
            // MeshReadTime is left unchanged on a hit.
            Vertices = cachedMesh.Vertices.ToList();
            Normals = cachedMesh.Normals.ToList();
            Indices = cachedMesh.Indices.ToList();
            return this;
          }

          var ext = System.IO.Path.GetExtension(filepath);
          
          // Comparing lowercased text makes ".GLB" and ".Obj" match too.
          if (ext.ToLower() == ".gltf" || ext.ToLower() == ".glb")
            ReadGltf(filepath);
          else if (ext.ToLower() == ".obj")
            ReadObj(filepath);
          else
            _Throw("Unknown mesh file " + filepath);
          
          // A snapshot copy of this instance becomes the cache entry. Add throws if the key is
          // already present, which the lock and the lookup above prevent.
          var snapshot = (Trimesh)MemberwiseClone();
          // MemberwiseClone is shallow and would share these list objects with this instance, so
          // each list is copied separately.
          snapshot.Vertices = Vertices.ToList();
          snapshot.Normals = Normals.ToList();
          snapshot.Indices = Indices.ToList();
          meshCache.Add(filepath, snapshot);
          MeshReadTime = sw.Elapsed;
          lDebug($"Reading mesh {filepath} took {MeshReadTime.TotalMilliseconds}ms");
        }
        return this;
      }
      
      public void WriteToFile(string filepath)
      {
          var sw = Stopwatch.StartNew();
          var ext = System.IO.Path.GetExtension(filepath);
          
          if (ext.ToLower() == ".gltf" || ext.ToLower() == ".glb")
            WriteGltf(filepath);
          else if (ext.ToLower() == ".obj")
            WriteObj(filepath);
          else
            _Throw("Unknown mesh file " + filepath);
          
          MeshWriteTime = sw.Elapsed;
          lDebug($"Writing mesh {filepath} took {MeshWriteTime.TotalMilliseconds}ms");
      }

      /// <summary>
      /// Each primitive's indices start at zero, so they are shifted by the vertex count before it:
      /// if the first primitive adds 4 vertices, index 0 in the second becomes 4. Only POSITION
      /// data is read.
      /// </summary>
      public void ReadGltf(string filepath)
      {
        var gltf = SharpGLTF.Schema2.ModelRoot.Load(filepath);

        if(gltf.LogicalMeshes.Count != 1)
          _Throw("Expected a single mesh in glTF file " + filepath);
          
        foreach(var primitive in gltf.LogicalMeshes[0].Primitives)
        {
          var offset = Vertices.Count;
          foreach(var (name, accessor) in primitive.VertexAccessors)
          {
            if (name != "POSITION")
              continue;
            foreach (var v in accessor.AsVector3Array())
              Vertices.Add(new Brick.Math.Vec3(v.X, v.Y, v.Z));
          }
          
          foreach (var i in primitive.GetIndexAccessor().AsIndicesArray())
            Indices.Add(offset + (int)i);
        }
      }

      /// <summary>
      /// Doubles are narrowed to float, which is the precision stored in the glTF output.
      /// </summary>
      private static SharpGLTF.Geometry.VertexTypes.VertexPosition Vec3ToGltfVertex(Brick.Math.Vec3 v)
        => new SharpGLTF.Geometry.VertexTypes.VertexPosition((float)v.X, (float)v.Y, (float)v.Z);

      public void WriteGltf(string filepath)
      {
        var meshBuilder = new SharpGLTF.Geometry.MeshBuilder<SharpGLTF.Geometry.VertexTypes.VertexPosition>("mesh");
        var material = SharpGLTF.Materials.MaterialBuilder.CreateDefault();
        var primitive = meshBuilder.UsePrimitive(material);
        
        // Reads three indices per step, so Indices.Count must be a multiple of three.
        for(int i=0; i<Indices.Count; i+=3)
        {
          var i1 = Indices[i];
          var i2 = Indices[i+1];
          var i3 = Indices[i+2];
          primitive.AddTriangle(Vec3ToGltfVertex(Vertices[i1]), Vec3ToGltfVertex(Vertices[i2]), Vec3ToGltfVertex(Vertices[i3]));
        }

        var scene = new SharpGLTF.Scenes.SceneBuilder();
        scene.AddRigidMesh(meshBuilder, Matrix4x4.Identity);
        var model = scene.ToGltf2();

        var ext = System.IO.Path.GetExtension(filepath);
        // The extension picks binary GLB or JSON glTF output.
        if (ext.ToLower() == ".glb")
          model.SaveGLB(filepath);
        else if (ext.ToLower() == ".gltf")
          model.SaveGLTF(filepath);
        else
          _Throw("Unknown glTF extension: " + filepath);
      }

      public void ReadObj(string filepath)
      {
        var obj = new Obj();
        obj.LoadObj(filepath);
       
        foreach(var vertex in obj.VertexList)
          Vertices.Add(new Brick.Math.Vec3(vertex.X, vertex.Y, vertex.Z));
        
        // OBJ indices are one-based, hence the minus one; a face with more than three corners is
        // split as a fan around its first corner, so a quad 1,2,3,4 gives (0,1,2) and (0,2,3).
        foreach(var face in obj.FaceList)
          for (int k = 1; k + 1 < face.VertexIndexList.Length; k++)
          {
            Indices.Add(face.VertexIndexList[0]-1);
            Indices.Add(face.VertexIndexList[k]-1);
            Indices.Add(face.VertexIndexList[k+1]-1);
          }
      }
      
      public void WriteObj(string filepath)
      {
        var sw = Stopwatch.StartNew();
        var fn = System.IO.Path.GetFileName(filepath);

        var obj = new Obj();

        foreach (var v in Vertices)
          obj.VertexList.Add(new Vertex() { X = v.X, Y = v.Y, Z = v.Z });
        
        // One or two leftover indices at the end are dropped because the loop breaks before adding
        // that face: 7 indices give 2 faces.
        for (int i = 0; i < Indices.Count;)
        {
          var face = new Face();
          face.VertexIndexList = new int[3];
          face.TextureVertexIndexList = Array.Empty<int>();

          face.VertexIndexList[0] = Indices[i] + 1;
          if (++i >= Indices.Count) break;
          
          face.VertexIndexList[1] = Indices[i] + 1;
          if (++i >= Indices.Count) break;
          
          face.VertexIndexList[2] = Indices[i] + 1;
          ++i;
            
          obj.FaceList.Add(face);
        }

        var additionalInfo = new string[]
        {
          "Brick trimesh model export of obj using stefangordon/ObjParser",
          fn ?? ""
        };

        obj.WriteObjFile(filepath, additionalInfo);
        // When reached through WriteToFile, this time is then replaced by the outer measurement.
        MeshWriteTime = sw.Elapsed;
      }
      
      public override void WriteYml(string folderPath, TextWriter writer, Indentation indent)
      {
        if (!shouldBeWrittenToFile)
          return;
        
        base.WriteYml(folderPath, writer, indent);
        indent += 1;

        // A mesh with a path and no loaded vertices keeps its reference; in every other case the
        // current data is exported.
        if (!string.IsNullOrEmpty(Filepath) && Vertices.Count == 0)
        {
          writer.WriteLine($"{indent}filepath: {Filepath}");
        }
        else
        {
          var body = Parent as Body;
          var bodyName = body != null ? body.Name : "DefaultTrimeshName";
          var trimeshName = Name == null || Name == "" ? "DefaultTrimeshName" : Name;
          // A body "Car" and trimesh "Wheel" give "Car_Wheel.obj"; a null or empty name becomes
          // "DefaultTrimeshName".
          trimeshName = bodyName + "_" + trimeshName + ".obj";

          var meshFolderName = "meshes";
          var meshAbsFolderPath = System.IO.Path.Combine(folderPath, meshFolderName);
          if (!System.IO.Directory.Exists(meshAbsFolderPath))
          {
            Serilog.Log.Debug("Creating mesh file directory " + meshAbsFolderPath);
            System.IO.Directory.CreateDirectory(meshAbsFolderPath);
          }

          // Backslashes become forward slashes so the path written to YAML has the same form on
          // every platform.
          var meshRelFilepath = System.IO.Path.Combine(meshFolderName, trimeshName).Replace("\\", "/");
          var meshAbsFilepath = System.IO.Path.Combine(meshAbsFolderPath, trimeshName).Replace("\\", "/");

          writer.WriteLine($"{indent}filepath: {meshRelFilepath}");
          WriteToFile(meshAbsFilepath);
        }

        indent -= 1;
      }
    }
  }
}
