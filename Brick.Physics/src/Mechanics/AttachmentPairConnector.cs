using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brick.Scene;
using Brick.Geometry;
using Brick.Math;
using Serilog;

namespace Brick.Physics.Mechanics
{
    public partial class AttachmentPairConnector : Connector
    {
        public partial interface IAttachmentPairRange : IObject
        {

        }

        public partial class AttachmentPairRange : Object
        {
            public void WriteYmlOnlyInternals(Component rootComponent, string folderPath, TextWriter writer, Indentation indent)
            {
                // Needs indentation due to apprearing inside another object.
                indent += 1;

                // 1.0f / 0.0 follows IEEE division, so it gives positive or negative infinity and
                // not an exception. These are the only values that produce the YAML .inf and -.inf
                // forms.
                double zero = 0.0f;
                double infiniteValue = 1.0f / zero;
                double negativeInfiniteValue = -1.0f / zero;

                // An unbounded maximum is written as the YAML literal .inf. Any finite value is
                // written with the invariant culture's double formatting.
                if (this.MaxValue != infiniteValue)
                {
                    writer.WriteLine(indent + "maxValue: " + MaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    writer.WriteLine(indent + "maxValue: .inf");
                }

                if (this.MinValue != negativeInfiniteValue)
                {
                    writer.WriteLine(indent + "minValue: " + MinValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    writer.WriteLine(indent + "minValue: -.inf");
                }

                indent -= 1;
            }
            /// <summary>
            /// Tests whether a value lies within the range, with a wrap of 360 for rotational
            /// ranges. The centre is (Max+Min)/2 and the half width is Max minus the centre. For
            /// Min -30 and Max 90 the centre is 30 and the half width 60. A value of 100 is 70 from
            /// the centre, so it is outside. A value of 400 is 370 from the centre; this is reduced
            /// to 10, so it is inside.
            /// </summary>
            public bool Inside(double value, double threshold = 1e-7)
            {
                double middle = (MaxValue + MinValue) * 0.5;
                double range = MaxValue - middle;
                double diff = System.Math.Abs(value - middle);
                // A distance above 360 is brought back by one turn only. A value two or more turns
                // away from the centre is not folded further.
                if (diff > 360)
                { // Take the angular difference into account if rotational DOF.
                    diff -= 360;
                }
                // This is the distance measured the other way round the circle. For Min 0 and Max
                // 90 (centre 45, half width 45), a value of -300 gives diff 345 and diffOther 15,
                // so it counts as inside.
                double diffOther = System.Math.Abs(diff - 360);
                // The value is rejected only when both ways round lie beyond the half width plus
                // the threshold.
                if (diff > range + threshold && diffOther > range + threshold)
                {
                    return false;
                }
                return true;
            }
        }

        public class PartialNodeTransform
        {
            public Brick.Scene.Node movableNode;
            public Brick.Scene.Transform originalTransform = new Brick.Scene.Transform();
            public Brick.Scene.Transform newTransform = new Brick.Scene.Transform();
            public System.Collections.Generic.List<DegreeOfFreedom> passedDofs;
        }
         
        public System.Collections.Generic.List<PartialNodeTransform> PotentialTransformsToUse = new System.Collections.Generic.List<PartialNodeTransform>();
        public System.Collections.Generic.List<PartialNodeTransform> DefiniteTransformsToUse = new System.Collections.Generic.List<PartialNodeTransform>();
        protected bool _overDetermined;
        public bool OverDetermined => _overDetermined;

        protected virtual bool PositionTranslation => true;

        protected virtual bool PositionRotation => true;

        public Component FindClosestParentComponent(RigidBodyAttachment rba, RigidBodyAttachment relRba)
        {
            if (rba == null || relRba == null)
            {
                return null;
            }

            // An attachment with no body is positioned through its owning component's root, so
            // both sides resolve to scene nodes before the common parent is looked up.
            Brick.Scene.Node node1 = rba.Body != null ? rba.Body.Parent : FindRootComponent(rba.Parent as Component);
            Brick.Scene.Node node2 = relRba.Body != null ? relRba.Body.Parent : FindRootComponent(relRba.Parent as Component);

            return Component.FindClosestParentComponent(node1, node2);
        }

        public DegreeOfFreedom.NoDegreeOfFreedomRelativeParent CreateNoDof(RigidBodyAttachment constrained, RigidBodyAttachment relative)
        {
            DegreeOfFreedom.NoDegreeOfFreedomRelativeParent dof = new DegreeOfFreedom.NoDegreeOfFreedomRelativeParent()
            {
                Attachment = constrained,
                RelativeAttachment = relative
            };

            Component closestParentComponent = FindClosestParentComponent(constrained, relative);
            dof.ParentNode = closestParentComponent;
            // Without a common parent component, the fixed tolerance of 1e-7 is used instead of
            // the component's positioning threshold.
            dof.Threshold = closestParentComponent != null ? closestParentComponent.PositioningThreshold : 1e-7;
            dof._connectorName = this.Name;
                       
            return dof;
        }

        public DegreeOfFreedom.RotationalDegreeOfFreedom CreateRotationalRangeDof(RigidBodyAttachment constrained, RigidBodyAttachment relative, AttachmentPairRange range)
        {
            DegreeOfFreedom.RotationalDegreeOfFreedom dof = new DegreeOfFreedom.RotationalDegreeOfFreedom()
            { 
                _connectorName = this.Name,             
                PositionLocal = constrained.LocalTransform.Position.Clone(),
                NormalLocal = constrained.Tangent.Clone(),
                Attachment = constrained,
                RelativeAttachment = relative
            };

            Component closestParentComponent = FindClosestParentComponent(constrained, relative);
            dof.ParentNode = closestParentComponent;
            dof.Threshold = closestParentComponent != null ? closestParentComponent.PositioningThreshold : 1e-7;
                       
            AttachmentPairRange rangeToUse = new AttachmentPairRange();
            double directMin = range.MinValue;
            double directMax = range.MaxValue;
            // The stored range is sorted, so MinValue is never greater than MaxValue, whatever
            // order the source range gives.
            rangeToUse.MinValue = System.Math.Min(directMin, directMax);
            rangeToUse.MaxValue = System.Math.Max(directMin, directMax);
            
            // The range is given as seen from Attachment1. When the constrained side is the other
            // attachment, the range is mirrored and the bounds swap. For example, 10..40 becomes
            // -40..-10.
            if (constrained != Attachment1)
            {
                double directMinRangeToUse = rangeToUse.MinValue;
                rangeToUse.MinValue = -rangeToUse.MaxValue;
                rangeToUse.MaxValue = -directMinRangeToUse;
            }
            
            dof.Range = rangeToUse;

            return dof;
        }

        public DegreeOfFreedom.RotationalDegreeOfFreedom CreateRotationalDof(RigidBodyAttachment constrained, RigidBodyAttachment relative)
        {           
            DegreeOfFreedom.RotationalDegreeOfFreedom dof = new DegreeOfFreedom.RotationalDegreeOfFreedom()
            {
                _connectorName = this.Name,
                PositionLocal = constrained.LocalTransform.Position.Clone(),
                NormalLocal = constrained.Tangent.Clone(),
                Attachment = constrained
            };
           
            dof.RelativeAttachment = relative;
            
            Component closestParentComponent = FindClosestParentComponent(constrained, relative);
            dof.ParentNode = closestParentComponent;
            dof.Threshold = closestParentComponent != null ? closestParentComponent.PositioningThreshold : 1e-7;
            dof.Range = null;

            return dof;
        }

        public DegreeOfFreedom.TranslationalDegreeOfFreedom CreateTranslationalDof(RigidBodyAttachment constrained, RigidBodyAttachment relative)
        {
            DegreeOfFreedom.TranslationalDegreeOfFreedom dof = new DegreeOfFreedom.TranslationalDegreeOfFreedom()
            {
                _connectorName = this.Name,
                PositionLocal = constrained.LocalTransform.Position.Clone(),
                NormalLocal = constrained.Tangent.Clone(),
                Attachment = constrained,
                RelativeAttachment = relative
            };

            Component closestParentComponent = FindClosestParentComponent(constrained, relative);
            dof.ParentNode = closestParentComponent;
            dof.Threshold = closestParentComponent != null ? closestParentComponent.PositioningThreshold : 1e-7;
            dof.Range = null;

            return dof;
        }

        public DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent CreateNoTranslationalDof(RigidBodyAttachment constrained, RigidBodyAttachment relative)
        {
            DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent dof = new DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent()
            {
                _connectorName = this.Name,
                PositionLocal = constrained.LocalTransform.Position.Clone(),
                NormalLocal = constrained.Tangent.Clone(),
                Attachment = constrained,
                RelativeAttachment = relative
            };

            Component closestParentComponent = FindClosestParentComponent(constrained, relative);
            dof.ParentNode = closestParentComponent;
            dof.Threshold = closestParentComponent != null ? closestParentComponent.PositioningThreshold : 1e-7;

            return dof;
        }

        public DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent CreateNoRotationalDof(RigidBodyAttachment constrained, RigidBodyAttachment relative)
        {
            DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent dof = new DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent()
            {
                _connectorName = this.Name,
                PositionLocal = constrained.LocalTransform.Position.Clone(),
                NormalLocal = constrained.Tangent.Clone(),
                Attachment = constrained,
                RelativeAttachment = relative
            };

            Component closestParentComponent = FindClosestParentComponent(constrained, relative);
            dof.ParentNode = closestParentComponent;
            dof.Threshold = closestParentComponent != null ? closestParentComponent.PositioningThreshold : 1e-7;

            return dof;
        }

        /// <summary>
        /// The base settings are written first. This connector's fields follow one level deeper,
        /// and mainInteraction's own fields one level deeper again.
        /// </summary>
        public override void WriteYml(Component rootComponent, string folderPath, TextWriter writer, Indentation indent, bool writePositions)
        {
            base.WriteYml(rootComponent, folderPath, writer, indent, writePositions);

            indent += 1;

            writer.WriteLine(indent + "attachment1: " + WriteYmlUtils.AccumulateFullYmlPath(rootComponent, this.Attachment1));
            writer.WriteLine(indent + "attachment2: " + WriteYmlUtils.AccumulateFullYmlPath(rootComponent, this.Attachment2));

            if (this.MainInteraction != null)
            {
                writer.WriteLine(indent + "mainInteraction:");
                indent += 1;
                if (MainInteraction.Name != null)
                {
                    writer.WriteLine(indent + "name: " + MainInteraction.Name);
                }
                writer.WriteLine(indent + "stiffness: " + MainInteraction.Stiffness.ToString(System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteLine(indent + "damping: " + MainInteraction.Damping.ToString(System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteLine(indent + "stiffness6D:");
                MainInteraction.Stiffness6D.WriteYml(rootComponent, folderPath, writer, indent);
                writer.WriteLine(indent + "damping6D:");
                MainInteraction.Damping6D.WriteYml(rootComponent, folderPath, writer, indent);
                indent -= 1;
            }

            writer.WriteLine(indent + "connectOrder: " + this.ConnectOrder.ToString(System.Globalization.CultureInfo.InvariantCulture));
            indent -= 1;
        }

        /// <summary>
        /// Searches upward for a rotational DOF parallel or antiparallel to worldAxis, from another
        /// attachment whose projected position differs from the moving attachment's.
        /// </summary>
        protected DegreeOfFreedom.RotationalDegreeOfFreedom FindRotationalDofAroundWorldAxis(RigidBodyAttachment attachmentToMove, Brick.Math.Vec3 worldAxis)
        {
            // Try to find a rotational DOF by moving upwards in the scene graph.

            // Only RigidBodies has DOFs
            RigidBody rbTemp = attachmentToMove.Body as RigidBody;
            if (rbTemp == null)
            {
                return null;
            }

            // They are connected to the scene with a parent.
            Brick.Scene.Node nodeTemp = rbTemp;
            var attachmentsTemp = rbTemp.Attachments;
            Component parentComponentTemp = rbTemp.Parent as Component;
            if (parentComponentTemp == null)
            {
                return null;
            }

            Component rootComponent = FindRootComponent(parentComponentTemp);

            // Continue until we reach the parent-most scene node.
            while (nodeTemp != null && attachmentsTemp != null)
            {
                DegreeOfFreedom.RotationalDegreeOfFreedom rDOFTemp = null;

                // For all attachments in the RigidBody or the Component.
                foreach (RigidBodyAttachment attachmentIt in attachmentsTemp)
                {

                    if (attachmentIt == attachmentToMove)
                    {
                        continue;
                    }

                    // Compute the world rotation axis around which the new attachment is supposed to be moved to fit the other connector.
                    Brick.Math.Vec3 attachPos = Brick.Math.Utils.ProjectVec3ToNormalPlane(attachmentToMove.Transform.Position, worldAxis);                    
                    Brick.Math.Vec3 attachItPos = Brick.Math.Utils.ProjectVec3ToNormalPlane(attachmentIt.Transform.Position, worldAxis);
                                      
                    // An attachment on the same axis line cannot swing the moving one round, so it
                    // is skipped.
                    if(attachPos.distance(attachItPos) < parentComponentTemp.PositioningThreshold)
                    {
                        continue;
                    }

                    // Ignore the Attachment if it is constrained less than it's parent.
                    bool notEnoughConstrainsInParent = false;
                    foreach (DegreeOfFreedom dofIt in attachmentIt.Dofs)
                    {
                        if (rDOFTemp == null)
                        {
                            // Check if parent is rotational as well                            
                            DegreeOfFreedom.RotationalDegreeOfFreedom rdrp = dofIt as DegreeOfFreedom.RotationalDegreeOfFreedom;
                            if (rdrp != null)
                            {
                                Brick.Math.Vec3 parAxis = rdrp.Attachment.Body.VectorToWorld(rdrp.NormalLocal);

                                // Only an axis parallel to the world axis is of use.
                                if (!Brick.Math.Utils.IsParallel(worldAxis, parAxis, dofIt.Threshold) && !Brick.Math.Utils.IsParallel(worldAxis, -parAxis, dofIt.Threshold))
                                {
                                    continue;
                                }

                                rDOFTemp = rdrp;
                                continue;                               
                            }
                            

                        }
                        // A parent component is positioned at this postion preventing usage of the attachment and it's parent.
                        if (dofIt is DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent || dofIt is DegreeOfFreedom.NoDegreeOfFreedomRelativeParent)
                        {
                            rDOFTemp = null;
                            notEnoughConstrainsInParent = true;
                            break;
                        }
                    }

                    if (notEnoughConstrainsInParent)
                    {
                        // Stop searching the attachments of this node.
                        break;
                    }
                }

                if (rDOFTemp != null)
                {
                    return rDOFTemp;
                }

                // Move up one step in the scene graph.
                attachmentsTemp = null;
                Component nextComponentTemp = null;
                while (nodeTemp != null && nextComponentTemp == null)
                {
                    nodeTemp = nodeTemp.Parent;
                    if (nodeTemp == null) { break; }
                    nextComponentTemp = nodeTemp as Component;
                    // The walk only climbs through block-positioned components at their default
                    // transform. Other nodes are passed through without collecting attachments.
                    if (nextComponentTemp != null && nextComponentTemp.PositionAsBlock && nextComponentTemp._localTransformIsDefault)
                    {
                        attachmentsTemp = FindExternalAttachments(nextComponentTemp, rootComponent);
                    }
                    else
                    {
                        nextComponentTemp = null;
                    }
                }

            }
            return null;
        }

        protected DegreeOfFreedom.TranslationalDegreeOfFreedom FindTranslationalDofOrthogonalToWorldAxis(RigidBody body, Brick.Math.Vec3 worldAxis)
        {
            // Initialize helper variables.
            Brick.Scene.Node nodeTemp = body;
            System.Collections.Generic.List<RigidBodyAttachment> attachmentsTemp = body.Attachments;
            Component rootComponent = null;

            // Continue to move up the scene graph until we've reached the highest Node.
            while (nodeTemp != null && attachmentsTemp != null)
            {
                // Check all attachments if they have a valid degree of freeom. Beginning with the ones in the body first.
                foreach (RigidBodyAttachment attachIt in attachmentsTemp)
                {
                    foreach (DegreeOfFreedom dofIt in attachIt.Dofs)
                    {
                        // It should also not be any component or body already moved.
                        DegreeOfFreedom.TranslationalDegreeOfFreedom transDof = dofIt as DegreeOfFreedom.TranslationalDegreeOfFreedom;
                        // DOFs whose ParentNode is within the current node are skipped. Those
                        // parts have already been moved.
                        if (transDof != null && !nodeTemp.IsParentOf(transDof.ParentNode))
                        {
                            Brick.Math.Vec3 hingeAxis = transDof.Attachment.Body.VectorToWorld(transDof.NormalLocal);
                            if (Brick.Math.Utils.IsOrthogonal(worldAxis, hingeAxis, transDof.Threshold))
                            {                                
                                return transDof;
                            }
                        }                       
                    }
                }

                // Move up one step in the scene graph.
                attachmentsTemp = null;                
                Component parentComponentTemp = null;
                while(nodeTemp != null && parentComponentTemp == null)
                {
                    nodeTemp = nodeTemp.Parent;
                    if (nodeTemp == null) { break; }
                    parentComponentTemp = nodeTemp as Component;
                    if (parentComponentTemp != null && parentComponentTemp.PositionAsBlock && parentComponentTemp._localTransformIsDefault)
                    {
                        if (rootComponent == null)
                        {
                            rootComponent = FindRootComponent(parentComponentTemp);
                        }
                        attachmentsTemp = FindExternalAttachments(parentComponentTemp, rootComponent);
                    }
                    else
                    {
                        parentComponentTemp = null;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Positions are projected onto the plane normal to the axis with p − a(a·p), which assumes
        /// a unit axis. The angles turn each attachment towards the other DOF's projected point.
        /// </summary>
        protected bool RotateToMatchAttachmentRotations(DegreeOfFreedom.RotationalDegreeOfFreedom rDof1, DegreeOfFreedom.RotationalDegreeOfFreedom rDof2, System.Collections.Generic.List<PartialNodeTransform> partialTransforms)
        {
            //Rotates one node around its origin (which reflect the origin of one attachment) to make the two attachments line up.

            Brick.Math.Vec3 worldP1 = rDof1.Attachment.Transform.Position;
            Brick.Math.Vec3 worldP2 = rDof2.Attachment.Transform.Position;
            Brick.Math.Vec3 worldAxis = rDof1.Attachment.Body.VectorToWorld(rDof1.NormalLocal);
            worldP1 = worldP1 - (worldAxis * (worldAxis * worldP1));
            worldP2 = worldP2 - (worldAxis * (worldAxis * worldP2));
            Brick.Math.Vec3 axisToRotateDist = (worldP2 - worldP1);

            Brick.Math.Vec3 worldTP1 = Attachment1.Transform.Position;
            Brick.Math.Vec3 worldTP2 = Attachment2.Transform.Position;
            worldTP1 = worldTP1 - (worldAxis * (worldAxis * worldTP1));
            worldTP2 = worldTP2 - (worldAxis * (worldAxis * worldTP2));
            Brick.Math.Vec3 axisToRotateDistT1 = (worldTP1 - worldP1);
            Brick.Math.Vec3 axisToRotateDistT2 = (worldTP2 - worldP2);

            Brick.Math.Vec3 worldAxis2 = rDof2.Attachment.Body.VectorToWorld(rDof2.NormalLocal);

            double ang1 = Brick.Math.Utils.GetAngleBetweenVectors(axisToRotateDistT1, axisToRotateDist, worldAxis, rDof1.Threshold);
            double ang2 = Brick.Math.Utils.GetAngleBetweenVectors(axisToRotateDistT2, -axisToRotateDist, worldAxis2, rDof2.Threshold);

            var partialTransform = FindNodePossibleToRotate(Attachment1.Body as RigidBody, rDof1, ang1);
            var partialTransform2 = FindNodePossibleToRotate(Attachment2.Body as RigidBody, rDof2, ang2);


            // Nothing is added unless both sides found a movable node, so the list never holds a
            // half pair.
            if(partialTransform == null || partialTransform2 == null)
            {
                return false;
            }
            
            partialTransforms.Add(partialTransform);
            partialTransforms.Add(partialTransform2);
            
            return true;
        }

        /// <summary>
        /// Replaces the definite list with the current potential one. The entries are shared, not
        /// copied.
        /// </summary>
        protected void ConsiderUsingPotentialTransformsToUse()
        {
            DefiniteTransformsToUse.Clear();
            foreach (PartialNodeTransform it in PotentialTransformsToUse)
            {
                DefiniteTransformsToUse.Add(it);
            }
        }

        protected System.Collections.Generic.List<DegreeOfFreedom> CollectBodyDofs(RigidBody body)
        {
            System.Collections.Generic.List<DegreeOfFreedom> rbDofs = new System.Collections.Generic.List<DegreeOfFreedom>();
            
            foreach (RigidBodyAttachment attachIt in body.Attachments)
            {
                foreach (DegreeOfFreedom dofIt in attachIt.Dofs)
                {
                    rbDofs.Add(dofIt);
                }
            }

            return rbDofs;
        }

        /// <summary>
        /// Lists only free rotational and translational DOFs, numbered from 1. The notes for free
        /// in all directions are appended when no DOF, free or locked, of that kind exists.
        /// </summary>
        protected string GenerateRelativeDofsFailString(RigidBodyAttachment relativeAttachment, System.Collections.Generic.List<DegreeOfFreedom> nodeDofs)
        {
            string attachmentName = relativeAttachment.Name;
            string ret = "The relative attachment " + attachmentName + " not constrained enough. The attachment has the following degrees of freedom: ";
            
            int dofs = 0;
            
            int rots = 0;
            int trans = 0;

            foreach (DegreeOfFreedom it in nodeDofs)
            {
                if (it is DegreeOfFreedom.RotationalDegreeOfFreedom)
                {
                    dofs++;
                    rots++;
                    ret += (dofs.ToString() + ". Rotational, local pos: " + it.PositionLocal + ", local dir: " + it.NormalLocal);
                }
                if (it is DegreeOfFreedom.TranslationalDegreeOfFreedom)
                {
                    dofs++;
                    trans++;
                    ret += (dofs.ToString() + ". Translational, local pos: " + it.PositionLocal + ", local dir: " + it.NormalLocal);
                }
                if (it is DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent || it is DegreeOfFreedom.NoDegreeOfFreedomRelativeParent)
                {
                    trans++;
                }
                if (it is DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent || it is DegreeOfFreedom.NoDegreeOfFreedomRelativeParent)
                {
                    rots++;
                }
            }

            if (trans == 0)
            {
                ret += ("Free in all Translational directions");
            }

            if (rots == 0)
            {
                ret += ("Free around all Rotational axes");
            }

            return ret;
        }

        protected virtual bool CheckRelativeDofsConstrained()
        {
            RigidBodyAttachment att = null;
            RigidBodyAttachment relAtt = null;

            if (ConnectOrder > 0)
            {
                att = Attachment1;
                relAtt = Attachment2;
            }
            else
            {
                att = Attachment2;
                relAtt = Attachment1;
            }

            // Do not enforce checking here if relAtt is not a body
            if (relAtt.Body == null)
            {
                return true;
            }

            // Store the Dofs at indexes larger than idx1 and idx2
            int idx1 = att.Dofs.Count;
            int idx2 = relAtt.Dofs.Count;
            CollectRemainingDofsAfterUse(relAtt, att);            
            System.Collections.Generic.List<DegreeOfFreedom> relAttDofs = new System.Collections.Generic.List<DegreeOfFreedom>();            
            // CollectRemainingDofsAfterUse appends DOFs to the attachments. They are popped off
            // again here, so both Dofs lists end up exactly as they were. The relative side's new
            // DOFs are kept in relAttDofs, newest first, for the checks below.
            while (relAtt.Dofs.Count > idx2)
            {
                int dofIdx = relAtt.Dofs.Count - 1;
                relAttDofs.Add(relAtt.Dofs[dofIdx]);
                relAtt.Dofs.RemoveAt(dofIdx);
            }
            // The DOFs added to att are only discarded. Keeping them would make a simple check
            // permanently constrain the attachment.
            while (att.Dofs.Count > idx1)
            {
                int dofIdx = att.Dofs.Count - 1;
                att.Dofs.RemoveAt(dofIdx);
            }

            // Collect the DOFs of the body for limited parent search and constrained enough check.
            var rbDofs = CollectBodyDofs(relAtt.Body as RigidBody);
            
            // First we need to ensure that the body is constrained enough                 
            if (!CheckIfDofsConstrainEnough(rbDofs, relAttDofs))
            {
                // We failed but we might fond another chain to consider. We only have to consider it when this body is a direct child of the other.
                if (relAtt.Body.Parent != att.Body.Parent)
                {
                    return false;
                }

                // If we failed and we are a parent to our relative we need to constrain our self-sufficiently enough of our own degrees of freedom.
                if (relAtt.Body._localTransformIsDefault)
                {
                    return false;
                }
                
            }

            Component parComp1 = att.Body.Parent as Component;
            Component currentRelativePar = relAtt.Body.Parent as Component;
            Component otherRootComponent = currentRelativePar;
            bool ancester = false;
            // This finds the nearest component above the relative body that also contains att's
            // body. Component levels below that point belong only to the relative side.
            while(otherRootComponent != null)
            {
                parComp1 = att.Body.Parent as Component;
                while (parComp1 != null)
                {
                    if(parComp1 == otherRootComponent)
                    {
                        ancester = true;
                        break;
                    }
                    parComp1 = parComp1.Parent as Component;
                }
                if (ancester)
                {
                    break;
                }
                parComp1 = att.Body.Parent as Component;
                otherRootComponent = otherRootComponent.Parent as Component;
                
            }

            System.Collections.Generic.List<Component> localComponents = new System.Collections.Generic.List<Component>();
            // Only block-positioned components still at their default transform are collected.
            // These are the levels whose external attachments can move the relative body as a
            // unit.
            while(currentRelativePar != otherRootComponent)
            {
                if (currentRelativePar.PositionAsBlock && currentRelativePar._localTransformIsDefault)
                {
                    localComponents.Add(currentRelativePar);
                }
                currentRelativePar = currentRelativePar.Parent as Component;
                if(currentRelativePar == null)
                {
                    break;
                }
            }

            foreach(Component localComponentIt in localComponents)
            {
                Component localRootComponent = FindRootComponent(localComponentIt);
                
                var localComponentAttachments = FindExternalAttachments(localComponentIt, localRootComponent);

                // We add the DOFs of all articulated siblings to the body
                // We need to handle DOFs of the relative component as well.
                rbDofs.Clear();
                foreach (RigidBodyAttachment attachIt in localComponentAttachments)
                {
                    foreach (DegreeOfFreedom dofIt in attachIt.Dofs)
                    {                        
                        // We will not add a DOF inside the body that we just checked
                        if (dofIt.ParentNode == null)
                        {
                            rbDofs.Add(dofIt);
                        }
                        else if (!localComponentIt.IsParentOf(dofIt.ParentNode) && localComponentIt != dofIt.ParentNode)
                        {
                            rbDofs.Add(dofIt);
                        }                        
                    }
                }
                                
                if (!CheckIfDofsConstrainEnough(rbDofs, relAttDofs))
                {
                    // The failure text is set only for this component-level failure. The early
                    // returns above leave PositioningResultString unchanged.
                    PositioningResultString = GenerateRelativeDofsFailString(relAtt, rbDofs);
                    return false;
                }
            }
            
            return true;
        }

        /// <summary>
        /// Decides whether the existing node DOFs, combined with newDofs, lock both rotation and
        /// translation. An empty nodeDofs always fails, because nothing can be locked.
        /// </summary>
        protected bool CheckIfDofsConstrainEnough(System.Collections.Generic.List<DegreeOfFreedom> nodeDofs, System.Collections.Generic.List<DegreeOfFreedom> newDofs)
        {
            // We don't want to add any DOF present when checking, we just want to lock DOFs.
            System.Collections.Generic.List<DegreeOfFreedom> passDofs = new System.Collections.Generic.List<DegreeOfFreedom>();

            if (nodeDofs.Count == 0)
            {
                // The node does not have any DOFs at all, we can't lock any DOF
                return false;
            }

            // We need the following implicitly by default.
            bool rotationsConstraned = false;
            bool translationsConstrained = false;

            System.Collections.Generic.List<DegreeOfFreedom.RotationalDegreeOfFreedom> rotatioalConstrainedList = new System.Collections.Generic.List<DegreeOfFreedom.RotationalDegreeOfFreedom>();
            System.Collections.Generic.List<DegreeOfFreedom.TranslationalDegreeOfFreedom> tranlationalConstrainedList = new System.Collections.Generic.List<DegreeOfFreedom.TranslationalDegreeOfFreedom>();

            int rotsUnconstrained = 0;
            int transUnconstrained = 0;

            // In any other case we "need:"
            bool rotsRelativeParent = false;
            bool transRelativeParent = false;

            foreach (DegreeOfFreedom nodeDofIt in nodeDofs)
            {

                var nodeDofIt1D = nodeDofIt as DegreeOfFreedom.RotationalDegreeOfFreedom;
                if (nodeDofIt1D != null)
                {
                    foreach (DegreeOfFreedom newDofIt in newDofs)
                    {
                        var newDofIt1D = newDofIt as DegreeOfFreedom.RotationalDegreeOfFreedom;
                        if (newDofIt1D != null)
                        {
                            // Each rotational node DOF is compared with every rotational new DOF.
                            // A new DOF that the node DOF does not permit counts as unconstrained,
                            // and the node DOF is listed either way.
                            if (!nodeDofIt1D.AllowsMove(newDofIt1D, passDofs))
                            {
                                rotsUnconstrained++;
                            }
                            rotatioalConstrainedList.Add(nodeDofIt1D);
                            continue;
                        }
                        if (newDofIt is DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent || newDofIt is DegreeOfFreedom.NoDegreeOfFreedomRelativeParent)
                        {
                            rotatioalConstrainedList.Add(nodeDofIt1D);
                            rotsRelativeParent = true;
                        }
                    }
                }

                var nodeDofIt2D = nodeDofIt as DegreeOfFreedom.TranslationalDegreeOfFreedom;
                if (nodeDofIt2D != null)
                {
                    foreach (DegreeOfFreedom newDofIt in newDofs)
                    {
                        var newDofIt2D = newDofIt as DegreeOfFreedom.TranslationalDegreeOfFreedom;
                        if (newDofIt2D != null)
                        {
                            if (!nodeDofIt2D.AllowsMove(newDofIt2D, passDofs))
                            {
                                transUnconstrained++;
                            }
                            tranlationalConstrainedList.Add(nodeDofIt2D);
                            continue;
                        }
                        if (newDofIt is DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent || newDofIt is DegreeOfFreedom.NoDegreeOfFreedomRelativeParent)
                        {
                            tranlationalConstrainedList.Add(nodeDofIt2D);
                            transRelativeParent = true;
                        }
                    }
                }
                
                // A full lock on the node passes as soon as newDofs holds any entry. The loop body
                // returns on its first iteration, so an empty newDofs falls through.
                if(nodeDofIt is DegreeOfFreedom.NoDegreeOfFreedomRelativeParent)
                {
                    // No DOF will ever allow a move then for the node.
                    foreach (DegreeOfFreedom newDofIt in newDofs)
                    {
                        return true;
                    }
                }


                // A rotational lock already on the node settles rotation whenever at least one new
                // DOF exists, whatever its kind.
                if (!rotationsConstraned && nodeDofIt is DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent)
                {
                    // Find at least one rotational DOF
                    foreach(DegreeOfFreedom newDofIt in newDofs)
                    {
                        rotationsConstraned = true;
                        break;
                    }
                }

                if (!translationsConstrained && nodeDofIt is DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent)
                {                    
                    foreach(DegreeOfFreedom newDofIt in newDofs)
                    {
                        translationsConstrained = true;
                        break;
                    }
                }


            }

            // We need a constaining rotation
            if (!rotationsConstraned && rotatioalConstrainedList.Count < 2)
            {
                foreach(DegreeOfFreedom newDofIt in newDofs)
                {
                    if(newDofIt is DegreeOfFreedom.NoDegreeOfFreedomRelativeParent || newDofIt is DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent) 
                    {
                        // The new DOF does not facilitate for a constraining rotation
                        return false;
                    }
                    if(newDofIt is DegreeOfFreedom.RotationalDegreeOfFreedom && rotatioalConstrainedList.Count == 0) 
                    {
                        // The component isn't constrained in rotation at all. We need to lock with this new DOF 
                        return false;
                    }
                    if(newDofIt is DegreeOfFreedom.RotationalDegreeOfFreedom && rotatioalConstrainedList.Count == 1 && !rotatioalConstrainedList[0].AllowsMove(newDofIt, passDofs))
                    {
                        // We can't lock using this new DOF.
                        return false;
                    }
                }
            }

            // We need a constaining translational
            if (!translationsConstrained && tranlationalConstrainedList.Count < 2)
            {
                foreach (DegreeOfFreedom newDofIt in newDofs)
                {
                    if (newDofIt is DegreeOfFreedom.NoDegreeOfFreedomRelativeParent || newDofIt is DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent)
                    {
                        // The new DOF does not facilitate for a constraining translational
                        return false;
                    }
                    if (newDofIt is DegreeOfFreedom.TranslationalDegreeOfFreedom && tranlationalConstrainedList.Count == 0)
                    {
                        // The component isn't constrained in translation at all. We need to lock with this new DOF 
                        return false;
                    }
                    if (newDofIt is DegreeOfFreedom.TranslationalDegreeOfFreedom && tranlationalConstrainedList.Count == 1 && !tranlationalConstrainedList[0].AllowsMove(newDofIt, passDofs))
                    {
                        // We can't lock using this new DOF.
                        return false;
                    }
                }
            }

            // We can't do anything else for single constraint.
            if (rotsUnconstrained == 0 && !rotsRelativeParent)
            {
                rotationsConstraned = true;
            }

            if (transUnconstrained == 0 && !transRelativeParent)
            {
                translationsConstrained = true;
            }

            // We need a free combination of 2 axes facilitating for a constraining rotation.
            if (!rotationsConstraned)
            {
                if (rotatioalConstrainedList.Count < 2)
                {
                    return false;
                }

                foreach (DegreeOfFreedom.RotationalDegreeOfFreedom rDofIt in rotatioalConstrainedList)
                {
                    foreach (DegreeOfFreedom.RotationalDegreeOfFreedom innerRDofIt in rotatioalConstrainedList)
                    {
                        // Rotation is locked by a pair of listed axes that each block the other.
                        // Translation below needs the block in one direction only.
                        if (rDofIt != innerRDofIt && !rDofIt.AllowsMove(innerRDofIt, passDofs) && !innerRDofIt.AllowsMove(rDofIt, passDofs))
                        {
                            rotationsConstraned = true;
                            break;
                        }

                    }
                    if (rotationsConstraned)
                    {
                        break;
                    }
                }
            }


            if (!translationsConstrained)
            {
                if (tranlationalConstrainedList.Count < 2)
                {
                    return false;
                }

                foreach (DegreeOfFreedom.TranslationalDegreeOfFreedom tDofIt in tranlationalConstrainedList)
                {
                    foreach (DegreeOfFreedom.TranslationalDegreeOfFreedom innerTDofIt in tranlationalConstrainedList)
                    {
                        if (tDofIt != innerTDofIt && !tDofIt.AllowsMove(innerTDofIt, passDofs))
                        {
                            translationsConstrained = true;
                            break;
                        }

                    }
                    if (translationsConstrained)
                    {
                        break;
                    }
                }
            }

            if(rotationsConstraned && translationsConstrained)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Transforms are restored newest first. A node moved twice therefore ends at the original
        /// transform of its first entry. The list is emptied afterwards, so its reversed order is
        /// never seen again.
        /// </summary>
        protected void RevertTransforms()
        {
            PotentialTransformsToUse.Reverse();
            foreach (PartialNodeTransform partialTransformIt in PotentialTransformsToUse)
            {
                partialTransformIt.movableNode.LocalTransform.Copy(partialTransformIt.originalTransform);
                partialTransformIt.movableNode._OptimizedCommitTransform();
            }
            PotentialTransformsToUse.Clear();
        }

        protected static bool AllowsMove(System.Collections.Generic.List<RigidBodyAttachment> rigidBodyAttachments, DegreeOfFreedom move1D, System.Collections.Generic.List<DegreeOfFreedom> passedDofs, bool ignoreDofsRelativeComponents = false)
        {
            foreach (RigidBodyAttachment attrb in rigidBodyAttachments)
            {
                if (!attrb.AllowsMove(move1D, passedDofs, ignoreDofsRelativeComponents))
                {
                    return false;
                }
            }

            return true;
        }


        public static bool IsAncestorOf(Component someParentComponent, Brick.Scene.Node node)
        {
            Brick.Scene.Node n = node;
            while (n != null)
            {
                if (n == someParentComponent)
                {
                    return true;
                }
                n = n.Parent;
            }
            return false;
        }

        public static PartialNodeTransform NodeAllowTranslation(Brick.Scene.Node node, System.Collections.Generic.List<RigidBodyAttachment> rigidBodyAttachments, DegreeOfFreedom translate1D, double distance, bool ignoreDofsRelativeComponents = false)
        {
            System.Collections.Generic.List<DegreeOfFreedom> passedDofs = new System.Collections.Generic.List<DegreeOfFreedom>();

            // Intially this should never happen, abort.           
            if (!node._localTransformIsDefault)
            {
                return null;
            }

            if (AllowsMove(rigidBodyAttachments, translate1D, passedDofs, ignoreDofsRelativeComponents))
            {
                PartialNodeTransform partialTransform = new PartialNodeTransform();
                partialTransform.movableNode = node;
                partialTransform.originalTransform.Copy(node.LocalTransform);

                partialTransform.newTransform = new Brick.Scene.Transform();
                partialTransform.newTransform.Copy(node.LocalTransform);

                // For a node without a parent, the DOF normal is used unconverted as the direction
                // of motion. Otherwise it is mapped from the DOF body's frame into the parent's
                // frame, then scaled by distance.
                if (node.Parent == null)
                {
                    // Assumed to be a body directly connected to the root component
                    partialTransform.newTransform.Position = partialTransform.newTransform.Position + (translate1D.NormalLocal * distance);
                }
                else
                {
                    partialTransform.newTransform.Position = partialTransform.newTransform.Position + (node.Parent.TransformVectorToLocal(translate1D.Attachment.Body, translate1D.NormalLocal) * distance);
                }

                // passedDofs holds the DOFs that AllowsMove accepted for this motion. It is kept
                // with the transform for later use.
                partialTransform.passedDofs = passedDofs;

                return partialTransform;
            }

            return null;

        }

        /// <summary>
        /// The DOF's ParentNode and Threshold are overwritten with the level being tried, so the
        /// caller's dof is changed by this call.
        /// </summary>
        protected static PartialNodeTransform FindNodePossibleToTranslate(RigidBody body, DegreeOfFreedom translate1D, double distance, bool ignoreDofsRelativeComponents = false)
        {
            Component parentMost = FindClosestParentComponent(body);
            translate1D.ParentNode = parentMost;
            translate1D.Threshold = parentMost != null ? parentMost.PositioningThreshold : 1e-7;
            PartialNodeTransform partialTransform = null;

            // Check if an articulation degree of freedom has been assigned in depth.
            if (CanTranslate(body.Attachments, body.Parent, ignoreDofsRelativeComponents))
        {
                partialTransform = NodeAllowTranslation(body, body.Attachments, translate1D, distance, ignoreDofsRelativeComponents);
            }
            if (partialTransform != null)
            {
                return partialTransform;
            }

            // Recursively test if the body can be transformed by evaluating parent components.
            // Continue to move up the scene graph until we've reached the highest Node.
            Component parentComp = body.Parent as Component;
            Component rootComponent = FindRootComponent(parentComp);
            while (parentComp != null)
            {
                // The upward search stops at the first component containing the relative body.
                // Moving it would carry the target along with the moved part.
                if (IsAncestorOf(parentComp, translate1D.RelativeAttachment.Body))
                {
                    // We should not need to search further, this is actually an attempt where we've failed to add the other connector
                    // but found this new attachment to move. BUT we also got the wrong one!
                    break;
                }

                // Only block-positioned components at their default transform can be moved as a
                // unit, and then using their external attachments.
                if (parentComp.PositionAsBlock && parentComp._localTransformIsDefault)
                {
                    var localAttachments = FindExternalAttachments(parentComp, rootComponent);
                    
                    if (CanTranslate(localAttachments, parentComp.Parent, ignoreDofsRelativeComponents))
                    {
                        parentMost = FindClosestParentComponent(parentComp);
                        translate1D.ParentNode = parentMost;
                        translate1D.Threshold = parentMost != null ? parentMost.PositioningThreshold : 1e-7;
                        partialTransform = NodeAllowTranslation(parentComp,
                            localAttachments,
                            translate1D,
                            distance, ignoreDofsRelativeComponents);
                        if (partialTransform != null)
                        {
                            return partialTransform;
                        }
                    }
                }
                parentComp = parentComp.Parent as Component;
            }
            return null;
        }
        
        

        public static PartialNodeTransform
        NodeAllowRotation(Brick.Scene.Node node,
                                              System.Collections.Generic.List<RigidBodyAttachment> rigidBodyAttachments,
                                              DegreeOfFreedom rotate1D,
                                              double angle
            , bool ignoreDofsRelativeComponents = false)
        {
            System.Collections.Generic.List<DegreeOfFreedom> passedDofs = new System.Collections.Generic.List<DegreeOfFreedom>();

            // Intially this should never happen, abort.           
            if (!node._localTransformIsDefault)
            {
                return null;
            }

            if (AllowsMove(rigidBodyAttachments, rotate1D, passedDofs, ignoreDofsRelativeComponents))
            {
                PartialNodeTransform partialTransform = new PartialNodeTransform();
                partialTransform.movableNode = node;
                partialTransform.originalTransform.Copy(node.LocalTransform);

                partialTransform.newTransform = new Brick.Scene.Transform();
                partialTransform.newTransform.Copy(node.LocalTransform);

                // The axis is expressed in the frame of the node's parent, because newTransform is
                // a local transform. With no parent, the DOF's local normal is used as it stands.
                Brick.Math.Vec3 localNormal = node.Parent == null ? rotate1D.NormalLocal : node.Parent.TransformVectorToLocal(rotate1D.Attachment.Body, rotate1D.NormalLocal);
              

                // angle is in radians and is converted with ToDeg before it is passed to
                // AngleAxis.
                Brick.Math.Quat rot = Brick.Math.Quat.AngleAxis(Brick.Math.Utils.ToDeg(angle), localNormal);

                partialTransform.newTransform.Rotation = partialTransform.newTransform.Rotation * rot;

                // The rotation is applied to the node temporarily so the world position of the DOF
                // point can be measured after it. The original transform is then restored, so the
                // scene is left untouched.
                Brick.Math.Vec3 posBefore2 = rotate1D.Attachment.Body.pointToWorld(rotate1D.PositionLocal);
                
                partialTransform.movableNode.LocalTransform.Copy(partialTransform.newTransform);
                partialTransform.movableNode._OptimizedCommitTransform();
                // This is read while the rotated transform is applied. The rotation changes only
                // Rotation, so it is still the original position.
                Brick.Math.Vec3 origVec = node.LocalTransform.Position.Clone();
                Brick.Math.Vec3 posAfter2 = rotate1D.Attachment.Body.pointToWorld(rotate1D.PositionLocal);
                partialTransform.movableNode.LocalTransform.Copy(partialTransform.originalTransform);
                partialTransform.movableNode._OptimizedCommitTransform();
                // Rotating about the node origin would shift the DOF point. The negated shift, in
                // the parent frame, is added to the new position so the point stays put. It is
                // projected onto the plane normal to the axis, so only the swing in that plane is
                // cancelled.
                Brick.Math.Vec3 diffV = posBefore2 - posAfter2;
                Brick.Math.Vec3 shouldBe = node.Parent == null ? diffV : node.Parent.vectorToLocal(diffV);
                Brick.Math.Vec3 trans = Brick.Math.Utils.ProjectVec3ToNormalPlane(shouldBe, localNormal);
                partialTransform.newTransform.Position = origVec + trans;

                partialTransform.passedDofs = passedDofs;

                return partialTransform;
            }
            return null;
        }

        /// <summary>
        /// Walks up while the parent is a Component. A null input gives null, and a node whose
        /// parent is not a Component is its own root.
        /// </summary>
        public static Component FindRootComponent(Component component)
        {
            Component root = component;
            while (root != null)
            {
                Component nextUpCompo = root.Parent as Component;
                if (nextUpCompo == null)
                {
                    break;
                }

                root = nextUpCompo;
            }
            return root;
        }

        public static System.Collections.Generic.List<RigidBodyAttachment> 
            FindExternalAttachments(Component component, Component rootComponent)
        {
            System.Collections.Generic.List<RigidBodyAttachment> attachments =
                new System.Collections.Generic.List<RigidBodyAttachment>();

            // Only connectors registered on the given root component are scanned, so the result
            // depends on passing the true root.
            var connectors = rootComponent.Connectors.Where(c => c is AttachmentPairConnector);
            foreach (AttachmentPairConnector connector in connectors)
            {
                // An attachment counts as external when exactly one side of a pair connector lies
                // inside the component. The inside attachment is the one collected. Bodyless
                // attachments always count as outside.
                bool notInsideFirst = connector.Attachment1.Body == null || IsAncestorOf(component, connector.Attachment1.Body) == false;
                bool notInsideSecond = connector.Attachment2.Body == null || IsAncestorOf(component, connector.Attachment2.Body) == false;
                

                // Duplicates are skipped, so an attachment shared by several connectors appears
                // once.
                if(notInsideFirst && !notInsideSecond && !attachments.Contains(connector.Attachment2))
                {
                    attachments.Add(connector.Attachment2);
                }
                else if(!notInsideFirst & notInsideSecond && !attachments.Contains(connector.Attachment1))
                {
                    attachments.Add(connector.Attachment1);
                }
            }

            return attachments;
        }

        /// <summary>
        /// Mirrors FindNodePossibleToTranslate. The body itself is tried first, then each
        /// qualifying ancestor component until the relative body's subtree is reached. A null body
        /// gives null.
        /// </summary>
        protected static PartialNodeTransform FindNodePossibleToRotate(RigidBody body, DegreeOfFreedom rotate1D, double angle, bool ignoreDofsRelativeComponents = false)
        {
            if (body == null)
            {
                return null;
            }

            Component parentMost = FindClosestParentComponent(body);
            rotate1D.ParentNode = parentMost;
            rotate1D.Threshold = parentMost != null ? parentMost.PositioningThreshold : 1e-7;
            PartialNodeTransform partialTransform = null;

            // Check if an articulation degree of freedom has been assigned in depth.
            if (CanRotate(body.Attachments, body.Parent, ignoreDofsRelativeComponents))
            {
                partialTransform = NodeAllowRotation(body, body.Attachments, rotate1D, angle, ignoreDofsRelativeComponents);
            }
            if (partialTransform != null)
            {
                return partialTransform;
            }

            // Recursively test if the body can be transformed by evaluating parent components.
            // Continue to move up the scene graph until we've reached the highest Node.            
            Component parentComp = body.Parent as Component;
            Component rootComponent = FindRootComponent(parentComp);
            while (parentComp != null)
            {
                if (IsAncestorOf(parentComp, rotate1D.RelativeAttachment.Body))
                {
                    // We should not need to search further, this is actually an attempt where we've failed to add the other connector
                    // but found this new attachment to move. BUT we also got the wrong one!
                    break;
                }
                if (parentComp.PositionAsBlock && parentComp._localTransformIsDefault)
                {
                    var localAttachments = FindExternalAttachments(parentComp, rootComponent);
                    if (CanRotate(localAttachments, parentComp.Parent, ignoreDofsRelativeComponents))
                    {
                        parentMost = FindClosestParentComponent(parentComp);
                        rotate1D.ParentNode = parentMost;
                        rotate1D.Threshold = parentMost != null ? parentMost.PositioningThreshold : 1e-7;

                        partialTransform = NodeAllowRotation(parentComp,
                            localAttachments,
                            rotate1D,
                            angle,
                            ignoreDofsRelativeComponents);
                        if (partialTransform != null)
                        {
                            return partialTransform;
                        }
                    }
                }
                parentComp = parentComp.Parent as Component;
            }
            return null;
        }

        protected DegreeOfFreedom.RotationalDegreeOfFreedom CreateTestRotDof(
            Brick.Math.Vec3 worldNormal,
            Brick.Math.Vec3 worldPos,
            RigidBodyAttachment att,
            RigidBodyAttachment relAtt)
        {
            DegreeOfFreedom.RotationalDegreeOfFreedom dof = new DegreeOfFreedom.RotationalDegreeOfFreedom()
            {
                NormalLocal = att.Body != null ?
                    att.Body.vectorToLocal(worldNormal) : worldNormal,

                PositionLocal = att.Body != null ?
                    att.Body.pointToLocal(worldPos) : worldPos,

                Attachment = att,
                RelativeAttachment = relAtt,                      
                Threshold = 1e-7
            };

            return dof;
        }

        protected PartialNodeTransform GetValidRotation(double angle, Brick.Math.Vec3 relLocalRotNormal, RigidBodyAttachment att, RigidBodyAttachment relAtt)
        {
            Brick.Math.Vec3 worldNormal = relAtt.Body != null ? relAtt.Body.VectorToWorld(relLocalRotNormal) : relLocalRotNormal;
            Brick.Math.Vec3 worldPos = relAtt.Transform.Position;            
                      
            var dof = CreateTestRotDof(worldNormal, worldPos, att, relAtt);
            var modifiedNodePart = FindNodePossibleToRotate(att.Body as RigidBody, dof, angle);

            // We can't use this transform to connect the attachment
            if (modifiedNodePart == null)
            {
                return null;
            }

            // If the relative body is default transfrom there might be an infinite recursion going on, and
            // we need to check it.
            if (relAtt.Body != null && relAtt.Body._localTransformIsDefault)
            {
                var relDof = CreateTestRotDof(worldNormal, worldPos, relAtt, att);
                var modifiedNodePartRel = FindNodePossibleToRotate(relAtt.Body as RigidBody, relDof, angle);

                if(modifiedNodePartRel != null && modifiedNodePartRel.movableNode != null)
                {
                    Component foundComponentFromOwn = FindClosestParentComponent(modifiedNodePartRel.movableNode);
                    Component foundComponentFromRel = FindClosestParentComponent(modifiedNodePart.movableNode);

                    // We can't undo a transform we are plannnig to make... back again
                    for (Component t = foundComponentFromOwn; t != null; t = t.Parent as Component)
                    {
                        if (t == foundComponentFromRel)
                        {                            
                            return null;
                        }
                    }                   
                }
            }
            return modifiedNodePart;
        }

        protected PartialNodeTransform GetValidTranslation(double distance, Brick.Math.Vec3 moveNormal, RigidBodyAttachment att, RigidBodyAttachment relAtt)
        {
            DegreeOfFreedom.TranslationalDegreeOfFreedom dof = new DegreeOfFreedom.TranslationalDegreeOfFreedom();
            Brick.Math.Vec3 worldNormal = relAtt.Body != null ? relAtt.Body.VectorToWorld(moveNormal) : moveNormal;
            Brick.Math.Vec3 worldPos = relAtt.Transform.Position;            

            dof.NormalLocal = att.Body != null ? att.Body.vectorToLocal(worldNormal) : worldNormal;
            dof.PositionLocal = att.Body != null ? att.Body.pointToLocal(worldPos) : worldPos;
            dof.Attachment = att;
            dof.RelativeAttachment = relAtt;            
            dof.Threshold = 1e-7;

            var modifiedNodePart = FindNodePossibleToTranslate(att.Body as RigidBody, dof, distance);

            // If we coudn't find anything that could be translated. We might actually be at the right place or we might fail
            // Knowing if it's at the right place would be obtained by finding a parallel translational DOF to the parent. But we could
            // also be a parallel DOF ourself moving somewhere else since we just need to lock one DOF.
            //
            // The current problem is that the degree of freedom is positioning the body and the subordinary components while the transform using the DOF
            // is meant to compensate for misplaced DOFs. It should check if the DOF is a result of attachments.
            if (modifiedNodePart == null)
            {
                dof.ParentNode = FindClosestParentComponent(att);

                // We don't want to move new attachments added by the body
                int startCount = att.Dofs.Count;
                CollectRemainingDofsAfterUse(att, relAtt);
                
                // We store the new dofs
                List<DegreeOfFreedom> tempDofs = new List<DegreeOfFreedom>();
                int baseCount = att.Dofs.Count;
                while (baseCount > startCount)
                {
                    baseCount -= 1;
                    tempDofs.Add(att.Dofs[baseCount]);
                    att.Dofs.RemoveAt(baseCount);                       
                }
                                                       
                // And then we proceed to test if they constrain the body enough with the new DOF.
                bool operationFailed = false;
                List<DegreeOfFreedom> passedDofs = new List<DegreeOfFreedom>();
                foreach (DegreeOfFreedom it in att.Dofs)
                {
                    if (!it.AllowsMove(dof, passedDofs))
                    {
                        operationFailed = true;
                        break;
                    }
                }

                if (!operationFailed)
                {
                    foreach (DegreeOfFreedom it in tempDofs)
                    {
                        if (!it.AllowsMove(dof, passedDofs))
                        {
                            operationFailed = true;
                            break;
                        }
                    }
                }
                
                // We must translate the body since there are other DOFs restraining it,
                // and we also must take local transforms in consideration for DOFs relation to parent components.
                // Since the AllowsMove function doesn't handle trees of parent components by recursion we need to do it manually.
                if (!operationFailed && att.Body.LocalTransform._positionIsDefault) 
                {
                    PartialNodeTransform newPNT = new PartialNodeTransform();
                    newPNT.movableNode = att.Body;
                    newPNT.originalTransform.Copy(att.Body.LocalTransform);
                    newPNT.newTransform = new Brick.Scene.Transform();
                    newPNT.newTransform.Copy(att.Body.LocalTransform);
                    newPNT.passedDofs = passedDofs;

                    return newPNT;
                }
            }

            return modifiedNodePart;
        }

        /// <summary>
        /// Copying the new local transform alone is not enough. The commit propagates it so that
        /// world positions read afterwards reflect the move.
        /// </summary>
        protected void ApplyTransform(PartialNodeTransform partialTransform)
        {
            partialTransform.movableNode.LocalTransform.Copy(partialTransform.newTransform);
            partialTransform.movableNode._OptimizedCommitTransform();                       
        }

        protected bool CollectRotation(
            Brick.Math.Vec3 localFromVector,
            Brick.Math.Vec3 relLocalToVector, 
            Brick.Math.Vec3 localRotNormal, 
            RigidBodyAttachment att, 
            RigidBodyAttachment relAtt,
            double threshold = 1e-7)
        {
            if(att.Body == null)
            {
                return false;
            }

            // The rotation axis and the vectors are expressed in the relative body's frame, or in
            // world space when the relative attachment has no body, so the angle is measured in
            // one frame.
            Brick.Math.Vec3 localNormalInCommonNode =
                relAtt.Body == null ?
                att.Body.VectorToWorld(localRotNormal) :
                relAtt.Body.TransformVectorToLocal(att.Body, localRotNormal);

            Brick.Math.Vec3 relVector = Brick.Math.Utils.ProjectVec3ToNormalPlane(relLocalToVector, localNormalInCommonNode);
            // A target vector parallel to the axis has no component in the rotation plane, so no
            // angle can be derived. The step is skipped as a success.
            if (relVector.length() < threshold)
            {
                // No point in connecting to something on the same plane
                return true;
            }

            double angle = Brick.Math.Utils.GetAngleBetweenVectors(
                             relAtt.Body == null ?
                             att.Body.VectorToWorld(localFromVector) :
                             relAtt.Body.TransformVectorToLocal(att.Body, localFromVector),
                             relVector, localNormalInCommonNode, threshold);
            // An angle already within the threshold is treated as aligned, so no transform is
            // recorded.
            if (System.Math.Abs(angle) < threshold)
            {
                // No point in rotating something connected to the right angle
                return true;
            }

            PartialNodeTransform partialTransform = GetValidRotation(angle, localNormalInCommonNode, att, relAtt);

            if (partialTransform == null)
            {
                // This local transform can't be changed by a valid articulation
                return false;
            }
            
            // The transform is applied at once, so later steps measure positions from the moved
            // pose. It is also queued so RevertTransforms can restore it.
            ApplyTransform(partialTransform);

            PotentialTransformsToUse.Add(partialTransform);

            return true;
        }

        protected bool CollectTranslation(RigidBodyAttachment att, RigidBodyAttachment relAtt, double threshold = 1e-7)
        {
            // Do the translation.
            Brick.Math.Vec3 positionDifference = relAtt.Transform.Position.Clone();
            Brick.Math.Vec3 ownPos = att.Transform.Position.Clone();
            positionDifference = positionDifference - ownPos;            
            // The offset is expressed in the relative body's frame and split into a length and a
            // unit direction. An offset of (3,0,4) gives distance 5 and direction (0.6,0,0.8).
            Brick.Math.Vec3 localModificationSpaceDiff =relAtt.Body == null ? positionDifference : relAtt.Body.vectorToLocal(positionDifference);
            double distance = localModificationSpaceDiff.length();
            Brick.Math.Vec3 localNormalInCommonNode = localModificationSpaceDiff.normal();

            // Distance is never negative, so Abs changes nothing. Offsets shorter than the
            // threshold are left as they are.
            if (System.Math.Abs(distance) < threshold)
             {
                // No point in connecting to something with the right distance.
                return true;
            }            

            PartialNodeTransform partialTransform = GetValidTranslation(distance, localNormalInCommonNode, att, relAtt);
            
            if (partialTransform == null)
            {
                // We can't do the translation, not now or even in the future
                return false;
            }
             
            ApplyTransform(partialTransform);

            PotentialTransformsToUse.Add(partialTransform);

            return true;
        }


        /// <summary>
        /// The body can be rotated if any ancestor level lacks a blocking lock. It returns true
        /// only when every level, up to the top node, is blocked.
        /// </summary>
        public static bool CanNeverEverRotate(RigidBody body)
        {
            var attachments = body.Attachments;
            for (Brick.Scene.Node parentComp = body.Parent; parentComp != null; parentComp = parentComp.Parent)
            {
                if (CanRotate(attachments, parentComp, false))
                {
                    return false;
                }
            }
            return true;
        }

        public static bool CanNeverEverTranslate(RigidBody body)
        {
            var attachments = body.Attachments;
            for (Brick.Scene.Node parentComp = body.Parent; parentComp != null; parentComp = parentComp.Parent)
            {
                if (CanTranslate(attachments, parentComp, false))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Rotation relative to parent is refused when any attachment carries a full or rotational
        /// lock tied to that parent or to a child of it.
        /// </summary>
        public static bool CanRotate(System.Collections.Generic.List<RigidBodyAttachment> attachments, Brick.Scene.Node parent, bool ignoreDofsRelativeComponents = false)
        {
            // Only one rotational degree of freedom relative a parent is allowed per body and parent
            foreach (RigidBodyAttachment attrb in attachments)
            {
                foreach (DegreeOfFreedom dof in attrb.Dofs)
                {
                    if (dof is DegreeOfFreedom.NoDegreeOfFreedomRelativeParent || dof is DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent)
                    {
                        // With ignoreDofsRelativeComponents set, locks whose relative attachment
                        // has no body are skipped. Only locks against real bodies block the move.
                        if (!ignoreDofsRelativeComponents || (dof.RelativeAttachment != null && dof.RelativeAttachment.Body != null))
                        {
                            if (dof.NodeIsParentOrChildOfParent(parent))
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        public static bool CanTranslate(System.Collections.Generic.List<RigidBodyAttachment> attachments, Brick.Scene.Node parent, bool ignoreDofsRelativeComponents = false)
        {
            // Only one translational degree of freedom relative a parent is allowed per body and parent
            foreach (RigidBodyAttachment attrb in attachments)
            {
                foreach (DegreeOfFreedom dof in attrb.Dofs)
                {
                    if (dof is DegreeOfFreedom.NoDegreeOfFreedomRelativeParent || dof is DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent)
                    {
                        if (!ignoreDofsRelativeComponents || (dof.RelativeAttachment != null && dof.RelativeAttachment.Body != null))
                        {
                            if (dof.NodeIsParentOrChildOfParent(parent))
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
                
        /// <summary>
        /// Tangents count as colinear when |t1·t2| ≥ 1 − threshold, so opposite tangents also pass.
        /// </summary>
        public virtual bool TransformFulfilled(RigidBodyAttachment rba, RigidBodyAttachment relRba, double threshold = 1e-7)
        {            
            Brick.Math.Vec3 ownTangent = rba.Tangent;
            Brick.Math.Vec3 tangent = rba.Body.VectorToWorld( ownTangent).normal();

            // The relative tangent
            Brick.Math.Vec3 otherTangent = relRba.Tangent;
            Brick.Math.Vec3 relTangent = otherTangent;
            if (relRba.Body != null)
            {
                relTangent = relRba.Body.VectorToWorld(otherTangent).normal();
            }

            // Are tangents colinear?
            if (System.Math.Abs(relTangent * tangent) < 1 - threshold)
            {
                return false;
            }            
            
            // Is the distance between attachment points zero?
            Brick.Math.Vec3 distance = relRba.Transform.Position - rba.Transform.Position;
            // A non-zero offset between the points must lie along the tangent. Sliding along the
            // shared axis still counts as fulfilled.
            if (distance.length() > threshold && System.Math.Abs(distance.normal() * tangent) < 1 - threshold)
            {
                return false;
            }
            return true;
        }


        private bool CollectRotations(Brick.Scene.Node node, 
            RigidBodyAttachment rba, 
            RigidBodyAttachment relRba, 
            System.Collections.Generic.List<RigidBodyAttachment> attachments,
            System.Collections.Generic.List<PartialNodeTransform> partialTransforms)
        {
            foreach (RigidBodyAttachment attrb in attachments)
            {
                foreach (DegreeOfFreedom dof in attrb.Dofs)
                {
                    Brick.Math.Vec3 hingeAxis = new Brick.Math.Vec3();
                    Brick.Math.Vec3 conAxis = relRba.Transform.Position - rba.Transform.Position;
                    conAxis.normal();
                    Brick.Math.Vec3 attachPos = rba.Transform.Position - attrb.Transform.Position;
                    Brick.Math.Vec3 otherPos = relRba.Transform.Position - attrb.Transform.Position;

                    // We need to consider hinge and translational axes.
                    var rDof = dof as DegreeOfFreedom.RotationalDegreeOfFreedom;
                    if (rDof != null)
                    {
                        hingeAxis = (rDof.Attachment.Body.VectorToWorld(rDof.NormalLocal));
                    }
                    else if (dof is DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent || dof is DegreeOfFreedom.TranslationalDegreeOfFreedom)
                    {
                        attachPos = rba.Body.VectorToWorld(rba.Tangent);
                        otherPos = relRba.Body == null ? relRba.Tangent : relRba.Body.VectorToWorld(relRba.Tangent);
                        // For translational or translation-locked DOFs, the rotation axis is taken
                        // as the cross product of the two world tangents. Near-parallel tangents
                        // give no usable axis and are skipped.
                        Brick.Math.Vec3 cr = attachPos ^ otherPos;
                        if (cr.length() < dof.Threshold)
                        {
                            // Would not provide any meaningful contribution.
                            continue;
                        }
                        hingeAxis = cr.normal();
                    }
                    else
                    {
                        // No contribution can be made from any other connected DOF, even though it directly vara the local position or the attachments.
                        continue;
                    }


                    // Both vectors are projected onto the plane of the axis and normalised before
                    // the signed angle is measured, so only the in-plane angle is rotated out.
                    attachPos = Brick.Math.Utils.ProjectVec3ToNormalPlane(attachPos, hingeAxis);
                    attachPos.normalize();
                    otherPos = Brick.Math.Utils.ProjectVec3ToNormalPlane(otherPos, hingeAxis);
                    otherPos.normalize();
                    
                    double rotAngle = Brick.Math.Utils.GetAngleBetweenVectors(attachPos, otherPos, hingeAxis, 1e-7);
                    if (System.Math.Abs(rotAngle) > dof.Threshold)
                    {
                        DegreeOfFreedom.RotationalDegreeOfFreedom useDof = new DegreeOfFreedom.RotationalDegreeOfFreedom();

                        // Forced to direct to inherited property since normal dof has it's own property method
                        useDof.PositionLocal = dof.PositionLocal != null ? dof.PositionLocal : rba.LocalTransform.Position;
                        useDof.NormalLocal = rba.Body.vectorToLocal(hingeAxis);
                        useDof.Attachment = dof.Attachment;
                        useDof.RelativeAttachment = dof.RelativeAttachment;

                        useDof.ParentNode = FindClosestParentComponent(useDof.Attachment, useDof.RelativeAttachment);
                        useDof.Threshold = 1e-7;

                        PartialNodeTransform partialTransform = NodeAllowRotation(node, attachments, useDof, rotAngle);

                        if (partialTransform != null)
                        {
                            ApplyTransform(partialTransform);

                            PotentialTransformsToUse.Add(partialTransform);
                            partialTransforms.Add(partialTransform);
                            
                            // The search stops at the first transform that leaves the pair
                            // fulfilled. Transforms applied before that remain applied and queued.
                            if(TransformFulfilled(rba,relRba))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        public bool IdentifyRotations(RigidBodyAttachment rba, RigidBodyAttachment relRba, System.Collections.Generic.List<PartialNodeTransform> partialTransforms)
        {
            // Try to find a rotational DOF by moving upwards in the scene graph.
            
            // Only RigidBodies has DOFs
            RigidBody rbTemp = rba.Body as RigidBody;
            if(rbTemp == null)
            {
                return false;
            }
            
            if(CollectRotations(rbTemp, rba, relRba, rbTemp.Attachments, partialTransforms))
            {
                return true;
            }

            // They are connected to the scene with a parent.             
            Component parentComponentTemp = rbTemp.Parent as Component;
            Component rootComponent = FindRootComponent(parentComponentTemp);

            // Continue until we reach the parent-most scene node.
            while (parentComponentTemp != null)
            {                         
                // The same stop rule as the node search: the walk ends below any component that
                // contains the relative body.
                if(IsAncestorOf(parentComponentTemp, relRba.Body))
                {
                    // We should not need to search further, this is actually an attempt where we've failed to add the other connector
                    // but found this new attachment to move. BUT we also got the wrong one!
                    break;
                }
                if (parentComponentTemp.PositionAsBlock && parentComponentTemp._localTransformIsDefault)
                {                    
                    var localAttachments = FindExternalAttachments(parentComponentTemp, rootComponent);
                    if (CollectRotations(parentComponentTemp, rba, relRba, localAttachments, partialTransforms))
                    {
                        return true;
                    }
                }
                parentComponentTemp = parentComponentTemp.Parent as Component;
            }
            
            return false;
        }

        private bool CollectTranslations(Brick.Scene.Node node,
            RigidBodyAttachment rba,
            RigidBodyAttachment relRba,
            System.Collections.Generic.List<RigidBodyAttachment> attachments,
            System.Collections.Generic.List<PartialNodeTransform> partialTransforms)
        {
            foreach (RigidBodyAttachment attrb in attachments)
            {
                foreach (DegreeOfFreedom dof in attrb.Dofs)
                {
                    // We need the DOF to be translational to do anything.
                    var tDof = dof as DegreeOfFreedom.TranslationalDegreeOfFreedom;
                    if (tDof != null)
                    {               
                        // Get the world normal of the translational DOF.
                        Brick.Math.Vec3 transNormal = tDof.Attachment.Body.VectorToWorld(tDof.NormalLocal).normal();

                        // We want to get a new position for the attachment to translate.
                        Brick.Math.Vec3 ap = rba.Position;
                        
                        // We do this by computing how much the new attachment for the body
                        // have to be changed in relation to the other child body in the
                        // direction of the relative DOF to make a perfect match (distance-wise).
                        double relativeDist = (relRba.Position - ap) * transNormal;
                                                                        
                        if (System.Math.Abs(relativeDist) > dof.Threshold )
                        {
                            // We construct a DOF to fit our transform based on our new found normal.
                            DegreeOfFreedom.TranslationalDegreeOfFreedom useDof = new DegreeOfFreedom.TranslationalDegreeOfFreedom();

                            // Forced to direct to inherited property since normal dof has it's own property method
                            useDof.PositionLocal = dof.PositionLocal != null ? dof.PositionLocal : rba.LocalTransform.Position;
                            useDof.NormalLocal = rba.Body.vectorToLocal(transNormal);
                            useDof.Attachment = dof.Attachment;
                            useDof.RelativeAttachment = dof.RelativeAttachment;

                            useDof.ParentNode = FindClosestParentComponent(useDof.Attachment, useDof.RelativeAttachment);
                            useDof.Threshold = 1e-7;

                            // We try to move the body
                            PartialNodeTransform partialTransform = NodeAllowTranslation(node, attachments, useDof, relativeDist);
                            if (partialTransform != null)
                            {
                                ApplyTransform(partialTransform);

                                PotentialTransformsToUse.Add(partialTransform);
                                partialTransforms.Add(partialTransform);
                                
                                if (TransformFulfilled(rba, relRba))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                   
                }
                
            }
            return false;
        }

        private bool IdentifyTranslations(RigidBodyAttachment rba, RigidBodyAttachment relRba, System.Collections.Generic.List<PartialNodeTransform> partialTransforms)
        {
            // Try to find a translational DOF by moving upwards in the scene graph.

            // First we must make sure the object is a RigidBody
            RigidBody rbTemp = rba.Body as RigidBody;
            if (rbTemp == null)
            {
                return false;
            }

            if (CollectTranslations(rbTemp, rba, relRba, rbTemp.Attachments, partialTransforms))
            {
                return true;
            }

            // They are connected to the scene with a parent.             
            Component parentComponentTemp = rbTemp.Parent as Component;
            Component rootComponent = FindRootComponent(parentComponentTemp);

            while (parentComponentTemp != null)
            {
                if (IsAncestorOf(parentComponentTemp, relRba.Body))
                {
                    // We should not need to search further, this is actually an attempt where we've failed to add the other connector
                    // but found this new attachment to move. BUT we also got the wrong one!
                    break;
                }

                if (parentComponentTemp.PositionAsBlock && parentComponentTemp._localTransformIsDefault)
                {
                    // We need to get siblings after moving upon a position as block.
                    var localAttachments = FindExternalAttachments(parentComponentTemp, rootComponent);                    
                    if (CollectTranslations(parentComponentTemp, rba, relRba, localAttachments, partialTransforms))
                    {
                        return true;
                    }
                }

                parentComponentTemp = parentComponentTemp.Parent as Component;

            }

            return false;
        }

        protected bool GetAndUpdateTransformsFromTo(RigidBodyAttachment att, RigidBodyAttachment relAtt, bool doTransl = true, bool doRot = true)
        {
            if (att.Body == null)
            {
                return false;
            }

            Component closestParentComponent = FindClosestParentComponent(att, relAtt);
            double threshold = closestParentComponent != null ? closestParentComponent.PositioningThreshold : 1e-7;            

            // Get the decision normal,
            Brick.Math.Vec3 constrNormalLocal = (att.Tangent ^ att.Normal);
            if (constrNormalLocal.length() == 0)
            {
                // This connection is useless
                return false;
            }
            constrNormalLocal = constrNormalLocal.normal();

            // First we do the rotations we can work out easily

            bool finalSuccess = true;
            // The order is fixed. Three rotations align the frame first, using the third axis,
            // then the normal, then the tangent. The translation follows, because it is measured
            // from the rotated pose.
            if (PositionRotation)
            {
                if (!CollectRotation(att.Tangent, relAtt.Tangent, constrNormalLocal, att, relAtt, threshold))
                {
                    // Sometimes the relative tangent does not line up with local normal, so another tangent is checked after.
                    finalSuccess = false;
                }
                if (finalSuccess && !CollectRotation(att.Tangent, relAtt.Tangent, att.Normal, att, relAtt, threshold))
                {
                    finalSuccess = false;
                }
                if (finalSuccess && !CollectRotation(att.Normal, relAtt.Normal, att.Tangent, att, relAtt, threshold))
                {
                    finalSuccess = false;
                }

                // True when no rotation was recorded, or when the attempts were skipped as already
                // aligned. In that case the scene-graph search still runs, and a failure there is
                // tolerated only if something was found or the earlier steps succeeded.
                bool doStillIdentifyRotation = PotentialTransformsToUse.Count == 0;

                if (!finalSuccess || doStillIdentifyRotation)
                {
                    // Try iterateing up until we find a rotational DOF for the body. We need some way of using it though.
                    // Add children until we are able to modify one rotational axis?
                    System.Collections.Generic.List<PartialNodeTransform> partialTransforms = new System.Collections.Generic.List<PartialNodeTransform>();
                    if (!IdentifyRotations(att, relAtt, partialTransforms))
                    {
                        bool identifiedSomething = partialTransforms.Count > 0 | finalSuccess;
                        // We consider no finding as a success if we have managed to make a transform before.
                        if (!doStillIdentifyRotation || !identifiedSomething)
                        {
                            return false;
                        }                        
                    }
                }
            }

            // Last we try to place it compatibly

            if (PositionTranslation && !CollectTranslation(att, relAtt, threshold))
            {
                // Try i terateing up until we find a translational DOF for the body. We need some way of using it though.
                // Add children until we are able to modify one translational axis?
                System.Collections.Generic.List<PartialNodeTransform> partialTransforms = new System.Collections.Generic.List<PartialNodeTransform>();
                // A translation found higher up ends the method at once, without repeating the
                // direct translation.
                if (IdentifyTranslations(att, relAtt, partialTransforms))
                {
                    // We will stop since we've identified a replacement DOF to use (that is a bit nasty when there are more bodies involved)
                    return true;
                }
                if (partialTransforms.Count > 0 && CollectTranslation(att, relAtt, threshold))
                {
                    return true;
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reapplies this connector's definite transforms as a base. It lets trc position itself
        /// from there, then restores the scene and adopts trc's definite transforms only on
        /// success.
        /// </summary>
        public virtual bool UseTransformRelativeConnector(TransformRelativeConnector trc, double relativeValue, bool preDefinedConnectOrder)
        {
            // Store in potential transforms
            PotentialTransformsToUse.Clear();

            // In case the function has been called before the DefiniteTransformsToUse has been defined we need to make this thing from scratch as well.
            foreach (PartialNodeTransform it in DefiniteTransformsToUse)
            {
                PotentialTransformsToUse.Add(it);
                ApplyTransform(it);
            }
            DefiniteTransformsToUse.Clear();

            trc.Attachment1 = Attachment1;
            trc.Attachment2 = Attachment2;

            // We need not check/calculate of which we should use first, opposite of we will do mostly and can check equality of the TransformRelativeConnector in a better way.
            trc._preDefinedConnectOrder = preDefinedConnectOrder;
            // The relative-DOF check is disabled on trc, so only the positioning itself decides
            // the result.
            trc._checkRelativeDofsConstrained = false;

            trc.ConnectOrder = ConnectOrder;
            trc.RelativeValue = relativeValue;

            bool ret = trc.ReadyToUse();
            if (ret)
            {
                ConsiderUsingPotentialTransformsToUse();
            }

            RevertTransforms();

            if (ret)
            {   
                foreach (PartialNodeTransform it in trc.DefiniteTransformsToUse)
                {
                    DefiniteTransformsToUse.Add(it);
                }
            }
            else
            {
                DefiniteTransformsToUse.Clear();
            }
            
            return ret;
        }

        /// <summary>
        /// True when the body and every component up to relativeComponent, or up to the top when it
        /// is null, still has its default local transform. A null body counts as default.
        /// </summary>
        private bool LocalPositionDefault(RigidBody body, Component relativeComponent)
        {
            if (body == null)
            {
                return true;
            }

            if (!body._localTransformIsDefault)
            {
                return false;
            }

            // Not necessary if we have no relative component
            if (relativeComponent == null)
            {
                return true;
            }

            for (Component comp = body.Parent as Component; comp != null && comp != relativeComponent; comp = comp.Parent as Component)
            {
                if (!comp._localTransformIsDefault)
                {
                    return false;
                }

                if (comp.Parent == null)
                {
                    break;
                }
            }

            return true;
        }

        private bool IsBodyParent(RigidBodyAttachment att)
        {
            return att.Body == att.Parent;
        }

        public override bool ReadyToUse()
        {
            //recursive test of if the two attachments can be connected to match transformation as well as degrees of freedom.
            if (Attachment1 == null || Attachment2 == null)
            {
                if (ExternalReference == null)
                {
                    throw new BrickException("Connector: " + Name + " does not have two attachments!");
                }

            } 
            // An attachment with no parent has its transform committed here, so that its world
            // Transform is valid before positions are compared.
            if (Attachment1 != null && Attachment1.Parent == null)
            {
                Attachment1.CommitTransform(true);
            }
            if (Attachment2 != null && Attachment2.Parent == null)
            {
                Attachment2.CommitTransform(true);
            }
            // Each attachment with a body must have that body as its direct parent, because the
            // local-frame maths below treats the body and the parent as the same node.
            if ((Attachment1 != null && Attachment1.Body != null && IsBodyParent(Attachment1) == false) ||
                 (Attachment2 != null && Attachment2.Body != null && IsBodyParent(Attachment2) == false))
            {
                Log.Warning("AttachmentPairConnector " + Name + " has missmatch between the body and parent for at least one attachment");

                return false;
            }

            PotentialTransformsToUse.Clear();
            DefiniteTransformsToUse.Clear();

            // This must be read before ConnectOrder is overwritten with 1 or -1 further down. It
            // records whether the caller fixed the direction.
            bool preDefOrder = ConnectOrder != 0;
            int size1 = 0;
            int size2 = 0;

            bool result1 = false;
            bool result2 = false;
            // With connect hints on, a positive ConnectOrder allows only the Attachment1-moves
            // attempt and a negative one allows only the other. Zero, or hints off, tries both.
            if (!_useConnectHints || ConnectOrder >= 0)
            {
                size1 = PotentialTransformsToUse.Count;
                result1 = GetAndUpdateTransformsFromTo(Attachment1, Attachment2);
                // This counts the transforms added by this attempt alone. Zero means the attempt
                // succeeded without moving anything.
                size1 = PotentialTransformsToUse.Count - size1;
                if (result1)
                {
                    if (size1 == 0 && !_useConnectHints)
                    {
                        // A loaded component might not have it's local transform set yet.
                        // It does not make any sense to use this connection order if we assume the connector is designed nicely...
                        // We might consider failing 
                        Component cc = FindClosestParentComponent(Attachment1, Attachment2);
                        if (Attachment2.Body == null)
                        {
                            cc = null;
                        }
                        result1 = LocalPositionDefault(Attachment1.Body as RigidBody, cc);

                        // We might also make it fail this way as well. These bodies might not be restricted with RELATED DOFs.
                        RigidBody bodyTemp = Attachment1.Body as RigidBody;
                        result1 = result1 && (!CanNeverEverRotate(bodyTemp) || !CanNeverEverTranslate(bodyTemp));
                    }

                    // Use this first
                    ConsiderUsingPotentialTransformsToUse();
                }

                // The pose is always restored after each attempt. This lets the second attempt
                // start from the same original scene, and only the chosen transforms survive, in
                // DefiniteTransformsToUse.
                RevertTransforms();
            }

            if (!_useConnectHints || ConnectOrder <= 0)
            {
                size2 = PotentialTransformsToUse.Count;
                result2 = GetAndUpdateTransformsFromTo(Attachment2, Attachment1);
                size2 = PotentialTransformsToUse.Count - size2;

                if (result2 && size2 == 0 && !_useConnectHints)
                {
                    // Why? Because if a body connector tries to connect with no local transform transform compability it should lock immediatly.
                    Component cc = FindClosestParentComponent(Attachment1, Attachment2);
                    if (Attachment1.Body == null)
                    {
                        cc = null;
                    }
                    result2 = LocalPositionDefault(Attachment2.Body as RigidBody, cc);

                    // We might make it fail this way as well. These bodies might not be restricted with RELATED DOFs.
                    RigidBody bodyTemp = Attachment2.Body as RigidBody;
                    result2 = result2 && (!CanNeverEverRotate(bodyTemp) || !CanNeverEverTranslate(bodyTemp));
                }

                // If the first connector have not alread been successful we use this second chain for positioning.
                if (result2 && !result1)
                {
                    ConsiderUsingPotentialTransformsToUse();
                }

                RevertTransforms();
            }
            

            // Detect overdetermination
            _overDetermined = false;

            // Equal results mean that either neither side can be moved or both can. Both are
            // rejected. Only the both-true case is flagged as over-determined.
            if (result1 == result2)
            {
                string fail = "None of the attachments, " + Attachment1.Name + " and " + Attachment2.Name + " can be moved.";
                if(result1 && result2)
                {
                    _overDetermined = true;
                    fail = "Both of the attachments, " + Attachment1.Name + " and " + Attachment2.Name + " can be moved. One and only one must have the constrained dofs for positioning for the degree of freedom this connector is defined.";
                }
                PositioningResultString = fail;

                DefiniteTransformsToUse.Clear();
                return false;
            }

            // ConnectOrder now records which attachment is constrained. 1 means Attachment1 moves
            // relative to Attachment2 and -1 means the reverse, as read in Use and
            // CheckRelativeDofsConstrained.
            if (result1)
            {
                ConnectOrder = 1;
            }
            else
            {
                ConnectOrder = -1;
            }

            // The relative-DOF check is skipped only when connect hints are on and the caller
            // fixed the order. On failure ConnectOrder is reset to 0 so that a later call searches
            // both directions again.
            if (!_useConnectHints || !preDefOrder)
            {
                if (!CheckRelativeDofsConstrained())
                {
                    DefiniteTransformsToUse.Clear();
                    ConnectOrder = 0;
                    return false;
                }
            }

            PositioningResultString = "Successfully used!";

            return true;
        }

        /// <summary>
        /// Always adds one full lock to the constrained attachment and ignores the relative one.
        /// Subclasses may add finer DOFs instead.
        /// </summary>
        public virtual void CollectRemainingDofsAfterUse(RigidBodyAttachment constrainedAttachment, RigidBodyAttachment relativeAttachment)
        {
            // don't do anything with relative attachment.
            if (constrainedAttachment == null)
            {
                throw new System.Exception("The constrained attachment can't be null.");
            }


            DegreeOfFreedom.NoDegreeOfFreedomRelativeParent noDof = CreateNoDof(constrainedAttachment, relativeAttachment);
            constrainedAttachment.Dofs.Add(noDof);
        }

        /// <summary>
        /// Returns the nearest ancestor that is block-positioned at its default transform. If none
        /// exists, it returns the topmost ancestor, or null when that top node is not a Component
        /// or the node has no parent.
        /// </summary>
        public static Component FindClosestParentComponent(Brick.Scene.Node node)
        {
            // Find the closest parent component
            Brick.Scene.Node parent = node.Parent;
            while (parent != null)
            {
                Component parentComponent = parent as Component;
                if (parentComponent != null)
                {
                    if(parentComponent.PositionAsBlock && parentComponent._localTransformIsDefault)
                    {
                        return parentComponent;
                    }
                }
                if (parent.Parent == null)
                {
                    return parent as Component;
                }
                parent = parent.Parent;
            }
            return null;
        }
        
        protected void CombineDegreesOfFreedom(RigidBodyAttachment constrainedAttachment, System.Collections.Generic.List<DegreeOfFreedom> dofsToConsider)
        {
            if (constrainedAttachment.Body == null)
            {
                return;
            }

            // Find the root Component of the component the attachment is in
            Component localComponent = constrainedAttachment.Body.Parent as Component;
            Component rootComponent = FindRootComponent(localComponent);
            if(rootComponent == null)
            {
                return;
            }
            
            foreach(DegreeOfFreedom dofIt in dofsToConsider)
            {
                // A rotational degree of freedom
                DegreeOfFreedom.RotationalDegreeOfFreedom rDOF = dofIt as DegreeOfFreedom.RotationalDegreeOfFreedom;
                if (rDOF != null)
                {
                    // For each rotational axis DOF it is needed to find any rotational combinations facilitating for other axes
                    System.Collections.Generic.List<DegreeOfFreedom.RotationalDegreeOfFreedom> rotDofsCombined =
                        new System.Collections.Generic.List<DegreeOfFreedom.RotationalDegreeOfFreedom>();
                    
                    // Add the rest of the DOFs of the body of this attachment
                    foreach (DegreeOfFreedom dofBodyIt in constrainedAttachment.Dofs)
                    {
                        // Avoid adding the same axis
                        if (dofBodyIt != dofIt)
                        {
                            var dofBodyIt1D = dofBodyIt as DegreeOfFreedom.RotationalDegreeOfFreedom;
                            if (dofBodyIt1D != null)
                            {
                                rotDofsCombined.Add(dofBodyIt1D);
                            }
                        }
                    }

                    // Next list all free DOFs nearby for this body attachment to use in combination for constraining an axis DOF
                    // Since the attachment is connected before this connector position itself, 
                    // it's of no interest to loop over it. 

                    // Not done, we may also continue DOF collecting on the other bodies.
                    // Then we collect all rotational and translational degrees of freedom
                    Component parentComponentTemp = constrainedAttachment.Body.Parent as Component;

                    System.Collections.Generic.List<RigidBodyAttachment> attachmentsTemp = new System.Collections.Generic.List<RigidBodyAttachment>();
                    foreach (RigidBodyAttachment attachment in (constrainedAttachment.Body as RigidBody).Attachments)
                    {
                        attachmentsTemp.Add(attachment);
                    }
                    
                    var parentComp = parentComponentTemp;
                    // Ancestors up to the root are visited, and external attachments are added
                    // only from block-positioned components at their default transform.
                    while (parentComp != rootComponent)
                    {
                        if (parentComp.PositionAsBlock && parentComp._localTransformIsDefault)
                        {
                            foreach (RigidBodyAttachment attachment in FindExternalAttachments(parentComp, rootComponent))
                            {
                                attachmentsTemp.Add(attachment);
                            }
                        }
                        parentComp = parentComp.Parent as Component;
                        if(parentComp == null)
                        {
                            break;
                        }
                    }
                    
                    foreach (RigidBodyAttachment externalAttIt in attachmentsTemp)
                    {
                        // It should by no means collect its own body attachment.
                        if (externalAttIt != constrainedAttachment)
                        {
                            foreach (DegreeOfFreedom externDofIt in externalAttIt.Dofs)
                            {
                                var parentNodetempA = dofIt.ParentNode;
                                var parentNodetempB = externDofIt.ParentNode;
                                // A null ParentNode on either side counts as the same subtree, so
                                // unparented DOFs always combine.
                                bool sameNode = (parentNodetempA == parentNodetempB || parentNodetempB == null || parentNodetempA == null);
                                // DOF of external attachments must both be within the same component-subtree
                                // Avoid to collect using the same DOF as the dofIt we're currently combining.
                                if (externDofIt != dofIt && sameNode)
                                {
                                    var newDOFTemp = externDofIt as DegreeOfFreedom.RotationalDegreeOfFreedom;
                                    if (newDOFTemp != null)
                                    {
                                        rotDofsCombined.Add(newDOFTemp);
                                    }
                                }
                            }
                        }
                    }

                    // Now we must at least find 2 axes restricting the axis for the DOF.
                  
                    // Now when all DOFs are checked we conside if we've failed
                    // we are not supposed to have any rotational element left in assigned DOFs (dofsTemp)
                    DegreeOfFreedom.RotationalDegreeOfFreedom noConstraintFoundFor = null;
                    var tempPassedDofs = new System.Collections.Generic.List<DegreeOfFreedom>();
                    // If any collected rotational DOF is blocked by rDOF, the single axis cannot
                    // combine into freedom about other axes. It is replaced by a rotational lock
                    // whose parent is the common parent of both.
                    foreach (DegreeOfFreedom.RotationalDegreeOfFreedom rotDofIt in rotDofsCombined)
                    {
                        if (!rDOF.AllowsMove(rotDofIt, tempPassedDofs))
                        {
                            noConstraintFoundFor = rotDofIt;
                            break;
                        }
                    }

                    // If the tempDOFs is != 0 we haven't found two axes constraining each other!
                    if (noConstraintFoundFor != null)
                    {
                        // Remove the old rotational constraint
                        constrainedAttachment.Dofs.Remove(rDOF);

                        // Will have to use a no rotation degree of freedom                        
                        DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent tempRet = new DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent();
                        tempRet._connectorName = this.Name;
                        tempRet.RelativeAttachment = rDOF.RelativeAttachment;
                        tempRet.Attachment = constrainedAttachment;
                        tempRet.ParentNode = Component.FindClosestParentComponent(noConstraintFoundFor.ParentNode, rDOF.ParentNode);

                        // All other degree of freedoms are already in the list, just add this new one.
                        constrainedAttachment.Dofs.Add(tempRet);
                    }
                }
                else
                {
                    // A translatoional degree of freedom
                    DegreeOfFreedom.TranslationalDegreeOfFreedom dofTemp = dofIt as DegreeOfFreedom.TranslationalDegreeOfFreedom;
                    if (dofTemp != null)
                    {
                        // For each translational axis DOF it is needed to find any translational combinations facilitating for other axes
                        System.Collections.Generic.List<DegreeOfFreedom.TranslationalDegreeOfFreedom> tempList = new System.Collections.Generic.List<DegreeOfFreedom.TranslationalDegreeOfFreedom>();

                        // Add the rest of the DOFs of the body of this attachment
                        foreach (DegreeOfFreedom dofBodyIt in constrainedAttachment.Dofs)
                        {
                            // Avoid adding the same axis
                            if (dofBodyIt != dofIt)
                            {
                                DegreeOfFreedom.TranslationalDegreeOfFreedom dofBodyIt1D = dofBodyIt as DegreeOfFreedom.TranslationalDegreeOfFreedom;
                                if (dofBodyIt1D != null)
                                {
                                    tempList.Add(dofBodyIt1D);
                                }
                            }
                        }

                        // Next list all free DOFs nearby for this body attachment to use in combination for constraining an axis DOF
                        // Since the attachment is connected before this connector position itself, 
                        // it's of no interest to loop over it. 

                        foreach (RigidBodyAttachment externalAttIt in ((constrainedAttachment.Body as RigidBody)).Attachments)
                        {
                            // It should by no means collect its own body attachment.
                            if (externalAttIt != constrainedAttachment)
                            {
                                foreach (DegreeOfFreedom externDofIt in externalAttIt.Dofs)
                                {
                                    var parentNodetempA = dofIt.ParentNode;
                                    var parentNodetempB = externDofIt.ParentNode;
                                    bool sameNode = (parentNodetempA == parentNodetempB || parentNodetempB == null || parentNodetempA == null);

                                    // DOF of external attachments must both be within the same component-subtree
                                    // Avoid to collect using the same DOF as the dofIt we're currently combining.
                                    if (externDofIt != dofIt && sameNode)
                                    {
                                        DegreeOfFreedom.TranslationalDegreeOfFreedom newDOFTemp = externDofIt as DegreeOfFreedom.TranslationalDegreeOfFreedom;
                                        if (newDOFTemp != null)
                                        {
                                            tempList.Add(newDOFTemp);
                                        }
                                    }
                                }
                            }
                        }

                        // Now when all DOFs are checked we conside if we've failed
                        // we are not supposed to have any translational element left in assigned DOFs (dofsTemp)

                        // A bit complex, needs some understanding:
                        // Fails if
                        // 1. Can't restrict NoRoatDofs.
                        // 2. Can't restrict DofsRelativeComponent.
                        // 3. Can't restrict DofsRelativeComponentTangential

                        // This happens when the current list (tempList), 
                        // all axes found in bodies and ignoring DOFs positioned on nodes,
                        // can't restrict the original DOF with the listed axes.
                        DegreeOfFreedom.TranslationalDegreeOfFreedom noConstraintFoundFor = null;
                        var passedDofs = new System.Collections.Generic.List<DegreeOfFreedom>();
                        foreach (DegreeOfFreedom.TranslationalDegreeOfFreedom tDOFit in tempList)
                        {
                            if (!dofTemp.AllowsMove(tDOFit, passedDofs))
                            {
                                noConstraintFoundFor = tDOFit;
                                break;
                            }
                        }

                        // If the tempDOFs is != 0 we haven't found two axes constraining each other!
                        if (noConstraintFoundFor != null)
                        {
                            // Remove the old translational constraint
                            constrainedAttachment.Dofs.Remove(dofTemp);

                            // Will have to use a no translation degree of freedom                        
                            DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent tempRet = new DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent();
                            tempRet._connectorName = this.Name;
                            tempRet.RelativeAttachment = dofTemp.RelativeAttachment;
                            tempRet.Attachment = constrainedAttachment;                            
                            tempRet.ParentNode = Component.FindClosestParentComponent(noConstraintFoundFor.ParentNode, dofTemp.ParentNode);

                            // All other degree of freedoms are already in the list, just add this new one.
                            constrainedAttachment.Dofs.Add(tempRet);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// The angle between the two attachment normals about Attachment1's world tangent, in
        /// degrees. Bodyless attachments use their vectors as world vectors.
        /// </summary>
        public double GetTangentAngle()
        {
            Body a = Attachment1.Body;
            Body b = Attachment2.Body;
            Brick.Math.Vec3 actualTangent = a == null ? Attachment1.Tangent : a.VectorToWorld(Attachment1.Tangent);
            Brick.Math.Vec3 actualNormal = a == null ? Attachment1.Normal : a.VectorToWorld(Attachment1.Normal);
            Brick.Math.Vec3 relNormal = b == null ? Attachment2.Normal : b.VectorToWorld(Attachment2.Normal);
            return Brick.Math.Utils.ToDeg(Brick.Math.Utils.GetAngleBetweenVectors(actualNormal, relNormal, actualTangent, 1e-7));
        }

        /// <summary>
        /// Reapplies the definite transforms. With ConstrainDofs set, it adds the DOFs that remain
        /// for both attachments: first for the constrained one, then the reverse.
        /// </summary>
        public override bool Use()
        {
            PotentialTransformsToUse.Clear();
            if (DefiniteTransformsToUse != null)
            {
                foreach (PartialNodeTransform it in DefiniteTransformsToUse)
                {
                    ApplyTransform(it);
                    PotentialTransformsToUse.Add(it);
                }
            }

            if (ConstrainDofs)
            {
                RigidBodyAttachment constrainedAttachment = null;
                RigidBodyAttachment relativeAttachment = null;

                if (ConnectOrder > 0)
                {
                    constrainedAttachment = Attachment1;
                    relativeAttachment = Attachment2;
                }
                else
                {
                    constrainedAttachment = Attachment2;
                    relativeAttachment = Attachment1;
                }

                // Store the Dofs at indexes larger than idx1 and idx2
                int index = constrainedAttachment.Dofs.Count;

                CollectRemainingDofsAfterUse(constrainedAttachment, relativeAttachment);

                // Store the new Dofs
                System.Collections.Generic.List<DegreeOfFreedom> dofsTemp = new System.Collections.Generic.List<DegreeOfFreedom>();
                // The new DOFs are copied newest first into dofsTemp. Unlike the checks above,
                // they stay in the attachment's list.
                int changedIdx = constrainedAttachment.Dofs.Count;
                while (changedIdx > index)
                {
                    changedIdx--;
                    dofsTemp.Add(constrainedAttachment.Dofs[changedIdx]);                    
                }

                // Modify the new Dofs if a rotational DOF has been reduced into one axis, 
                // since another Degree of freedom will be needed for the next axis.
                // Extracted from constrainDOFs in terms of having no other containing code.
                CombineDegreesOfFreedom(constrainedAttachment, dofsTemp);

                

                // Do the reverse ordering...
                index = relativeAttachment.Dofs.Count;

                CollectRemainingDofsAfterUse(relativeAttachment, constrainedAttachment);

                // Store the new Dofs
                dofsTemp.Clear();
                changedIdx = relativeAttachment.Dofs.Count;
                while (changedIdx > index)
                {
                    changedIdx--;
                    dofsTemp.Add(relativeAttachment.Dofs[changedIdx]);
                }

                // Modify the new Dofs if a rotational DOF has been reduced into one axis, 
                // since another Degree of freedom will be needed for the next axis.
                // Extracted from constrainDOFs in terms of having no other containing code.
                CombineDegreesOfFreedom(relativeAttachment, dofsTemp);

            }
            PotentialTransformsToUse.Clear();

            return true;
        }

        public void SetAttachmentsReference()
        {
            if (Attachment1 != null)
            {
                // Registering adds to the attachment's list without checking for duplicates, so
                // repeated calls register the connector more than once.
                Attachment1._connectors.Add(this);
            }
            if(Attachment2 != null)
            {
                Attachment2._connectors.Add(this);
            }
        }

        internal void InitializeMainInteractionAndAttachments()
        {            
            // Attachments are registered only when a main interaction exists.
            if (MainInteraction != null)
            {
                MainInteraction.Connector = this;
                SetAttachmentsReference();
            }
        }

        /// <summary>
        /// Runs before the field is assigned in the generated setter, so the interaction's
        /// Connector already points here when the update event fires.
        /// </summary>
        partial void OnUpdate_mainInteraction(AttachmentPairInteraction val)
        {
            val.Connector = this;
        }

        public override void OnInit()
        {
            base.OnInit();
            InitializeMainInteractionAndAttachments();
        }
    }
}
