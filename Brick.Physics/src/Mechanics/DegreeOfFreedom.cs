/*
 * Shared helpers for the move checks: a tolerance test for parallel or antiparallel directions,
 * the virtual AllowsMove that rule types override, and the ancestry test that decides whether a
 * move concerns this constraint's node.
 */
namespace Brick.Physics.Mechanics
{
    using System.Collections.Generic;
    
    public partial class DegreeOfFreedom: Object
    {
        public string _connectorName = "";

        /// <summary>
        /// Both vectors are normalised first, so only direction matters and length cannot scale the
        /// product.
        /// </summary>
        private static bool ParallelVectors(Brick.Math.Vec3 vector1, Brick.Math.Vec3 vector2, double threshold)
        {
            var normal1 = vector1.normal();
            var normal2 = vector2.normal();
            return ParallelNormalVectors(normal1, normal2, threshold);
        }

        /// <summary>
        /// For unit vectors the absolute scalar product is near 1 when they are parallel or
        /// antiparallel. With threshold 1e-05, d = 0.999995 passes and d = 0.9999 fails.
        /// </summary>
        private static bool ParallelNormalVectors(Brick.Math.Vec3 normal1, Brick.Math.Vec3 normal2, double threshold)
        {
            double d = System.Math.Abs(normal1*normal2);
            if(d < 1.0 - threshold || d > 1.0 + threshold)
            {                
                return false;
            }
            return true;
        }

        public virtual bool AllowsMove(DegreeOfFreedom move1D, List<DegreeOfFreedom> passedDofs)
        {
            throw new System.Exception();
        }

        /// <summary>
        /// Returns true when node is null, equals ParentNode, or has ParentNode among its
        /// ancestors; with no ParentNode every node counts as related.
        /// </summary>
        public bool NodeIsParentOrChildOfParent(Brick.Scene.Node node)
        {
            if(node == null || node == ParentNode || ParentNode == null)
            {
                return true;
            }
            for(var p1 = node.Parent; p1 != null; p1 = p1.Parent)
            {
                if(p1 == ParentNode)
                {
                    return true;
                }
            }
            return false;
        }
    }
    
}
