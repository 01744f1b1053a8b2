/*
 * Tags every Geometry in the subtrees of this group's member nodes with the group, and on init
 * fills a missing name from the model value path before doing so.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Brick.Scene;

namespace Brick.Physics
{
    public  partial class CollisionGroup {

        #region extension

        private void AddCollisionGroupToChildGeometries(Brick.Scene.Node node, CollisionGroup cg)
        {
            var geom = node as Geometry;
            // The Contains check keeps repeated propagation from adding the same group twice.
            if (geom != null && !geom.CollisionGroups.Contains(cg))
            {
                geom.CollisionGroups.Add(cg);
            }

            // Recursion continues through non-geometry nodes, so geometries at any depth are
            // reached.
            foreach (var child in node.Children)
            {
                AddCollisionGroupToChildGeometries(child, cg);
            }
        }
        public void PropagateToMemberGeometries()
        {
            foreach (var node in Members)
            {
                AddCollisionGroupToChildGeometries(node, this);
            }
        }

        public override void OnInit()
        {
            if (Name == null)
            {
                Name = WriteYmlUtils.ExtractModelName(_ModelValuePath.Str);
            }
            
            PropagateToMemberGeometries();
        }

        #endregion
    }
}
