using System.Collections.Generic;
using System.Linq;
using Brick.Math;
using Brick.Scene;

using static Brick.Physics.Mechanics.DegreeOfFreedom;

namespace Brick.Physics.Mechanics
{
  using Node = Brick.Scene.Node;
  public partial class RigidBodyAttachment
  {
        /// <summary>
        /// Tangent taken from the normal reference Xaxis into local reference frame
        /// </summary>
        public Vec3 Tangent {get { return ReferenceTangent * LocalTransform.Rotation;}}
        /// <summary>
        /// Normal taken from the normal reference Xaxis into local reference frame
        /// </summary>
        public Vec3 Normal { get { return ReferenceNormal * LocalTransform.Rotation;}}
        public Vec3 Cross { get { return Tangent ^ Normal;}}

        /// <summary>
        /// Update al the rotation to be aligned properly with the normal and the tangent
        /// returns LocalRotation
        /// </summary>
        public Quat UpdateLocalRotateAccordingToNormalAndTangent()
        {
            // The normal is first projected onto the plane perpendicular to the tangent, so the
            // second rotation only spins about the tangent.
            Vec3 NormalInPlane = Brick.Math.Utils.ProjectVec3ToNormalPlane(Normal, Tangent);
            Quat TangentRotation = new Quat(ReferenceTangent,Tangent);
            Quat NormalRotation = new Quat( Brick.Math.Utils.GetAngleBetweenVectors(ReferenceNormal * TangentRotation,NormalInPlane,Tangent), Tangent);
            // Tangent alignment is applied first; the normal rotation is measured after it and
            // composed in that order.
            return TangentRotation * NormalRotation;
        }

        public List<DegreeOfFreedom> Dofs { get {
            return _dofs;
        }}

        public bool AllowsMove(DegreeOfFreedom move1D, List<DegreeOfFreedom> passedDofs, bool ignoreDofsRelativeComponents = false)
        {
            foreach(DegreeOfFreedom tm in _dofs)
            {
                // With the ignore flag set, only degrees of freedom whose relative attachment has
                // a body are checked.
                if(!ignoreDofsRelativeComponents || (tm.RelativeAttachment!= null && tm.RelativeAttachment.Body != null))
                if( !(tm.AllowsMove(move1D, passedDofs)) )
                {
                    return false;
                }
            }
            // An attachment with no degrees of freedom allows every move.
            return true;
        }

        public void Add(DegreeOfFreedom dof)
        {
            _dofs.Add(dof);
        }

        public override void OnInit()
        {
            base.OnInit();
            // Declared degree-of-freedom values are appended after any added earlier through Add.
            _dofs.AddRange(_Values.OfType<DegreeOfFreedom>());
        }

        public override void SetParent(Node parent)
        {
            base.SetParent(parent);
        }
  }
}
