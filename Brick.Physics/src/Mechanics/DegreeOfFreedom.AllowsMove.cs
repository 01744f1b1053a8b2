/*
 * Decides, for each kind of degree-of-freedom constraint, whether a proposed one-dimensional move
 * is allowed: each AllowsMove override returns false when the move breaks its rule and true
 * otherwise. Every override returns true for moves whose node is outside this constraint's parent
 * subtree, as judged by NodeIsParentOrChildOfParent. The geometric checks first re-express the
 * move's position and axis in this attachment's body frame. They then compare directions with the
 * shared ParallelVectors helper, using the larger of the two thresholds. Matching translational
 * and rotational constraints append themselves to the caller's passedDofs list.
 */
namespace Brick.Physics.Mechanics
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    public partial class DegreeOfFreedom
    {
        public partial class TranslationalDegreeOfFreedom
        {
            
            /// <summary>
            /// A rotation passes only when this constraint's position lies on the rotation axis. A
            /// translation passes only when its direction is parallel or antiparallel to this
            /// normal, and a passing translation adds this to passedDofs. Any other move type
            /// passes.
            /// </summary>
            public override bool AllowsMove(DegreeOfFreedom move1D, List<DegreeOfFreedom> passedDofs)
            {
                // Moves on nodes outside this constraint's parent subtree are not restricted by
                // it.
                if(!NodeIsParentOrChildOfParent(move1D.ParentNode))
                {
                    return true;
                }
                // The looser tolerance of the two is used; with both at the 1e-05 default it stays
                // 1e-05.
                var threshold = System.Math.Max((double)Threshold, (double)move1D.Threshold);
                if(move1D is DegreeOfFreedom.RotationalDegreeOfFreedom)
                {
                    var f = move1D.PositionLocal;
                    var t = move1D.NormalLocal;
                    // Without a body the move's local values are compared as they are; otherwise
                    // they are re-expressed in this attachment's body frame.
                    if(Attachment.Body != null)
                    {
                        f = Attachment.Body.TransformPointToLocal(
                            move1D.Attachment.Body, 
                            f
                        );
                        t = Attachment.Body.TransformVectorToLocal(
                            move1D.Attachment.Body, 
                            t
                        );
                    }
                    // This is the offset from this position to the axis point, and if it is longer
                    // than the tolerance it must run along the axis. Example: with axis (0,0,1)
                    // through the origin and this position at (0,0,2), the offset is (0,0,-2),
                    // which is parallel, so the rotation passes. With this position at (1,0,0),
                    // the offset is (-1,0,0), which is not parallel, so it fails.
                    var x = f - PositionLocal;
                    if(x.length() > threshold)
                    {
                        if(!DegreeOfFreedom.ParallelVectors(x, t, threshold))
                        {
                            return false;
                        }
                    }
                    // A passing rotation is not recorded in passedDofs.
                    return true;
                }
                else if(move1D is DegreeOfFreedom.TranslationalDegreeOfFreedom)
                {
                    // A near-zero direction has no axis to compare, so it passes without being
                    // recorded.
                    if(move1D.NormalLocal.length() < threshold)
                    {
                        return true;
                    }
                    var f = move1D.NormalLocal;
                    if(Attachment.Body != null)
                    {
                        f = Attachment.Body.TransformVectorToLocal(
                            move1D.Attachment.Body, 
                            move1D.NormalLocal
                        );
                    }
                    var x = DegreeOfFreedom.ParallelVectors(
                        f, 
                        this.NormalLocal, 
                        threshold
                    );
                    // Only a parallel translation is recorded in passedDofs.
                    if(x)
                    {
                        passedDofs.Add(this);
                    }
                    return x;
                }
                // Moves that are neither rotational nor translational are not constrained here.
                return true;
            }

        }

        public partial class RotationalDegreeOfFreedom
        {
            
            /// <summary>
            /// A rotation passes only if its axis is the same line as this constraint's axis. The
            /// pivot offset must lie along this normal, and the two axis directions must be
            /// parallel or antiparallel. Passing rotations are appended to passedDofs, and
            /// translations and other moves pass untouched.
            /// </summary>
            public override bool AllowsMove(DegreeOfFreedom move1D, List<DegreeOfFreedom> passedDofs)
            {
                if(!(move1D is DegreeOfFreedom.RotationalDegreeOfFreedom))
                {
                    return true;
                }
                if(!NodeIsParentOrChildOfParent(move1D.ParentNode))
                {
                    return true;
                }
                var threshold = System.Math.Max((double)Threshold, (double)move1D.Threshold);
                // A degenerate axis cannot be matched, so the move is allowed.
                if(move1D.NormalLocal.length() < threshold)
                {
                    return true;
                }
                var p1 = move1D.PositionLocal;
                if(Attachment.Body != null)
                {
                    p1 = Attachment.Body.TransformPointToLocal(
                        move1D.Attachment.Body, 
                        move1D.PositionLocal
                    );
                }
                // The offset is tested against this constraint's own normal, so the move's pivot
                // must lie on this axis line. Example: with this axis (1,0,0) at the origin, a
                // pivot at (3,0,0) passes and a pivot at (0,3,0) fails.
                Brick.Math.Vec3 r = p1 - PositionLocal;
                if(r.length() > threshold)
                {
                    if(!DegreeOfFreedom.ParallelVectors(r, this.NormalLocal, threshold))
                    {
                        return false;
                    }
                }

                var n1 = move1D.NormalLocal;
                if(Attachment.Body != null)
                {
                    n1 = Attachment.Body.TransformVectorToLocal(
                        move1D.Attachment.Body, 
                        move1D.NormalLocal
                    );
                }
                // Even with the pivot on this line, a tilted rotation axis still fails here.
                var normalsAreEqual = DegreeOfFreedom.ParallelVectors(n1, this.NormalLocal, threshold);
                if(!normalsAreEqual)
                {
                    return false;
                }
                passedDofs.Add(this);
                return true;
            }

        }

        public partial class NoDegreeOfFreedomRelativeParent
        {
            
            /// <summary>
            /// Rejects any related move made relative to another body. Moves with no relative
            /// attachment or no relative body pass, as do moves on unrelated nodes.
            /// </summary>
            public override bool AllowsMove(DegreeOfFreedom move1D, List<DegreeOfFreedom> passedDofs)
            {
                if(!NodeIsParentOrChildOfParent(move1D.ParentNode))
                {
                    return true;
                }
                if(move1D.RelativeAttachment == null || move1D.RelativeAttachment.Body == null)
                {
                    return true;
                }
                return false;
            }
        }

        public partial class NoRotationalDegreeOfFreedomRelativeParent
        {
            
            /// <summary>
            /// Applies the same test as the full lock, but only to rotations, so every translation
            /// passes. The checks run in a different order, and since each early exit returns true
            /// the result is the same.
            /// </summary>
            public override bool AllowsMove(DegreeOfFreedom move1D, List<DegreeOfFreedom> passedDofs)
            {
                if(!(move1D is DegreeOfFreedom.RotationalDegreeOfFreedom))
                {
                    return true;
                }
                if(move1D.RelativeAttachment == null || move1D.RelativeAttachment.Body == null)
                {
                    return true;
                }
                if(!NodeIsParentOrChildOfParent(move1D.ParentNode))
                {
                    return true;
                }
                return false;
            }
        }

        public partial class NoTranslationalDegreeOfFreedomRelativeParent
        {
            
            public override bool AllowsMove(DegreeOfFreedom move1D, List<DegreeOfFreedom> passedDofs)
            {
                if(!NodeIsParentOrChildOfParent(move1D.ParentNode))
                {
                    return true;
                }
                var threshold = System.Math.Max((double)Threshold, (double)move1D.Threshold);
                if(move1D is DegreeOfFreedom.RotationalDegreeOfFreedom)
                {
                    // With no position or attachment there is no point to test, so any rotation
                    // passes.
                    if(PositionLocal != null && Attachment != null)
                    {
                        var p = move1D.PositionLocal;
                        var n = move1D.NormalLocal;
                        if(Attachment.Body != null)
                        {
                            p = Attachment.Body.TransformPointToLocal(
                                move1D.Attachment.Body, 
                                p
                            );
                            n = Attachment.Body.TransformVectorToLocal(
                                move1D.Attachment.Body, 
                                n
                            );
                        }
                        
                        // Here the offset is tested against the move's own axis: a rotation whose
                        // axis runs through this position leaves that point in place and is
                        // allowed.
                        var r = p - PositionLocal;
                        if(r.length() > threshold)
                        {
                            if(!DegreeOfFreedom.ParallelVectors(r, n, threshold))
                            {
                                return false;
                            }
                        }
                    }
                    return true;
                }
                else if(move1D is DegreeOfFreedom.TranslationalDegreeOfFreedom)
                {
                    // Translations are rejected, as in the full lock, only when they are relative
                    // to another body.
                    if(move1D.RelativeAttachment == null || move1D.RelativeAttachment.Body == null)
                    {
                        return true;
                    }
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Each rule class implements its own interface over IDegreeOfFreedom, and only the
        /// translational and rotational ones add a Range.
        /// </summary>
        public interface ITranslationalDegreeOfFreedom: IDegreeOfFreedom
        {
            AttachmentPairConnector.AttachmentPairRange Range { get; set; }
        }

        public partial class TranslationalDegreeOfFreedom: Brick.Physics.Mechanics.DegreeOfFreedom, DegreeOfFreedom.ITranslationalDegreeOfFreedom
        {
        }

        public interface IRotationalDegreeOfFreedom: IDegreeOfFreedom
        {
            AttachmentPairConnector.AttachmentPairRange Range { get; set; }
        }

        public partial class RotationalDegreeOfFreedom: Brick.Physics.Mechanics.DegreeOfFreedom, DegreeOfFreedom.IRotationalDegreeOfFreedom
        {
        }

        public interface INoDegreeOfFreedomRelativeParent: IDegreeOfFreedom
        {
        }

        public partial class NoDegreeOfFreedomRelativeParent: Brick.Physics.Mechanics.DegreeOfFreedom, DegreeOfFreedom.INoDegreeOfFreedomRelativeParent
        {
        }

        public interface INoRotationalDegreeOfFreedomRelativeParent: IDegreeOfFreedom
        {
        }

        public partial class NoRotationalDegreeOfFreedomRelativeParent: Brick.Physics.Mechanics.DegreeOfFreedom, DegreeOfFreedom.INoRotationalDegreeOfFreedomRelativeParent
        {
        }

        public interface IRotationalFree3D: IDegreeOfFreedom
        {
        }

        public partial class RotationalFree3D: Brick.Physics.Mechanics.DegreeOfFreedom, DegreeOfFreedom.IRotationalFree3D
        {
        }

        public interface INoTranslationalDegreeOfFreedomRelativeParent: IDegreeOfFreedom
        {
        }

        public partial class NoTranslationalDegreeOfFreedomRelativeParent: Brick.Physics.Mechanics.DegreeOfFreedom, DegreeOfFreedom.INoTranslationalDegreeOfFreedomRelativeParent
        {
        }

        public interface ITranslationalFree3D: IDegreeOfFreedom
        {
        }

        public partial class TranslationalFree3D: Brick.Physics.Mechanics.DegreeOfFreedom, DegreeOfFreedom.ITranslationalFree3D
        {
        }
    }
}
