using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Brick.Math;

namespace Brick.Physics
{
  public partial class Geometry
  {
    /// <summary>
    /// Generates winding vertices as a mesh in CCW direction arround 2D z-axis plane.
    /// Vertices are parametrized by z-axis and radially in respect to x- and x-axis.
    /// </summary>
    public partial class Rotated2DPolygonMesh : Physics.Geometry, IRotated2DPolygonMesh
    {
      public Task<Trimesh> InitTask;

      private int N;
      private double DeltaAngle;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)] private static Type _modelType;

      /// <summary>
      /// Number of vertices on each section.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public long _resolution;
      /// <summary>
      /// Function : GetField resolution.
      /// <br/>Number of vertices on each section
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<long> _resolutionFn;

      /// <summary>
      /// Radius of inner circle.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _innerRadius;
      /// <summary>
      /// Function : GetField innerRadius.
      /// <br/>Radius of inner circle
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _innerRadiusFn;

      /// <summary>
      /// Number of cogs on inner circle.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _numInnerCogs;
      /// <summary>
      /// Function : GetField numInnerCogs.
      /// <br/>Number of cogs on inner circle
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _numInnerCogsFn;

      /// <summary>
      /// Number of cogs on outer circle.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _numOuterCogs;
      /// <summary>
      /// Function : GetField numOuterCogs.
      /// <br/>Number of cogs on outer circle
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _numOuterCogsFn;

      /// <summary>
      /// Outer cog shape.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Geometry.CogType _outerCogType;
      /// <summary>
      /// Function : GetField outerCogType.
      /// <br/>Outer cog shape
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<Geometry.CogType> _outerCogTypeFn;

      /// <summary>
      /// Inner cog shape.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Geometry.CogType _innerCogType;
      /// <summary>
      /// Function : GetField innerCogType.
      /// <br/>Inner cog shape
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<Geometry.CogType> _innerCogTypeFn;

      /// <summary>
      /// Height of the outer cog shape.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _outerCogHeight;
      /// <summary>
      /// Function : GetField outerCogHeight.
      /// <br/>Height of the outer cog shape
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _outerCogHeightFn;

      /// <summary>
      /// Height of the inner cog shape.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _innerCogHeight;
      /// <summary>
      /// Function : GetField innerCogHeight.
      /// <br/>Height of the inner cog shape
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _innerCogHeightFn;

      /// <summary>
      /// Each point will be rotated as a whole, using points[0] as the centre. Two by two pair, numbers represent (x,y), for e.g. 
      /// - {[3,0]}
      /// - {[3,0], [1,0], [.5,0.8]}.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public ObjList<Brick.Math.Vec3> _points;
      /// <summary>
      /// Function : GetField points.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<ObjList<Brick.Math.Vec3>> _pointsFn;

      /// <summary>
      /// Scale of the geometry.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public double _scale;
      /// <summary>
      /// Function : GetField scale.
      /// <br/>Scale of the geometry
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)] public Func<double> _scaleFn;

      public void WriteObj(String filepath)
      {
          var fn = System.IO.Path.GetFileName(filepath);
          var obj = new ObjParser.Obj();
          
          foreach (var v in Vertices)
              obj.VertexList.Add(new ObjParser.Types.Vertex() { X = v.X, Y = v.Y, Z = v.Z });
          
          for (int i = 0; i < Indices.Count; )
          {
              var face = new ObjParser.Types.Face();
              face.VertexIndexList = new int[3];
              face.TextureVertexIndexList = new int[0];
              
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
            "Brick Rotated2DPolygonMesh model export of obj using stefangordon/ObjParser",
            fn ?? ""
            };
    
            obj.WriteObjFile(filepath, additionalInfo);
      }

      private void CreateVerticies()
      {
        // create unique point at Z = Points[0].Y
        // this require that points are ordered with respect to z-axis.
        if (Points.Count < 3)
          return;
        
        // Angle between sections. For example, Resolution 8 gives about 0.785 rad.
        DeltaAngle = 2 * System.Math.PI / Resolution;
        
        if (InnerRadius > 0)
          NumInnerVertices = (int)Resolution;

        // Add a uniqe vertex at the start of z-axis
        if (Points[0].X != 0)
          Vertices.Add(new Vec3(0, 0, Points[0]!.Y));

        int start = 0;
        // Skips the first profile point when the last point lies on the axis, or when inner
        // vertices are in use.
        if (Points[Points.Count - 1].X == 0 || NumInnerVertices > 1)
          start = 1;
        foreach (var i in Enumerable.Range(start, Points.Count - start))
          Vertices.Add(new Vec3(Points[i].X + InnerRadius, 0, Points[i].Y));

        // ActualPoints[0] holds the inner radius and acts as the radial origin for cog scaling.
        ActualPoints.Add(new Vec3(InnerRadius, Vertices[0].Z, 0));
        foreach (var i in Enumerable.Range(1, Vertices.Count - 1))
        {
          Vec3 v = new();
          v.X = Vertices[i].X;
          v.Y = Vertices[i].Z;
          ActualPoints.Add(v);

          // Scale points for O-Cogs
          var scale =  GetOuterCogScale(Vertices[i].X, 0);
          // Scales the distance from the inner radius outward by the outer-cog factor at angle 0.
          Vertices[i].X = ((Vertices[i].X - ActualPoints[0].X) * scale) + ActualPoints[0].X;
        }
        // N is the number of profile points, not counting the centre entry.
        N = ActualPoints.Count - 1;

        foreach (var i in Enumerable.Range(1, (int)Resolution - 1))
        {
          AddInBetweenSectionVertices(DeltaAngle * (i-1+0.5));
          AddSliceVertices(DeltaAngle * i);
        }
        AddInBetweenSectionVertices(DeltaAngle * (Resolution-1+0.5));
        
        // Add final point z-axis
        Vec3 last = new(InnerRadius, 0, Points[Points.Count - 1].Y);
        Vertices.Add(last);

        // Consistency check: the vertex count must be (2N-2)·Resolution+2. For example, N=3 and
        // Resolution 8 give 34.
        if (Vertices.Count != (2 * N - 2) * Resolution + 2)
          throw new Exception("Number of vertices does not sum up");
        
        // add real inner points
        if (NumInnerVertices > 1)
        {
          foreach (var i in Enumerable.Range(0, (int)Resolution))
          {
            var rad = i * DeltaAngle;
            // tranlate and rotate from 2d to 3d point
            Vec3 v2d = new(InnerRadius, Points[0]!.Y, 0);
            v2d = CogTranslate(v2d, rad);
            Vertices.Add(RotatePointTo3D(v2d, rad));
          }

          foreach (var i in Enumerable.Range(0, (int)Resolution))
          {
            var rad = i * DeltaAngle;
            // tranlate and rotate from 2d to 3d point
            Vec3 v2d = new(InnerRadius, Points[Points.Count - 1].Y, 0);
            v2d = CogTranslate(v2d, rad);
            Vertices.Add(RotatePointTo3D(v2d, rad));
          }
        }
      }

      private void AddSliceVertices(double radian)
      {
        // push vertices to run slices
        foreach (var i in Enumerable.Range(1, N))
        {
          var v = CogTranslate(ActualPoints[i], radian);
          Vertices.Add(RotatePointTo3D(v, radian));
        }
      }

      private double GetOuterCogScale(double initialX, double radian)
      {
        // Factor that moves x by OuterCogHeight·(sin(angle·NumOuterCogs)+0.5). Dividing by
        // initialX makes it blow up when x is 0.
        return (OuterCogHeight * System.Math.Sin(radian * NumOuterCogs) + OuterCogHeight * 0.5 + initialX) / initialX;
      }

      private Vec3 CogTranslate(Vec3 originalPosition, double radian)
      {
        // shift in x-axis by noice
        var dp = originalPosition.Clone();
        // Inner cogs shift x outward by InnerCogHeight·(sin(angle·NumInnerCogs)+0.5).
        dp.X += InnerCogHeight * System.Math.Sin(radian * NumInnerCogs) + InnerCogHeight * 0.5;
        var scale = GetOuterCogScale(dp.X, radian);
        dp.X = ((dp.X - ActualPoints[0].X) * scale) + ActualPoints[0].X;
        return dp;
      }

      private void AddInBetweenSectionVertices(double radian)
      {
        // Create inbetween vertices on slices
        if (N < 3)
          return;

        foreach (var i in Enumerable.Range(2, N - 2))
        {
          var v = CogTranslate(ActualPoints[i], radian);
          Vertices.Add(RotatePointTo3D(v, radian));
        }
      }
    }
  }
}
