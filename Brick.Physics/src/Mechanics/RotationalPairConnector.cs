/*
 * Connects two attachments that share a rotational axis and, while the scene is positioned, looks
 * for rotations and translations of the surrounding nodes that bring the two attachments together.
 * ReadyToUse is the entry point: it first tries the base connector, then applies a fixed Angle
 * through a RotateRelativeConnector, and otherwise falls back to the circle geometry in
 * RotateToMatchAttachmentPositions and RotateAndTranslateToMatchAttachmentPositions. Accepted
 * solutions are stored in DefiniteTransformsToUse, and failures are explained in
 * PositioningResultString. Candidate angles are checked against ValidAngleRange and against the
 * ranges of other rotational connectors on the same body. The rest of the class is the model
 * binding: lazily evaluated attribute properties, YAML output, and the registration and
 * construction sequence for the compiled model type.
 */
using System.Collections.Generic;

using Brick;

using Geometry = Brick.Geometry;

using Brick.Scene;
using Brick.Math;
using Brick.Physics;
using static Brick.Math.Utils;

namespace Brick.Physics.Mechanics
{
    public partial class RotationalPairConnector : AttachmentPairConnector, IRotationalPairConnector
    {
        /// <summary>
        /// Set to true by ReadyToUse when a non-default Angle is given with AngleConstrainDof on.
        /// ReadyToUse then routes the positioning through a RotateRelativeConnector, and WriteYml
        /// writes the angle even when it equals the default.
        /// </summary>
        public bool rotationalAxisConstrainedByPositioning;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public double _angle;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<double> _angleFn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _angleConstrainDof;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<bool> _angleConstrainDofFn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public double _rotationalFrictionCoefficient;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<double> _rotationalFrictionCoefficientFn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public AttachmentPairInteraction.StaticRotationalFrictionInteraction1D _staticFrictionRotational;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<AttachmentPairInteraction.StaticRotationalFrictionInteraction1D> _staticFrictionRotationalFn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public AttachmentPairInteraction.RotationalFrictionInteraction1D _frictionRotational;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<AttachmentPairInteraction.RotationalFrictionInteraction1D> _frictionRotationalFn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public AttachmentPairConnector.AttachmentPairRange _validAngleRange;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<AttachmentPairConnector.AttachmentPairRange> _validAngleRangeFn;

        /// <summary>
        /// Angle converted from degrees to radians, evaluating _angleFn if one is set.
        /// </summary>
        public double RadianAngle
        {
            get { return Brick.Math.Utils.ToRad(Angle); }
        }

        /// <summary>
        /// Writes the base connector's YAML, then this connector's attributes one indentation level
        /// deeper.
        /// </summary>
        public override void WriteYml(Component rootComponent, string folderPath, System.IO.TextWriter writer, Indentation indent, bool writePositions)
        {
            base.WriteYml(rootComponent, folderPath, writer, indent, writePositions);
            indent += 1;
            // The angle line is skipped when the value is the model default, unless positioning
            // has made the angle constrain the axis, in which case it must be persisted. Invariant
            // formatting keeps '.' as the decimal separator whatever the culture.
            if (!_angleIsDefault || (AngleConstrainDof && rotationalAxisConstrainedByPositioning))
            {
                writer.WriteLine(System.FormattableString.Invariant($"{indent}angle: {Angle}"));
            }
            // angleConstrainDof is always written, even at its default of true.
            writer.WriteLine($"{indent}angleConstrainDof: " + WriteYmlUtils.BooleanYmlString(AngleConstrainDof));

            // Generate the .inf string for double.PositiveInfinity
            var zero = 0.0;
            var inf = 1.0 / zero;  // This results in positive infinity
            // YAML spells positive infinity as .inf, which the invariant number formatting in the
            // else branch would not produce. Negative infinity and NaN take the else branch.
            if (RotationalFrictionCoefficient == inf)
            {
                writer.WriteLine($"{indent}rotationalFrictionCoefficient: .inf");
            }
            else 
                writer.WriteLine(System.FormattableString.Invariant($"{indent}rotationalFrictionCoefficient: {RotationalFrictionCoefficient}"));
            writer.WriteLine($"{indent}frictionRotational:");
            // Both frictionRotational blocks reuse the same indent as the key above them, so
            // WriteYmlOnlyInternals is expected to indent its own fields.
            FrictionRotational.WriteYmlOnlyInternals(rootComponent, folderPath, writer, indent);
            // Static friction and the angle range are optional and are written only when present.
            if (StaticFrictionRotational != null)
            {
                writer.WriteLine($"{indent}staticFrictionRotational:");
                StaticFrictionRotational.WriteYmlOnlyInternals(rootComponent, folderPath, writer, indent);
            }
            if (ValidAngleRange != null)
            {
                writer.WriteLine($"{indent}validAngleRange:");
                ValidAngleRange.WriteYmlOnlyInternals(rootComponent, folderPath, writer, indent);
            }

            // Returns the indentation to the caller's level once every attribute line is written.
            indent -= 1;
        }

        /// <summary>
        /// Looks through the given attachments for a translational dof that runs along the radial
        /// line from rba's circle centre toward relRba. Each matching dof is offered to
        /// NodeAllowTranslation for the radius distance. Every transform obtained is applied at
        /// once and recorded in both PotentialTransformsToUse and partialTransforms. The search
        /// stops with true at the first transform after which TransformFulfilled holds within 1e-7.
        /// </summary>
        bool CollectTranslations(Brick.Scene.Node node,RigidBodyAttachment rba, RigidBodyAttachment relRba, List<RigidBodyAttachment> attachments, List<PartialNodeTransform> partialTransforms)
        {
            Vec3 circleCenter = rba.Transform.Position;
            // Example: the centre is at the origin, relRba is at (3,4,2) and the world tangent is
            // the z axis. The projected offset is (3,4,0), the radius is 5 and the unit direction
            // is (0.6,0.8,0).
            Vec3 relToCircle = (relRba.Transform.Position - circleCenter);
            Vec3 circleTangent = rba.Tangent.Clone();
            Vec3 circleTangentWorld = rba.Body.VectorToWorld(circleTangent);
            Vec3 relToCircleOrtho = ProjectVec3ToNormalPlane(relToCircle, circleTangentWorld);

            double radius = relToCircleOrtho.length();
            Vec3 relToCircleOrthoNorm = relToCircleOrtho.normal();
            bool useTransform = false;
            foreach (var att in attachments)
            {
                if (useTransform) break;
                foreach (var dof in att.Dofs)
                {
                    if (!(dof is DegreeOfFreedom.TranslationalDegreeOfFreedom)) continue;
                    DegreeOfFreedom.TranslationalDegreeOfFreedom transDof = (DegreeOfFreedom.TranslationalDegreeOfFreedom)dof;
                    // Only the magnitude of the dot product is compared, so a dof pointing
                    // opposite to the radial line also qualifies. With Threshold 1e-3, a dot of
                    // 0.9995 passes and 0.99 is skipped.
                    if (System.Math.Abs(transDof.Attachment.Body.VectorToWorld(transDof.NormalLocal) * relToCircleOrthoNorm) < (1.0 - transDof.Threshold)) continue;  //Not along the connecting vector
                    //We have a connectingvector along t.  Is the transalation possible?
                    Brick.Scene.Node tempNode = transDof.ParentNode;
                    // ParentNode is saved before and restored after NodeAllowTranslation, so the
                    // dof leaves the call with the same parent node it had before.
                    var tFn = NodeAllowTranslation(node, attachments, transDof, radius, false);
                    transDof.ParentNode = tempNode;
                    if (tFn != null)
                    {
                        // The transform is applied before TransformFulfilled is checked, so
                        // transforms that do not finish the job stay applied and stay recorded in
                        // both lists.
                        ApplyTransform(tFn);
                        PotentialTransformsToUse.Add(tFn);
                        partialTransforms.Add(tFn);
                        if (TransformFulfilled(rba, relRba, 1e-7))
                        {
                            useTransform = true;
                            break;
                        }
                    }
                }
            }
            return useTransform;
        }

        /// <summary>
        /// Returns false at once if rba's body is not a RigidBody. It first tries translations
        /// among the body's own attachments. Then it climbs the enclosing components, testing the
        /// external attachments of every component positioned as a block. The climb stops before
        /// the first component that also contains relRba's body, so that component and those above
        /// it are never tried.
        /// </summary>
        bool IdentifyTranslations(RigidBodyAttachment rba, RigidBodyAttachment relRba, List<PartialNodeTransform> partialTransforms)
        {
            //First collect internal translations
            if (!(rba.Body is RigidBody))
                return false;
            RigidBody body = (RigidBody)rba.Body;
            if (CollectTranslations(body, rba, relRba, body.Attachments, partialTransforms))
            {
                return true;
            }

            Component parent = body.Parent as Component;
            // The root found here is passed to FindExternalAttachments so that every level
            // measures "external" against the same top component.
            Component thisRoot = FindRootComponent(parent);
            while (parent != null)
            {
                if (IsAncestorOf(parent, relRba.Body))
                {
                    break;
                }


                if (parent.PositionAsBlock)
                {
                    var ats = FindExternalAttachments(parent, thisRoot);
                    bool useTransform = false;
                    useTransform = CollectTranslations(parent, rba, relRba, ats, partialTransforms);
                    if (useTransform)
                    {
                        return true;
                    }
                }
                parent = parent.Parent as Component;
            }
            return false;
        }

        /// <summary>
        /// Builds the failure text stored in PositioningResultString when att's body can still move
        /// along the radial line toward relAtt.
        /// </summary>
        string GenerateStringForAttachmentNotConstrainedAlongAxis(RigidBodyAttachment att, RigidBodyAttachment relAtt)
        {
            return "Can't rotate nodes for attachments " + att.Name + " and " + relAtt + " to meet" + ", since " + att.Name + " is not constrained along the rotational axis";
        }

        /// <summary>
        /// Returns true when neither attachment's body can move along the radial line between them.
        /// Attachments on the same body count as constrained. A temporary translational dof is
        /// built and tested first from a1's side and then from a2's side. Both bodies are cast to
        /// RigidBody, so any other body type throws InvalidCastException.
        /// </summary>
        bool AttachmentsConstrainedAlongAxis(RigidBodyAttachment a1, RigidBodyAttachment a2)
        {
            if (a1.Body == a2.Body)
                return true;
            var a2ToA1 = (a2.Transform.Position - a1.Transform.Position).normal();

            //Can a2 be translated to the axis of a1
            DegreeOfFreedom.TranslationalDegreeOfFreedom dof = new DegreeOfFreedom.TranslationalDegreeOfFreedom();
            // The probe dof sits at a1's local position and points along the direction toward a2,
            // expressed in a1's body frame.
            dof.PositionLocal = a1.LocalTransform.Position;
            RigidBody rbA1 = (RigidBody)a1.Body;
            var normalLocal = rbA1.vectorToLocal(a2ToA1);
            // Example: normalLocal (0.6,0,0.8) with tangent (0,0,1) leaves (0.6,0,0), which
            // normalises to (1,0,0). This keeps the probe in the rotation plane.
            var normalLocalProjected = normalLocal - normalLocal * a1.Tangent * a1.Tangent;  //Remove tangent component
            dof.NormalLocal = normalLocalProjected.normal();

            dof.Attachment = a1;
            dof.RelativeAttachment = a2;

            // The same affectedDofs list is passed to both AllowsMove calls, so the second call
            // sees whatever the first one added.
            List <DegreeOfFreedom> affectedDofs = new List<DegreeOfFreedom>();
            var positioningComponent = FindClosestParentComponent(rbA1);
            dof.ParentNode = positioningComponent;
            // Without a positioning component the threshold falls back to 1e-7. The second probe
            // keeps this threshold even though its parent node is looked up again for a2's body.
            dof.Threshold = positioningComponent != null ? positioningComponent.PositioningThreshold : 1e-7;
            if (AllowsMove(rbA1.Attachments, dof, affectedDofs,true))
            {
                PositioningResultString = GenerateStringForAttachmentNotConstrainedAlongAxis(a1, a2);
                return false;
            }
            // The probe is reused for a2 with attachment and relative attachment swapped. Its
            // normal is not flipped, which suits a line of motion where only the axis matters.
            dof.PositionLocal =a2.LocalTransform.Position;
            dof.Attachment = a2;
            dof.RelativeAttachment = a1;
            RigidBody rbA2 = (RigidBody)a2.Body;
            dof.ParentNode = FindClosestParentComponent(rbA2);
            if (AllowsMove(rbA2.Attachments, dof, affectedDofs,true))
            {
                PositioningResultString = GenerateStringForAttachmentNotConstrainedAlongAxis(a2, a1);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Decides whether this connector can position its pair. The order of attempts is: the base
        /// connector; then a fixed Angle applied through a RotateRelativeConnector; then, if the
        /// pair is not over-determined, rotations about parallel rotational dofs; finally rotation
        /// combined with translation. The first attempt that succeeds supplies the return value.
        /// </summary>
        public override bool ReadyToUse()
        {
            // A non-zero ConnectOrder forces the base check even when connect hints are in use.
            bool useConnectOrder = ConnectOrder != 0;


            // A user-supplied angle that constrains the dof marks the axis as fixed by positioning
            // before anything else is tried.
            if (!_angleIsDefault && AngleConstrainDof)
            {
                rotationalAxisConstrainedByPositioning = true;
            }

            bool active = false;
            if (!_useConnectHints || useConnectOrder)
                active = base.ReadyToUse();
            // The fixed-angle path is taken only after the base connector has already succeeded.
            if (active && rotationalAxisConstrainedByPositioning && AngleConstrainDof)
            {
                RotateRelativeConnector temp = new RotateRelativeConnector();
                temp._useConnectHints = _useConnectHints;
                // The connect order is passed on only when hints are in use as well.
                useConnectOrder = useConnectOrder && _useConnectHints;
                active = UseTransformRelativeConnector(temp, Angle, useConnectOrder);
                if (!active)
                    PositioningResultString = temp.PositioningResultString;
                if (active && AngleConstrainDof)
                {
                    rotationalAxisConstrainedByPositioning = true;
                }
                // The RotateRelativeConnector result is final here; the dof search below is not
                // attempted.
                return active;

                //Can and should we rotate the node around its rotational axis?
                //If both prior and post connectors allow this then so be it otherwise, report that this is not possible.

            }
            if (!active && !_overDetermined)
            {

                //It is also possible that the two bodies are being constrained in an unwanted fassion.
                //No rotation are possible around one or both. 

                if ((Attachment2.Body == null) || (Attachment1.Body == null))
                {
                    // Without both bodies there is no axis to compare, so the connector is not
                    // ready.
                    return false;
                }
                Vec3 att1Normal = Attachment1.Body.VectorToWorld(Attachment1.Tangent);
                Vec3 att2Normal = Attachment2.Body.VectorToWorld(Attachment2.Tangent);

                //Find all rotational degrees of freedoms, they are possible to utilize this way. 
                DegreeOfFreedom.RotationalDegreeOfFreedom att1RotDof = FindRotationalDofAroundWorldAxis(Attachment1, att1Normal);
                // Both searches use Attachment1's world axis, so a rotational dof found for
                // Attachment2 turns about the same direction.
                DegreeOfFreedom.RotationalDegreeOfFreedom att2RotDof = FindRotationalDofAroundWorldAxis(Attachment2, att1Normal);
                // The parallel test borrows the threshold of the first dof found, falling back to
                // 1e-7 when neither attachment has one.
                var threshold = att1RotDof != null ? att1RotDof.Threshold : att2RotDof != null ? att2RotDof.Threshold : 1e-7;
                if (!IsParallel(att1Normal, att2Normal, threshold) && !IsParallel(att1Normal, -att2Normal, threshold))  //equal or parallel
                {
                    return false;
                }
                //At least one must have a rotationalDof in the same axis direction.

                //If they have different ones, this is first tested.
                if (att1RotDof != null && att2RotDof != null && att1RotDof != att2RotDof)
                {
                    // This branch runs only when each side has its own rotational dof. Each
                    // attachment must stay fixed on the line toward its dof's attachment,
                    // otherwise turning that dof would not carry it along the circle.
                    bool valid = true;

                    if (!AttachmentsConstrainedAlongAxis(Attachment1, att1RotDof.Attachment))
                        valid = false;
                    if (!AttachmentsConstrainedAlongAxis(Attachment2, att2RotDof.Attachment))
                        valid = false;
                    if (valid)
                    {
                        List<PartialNodeTransform> transforms = new List<PartialNodeTransform>();
                        // transforms is filled only when both rotations are found, and it is
                        // published as DefiniteTransformsToUse only on success.
                        active = RotateToMatchAttachmentPositions(att1RotDof, att2RotDof, transforms);
                        if (active == true)
                        {
                            DefiniteTransformsToUse = transforms;
                            PositioningResultString = "Successfully rotated " + Attachment1.Name + " and " + Attachment2.Name + " to meet.";
                            return true;
                        }
                    }
                }

                //Either both does not have rotational degrees of freedom in the same direction or otherwise. 
                //Then one or both might have a translational degree of freedom which preferably should be used instead. 
                //And if not, the rotation should be implementad in combination with a translation.
                if (att1RotDof != null || att2RotDof != null)
                {
                    //Find all translational degrees of freedoms and attempt to apply them in a rotation-translaiton combination.
                    //Navigate to the parents untill we encounter and Anchestor of the other attachment and be sure not to go further.
                    DegreeOfFreedom.TranslationalDegreeOfFreedom att1TransDof = FindTranslationalDofOrthogonalToWorldAxis(Attachment1.Body as RigidBody, att1Normal);
                    // Translational dofs are taken only if they are orthogonal to the shared axis,
                    // so moving along them stays in the rotation plane. A body that is not a
                    // RigidBody is passed as null.
                    DegreeOfFreedom.TranslationalDegreeOfFreedom att2TransDof = FindTranslationalDofOrthogonalToWorldAxis(Attachment2.Body as RigidBody, att1Normal);

                    List<PartialNodeTransform> transforms = new List<PartialNodeTransform>();
                    // The four blocks below are tried in order, each only while active is still
                    // false. The first to succeed wins, and a failed attempt leaves transforms
                    // empty.
                    var att1Rb = Attachment1.Body as RigidBody;
                    var att2Rb = Attachment2.Body as RigidBody;
                    //Valid, we have two sets of dofs and were not constrained earlier.
                    //We need to make sure that we only encounter one of the two translational degrees of freedoms. 
                    //Or in that case, we decide to work with the one translationalDof and the twoRotationalDofs.
                    //We can use two different translational dofs, One which can be used to directly move Attachment1 into correct position and one which can be used directly to move attachment 2 into correct position.
                    //Selecting one of those and keeping the two rotational dofs remain the same as alternative 2. Selecting the other one of those and usgind the two rotational dofs as alternative 1.
                    //_swapOrder depends on if att1RotDof is set to the attachment1.body or attachment2.body dof.
                    //The two bodies can be built together in a hierarchy, then no translational need to be used as both bodies depend on eachother to be moved.
                    //Make sure that they get the same transformations applied in that case. But still return true
                    //Move the two bodies that can be moved.
                    if (att1RotDof != null && att2TransDof != null)
                    {
                        // Case 1: rotate Attachment1 about its dof and translate Attachment2. This
                        // is tried only when Attachment1's body cannot be translated on its own.
                        if (att2RotDof == null || att1RotDof == att2RotDof)  //Discard dof 2 att1Trandof is not set, or if att2rotDof == att1rotDof
                        {
                            //The body of attachment1 cannot be transformed in any way. Therefore must attachment2 be translated.
                            //Preferably it should be the body with the translational dof which for that body can be freely translated.
                            if (att1Rb != null && !CanTranslate(att1Rb.Attachments, att1Rb.Parent, true))
                            {
                                //Should be translated instead and rotated but the other attachment

                                active = RotateAndTranslateToMatchAttachmentPositions(att1RotDof, att2TransDof, Attachment1, Attachment2, Attachment1, transforms);
                            }
                        }
                    }
                    if (!active && att2RotDof != null && att1TransDof != null)
                    {
                        // Case 2 mirrors case 1: rotate Attachment2 and translate Attachment1,
                        // when Attachment2's body cannot be translated on its own.
                        if (att1RotDof == null || att1RotDof == att2RotDof)  //Discard att1Trandof if att1RotDof is not set or if att1rotdof = att2rotDof
                        {
                            if (att2Rb != null && !CanTranslate(att2Rb.Attachments, att2Rb.Parent, true))
                            {
                                //Should be translated instead and rotated but the other attachment
                                active = RotateAndTranslateToMatchAttachmentPositions(att2RotDof, att1TransDof, Attachment2, Attachment1, Attachment2, transforms);
                            }
                        }
                    }
                    if (!active && att1RotDof != null && att1TransDof != null)
                    {
                        // Case 3: rotate Attachment1's dof and translate Attachment1 itself, while
                        // Attachment2 provides the circle radius. This requires that Attachment2's
                        // body cannot translate.
                        if (att2RotDof == null || att1RotDof == att2RotDof)
                        {
                            if (att2Rb != null && !CanTranslate(att2Rb.Attachments, att2Rb.Parent, true))
                            {
                                //Should be translated instead and rotated but the other attachment

                                active = RotateAndTranslateToMatchAttachmentPositions(att1RotDof, att1TransDof, Attachment1, Attachment1, Attachment2, transforms);
                            }
                        }

                    }
                    if (!active && att2RotDof != null && att2TransDof != null)
                    {
                        // Case 4 mirrors case 3: rotate and translate Attachment2, with
                        // Attachment1 providing the radius, when Attachment1's body cannot
                        // translate.
                        if (att1RotDof == null || att1RotDof == att2RotDof)
                        {
                            if (att1Rb != null && !CanTranslate(att1Rb.Attachments, att1Rb.Parent, true))
                            {
                                //Should be translated instead and rotated but the other attachment

                                active = RotateAndTranslateToMatchAttachmentPositions(att2RotDof, att2TransDof, Attachment2, Attachment2, Attachment1, transforms);
                            }
                        }

                    }
                    if (active)
                    {

                        DefiniteTransformsToUse = transforms;
                        PositioningResultString = "Successfully rotated and translated " + Attachment1.Name + " and " + Attachment2.Name + " to meet.";
                        return true;
                    }
                }

            }
            // Reached when no rotation-based attempt succeeded. The value is the base connector's
            // result, or false after failed attempts.
            return active;
        }
        /// <summary>
        /// Adds two thin boxes (0.002 by 0.1 by 0.03) to Attachment2's body as markers of
        /// ValidAngleRange.MinValue and MaxValue. The direction is Attachment2's world normal taken
        /// into Attachment1's body frame and turned about Attachment1's tangent by each limit. The
        /// method does nothing unless both attachments and a range are set. Every call adds another
        /// pair of boxes.
        /// </summary>
        public void CreateAngleRangeVisual()
        {
            if ((Attachment1 != null) && (Attachment2 != null) && (ValidAngleRange != null))
            {
                double scale = 0.1;
                RigidBody att1Rb = Attachment1.Body as RigidBody;
                RigidBody att2Rb = Attachment2.Body as RigidBody;

                Geometry.Box box1 = Geometry.Box.Create();
                box1.Lengths = new Vec3(0.002, scale, 0.03);
                
                Geometry.Box box2 = Geometry.Box.Create();
                box2.Lengths = new Vec3(0.002, scale, 0.03);

                Vec3 attn = att2Rb.VectorToWorld(Attachment2.Normal);
                Vec3 attt = att2Rb.VectorToWorld(Attachment2.Tangent);

                Vec3 vec1local = att1Rb.vectorToLocal(attn);
                Vec3 att1normal = Attachment1.Normal.Clone();
                Vec3 att1tangent = Attachment1.Tangent.Clone(); ;
                Quat rotq1 = Quat.AngleAxis(ValidAngleRange.MinValue, att1tangent);
                Quat rotq2 = Quat.AngleAxis(ValidAngleRange.MaxValue, att1tangent);

                
                Vec3 vec1 = vec1local * rotq1;
                Vec3 vec2 = vec1local * rotq2;

                // The box's long y side is first turned onto Attachment1's normal, then onto the
                // reference direction, then onto the limit direction. The three quaternions are
                // multiplied in that order.
                Quat upFromNormal = Quat.FromTo(new Vec3(0, 1, 0), att1normal);
                Quat rot = Quat.FromTo(att1normal, vec1local);
                Quat rot2 = Quat.FromTo(vec1local, vec1);
                Quat rot3 = Quat.FromTo(vec1local, vec2);

                
                box1.LocalTransform.Rotation = (upFromNormal * rot * rot2);
                // The box centre is offset by scale * 0.5 (0.05) along the limit direction from
                // Attachment2's local position.
                box1.LocalTransform.Position = (Attachment2.LocalTransform.Position + (vec1 * scale * 0.5));
                
                box2.LocalTransform.Rotation = (upFromNormal * rot * rot3);
                box2.LocalTransform.Position = (Attachment2.LocalTransform.Position + (vec2 * scale * 0.5));
                // The markers are visual only: they do not collide and are excluded from file
                // output.
                box1.EnableCollisions = false;
                box2.EnableCollisions = false;
                att2Rb.Add(box1);
                box1.SetParent(att2Rb);
                att2Rb.Add(box2);
                box2.SetParent(att2Rb);
                box1.shouldBeWrittenToFile = false;
                box2.shouldBeWrittenToFile = false;
            }
        }

        /// <summary>
        /// Runs from _TriggerOnInit after the attachments, interactions and range have been
        /// initialised. It adds nothing beyond the base behaviour.
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();
            
        }

        /// <summary>
        /// Rotates rotatedAttachment about rDof and translates translatedAttachment along tDof
        /// until the translated point lies on the circle whose radius is alongCircleAttachment's
        /// distance from the rDof centre. Every point is first projected onto the plane normal to
        /// the rotation axis. Both transforms are added to partialTransforms only if nodes exist
        /// that can perform both. On failure, PositioningResultString says why.
        /// </summary>
        protected bool RotateAndTranslateToMatchAttachmentPositions(DegreeOfFreedom.RotationalDegreeOfFreedom rDof, DegreeOfFreedom.TranslationalDegreeOfFreedom tDof, RigidBodyAttachment rotatedAttachment, RigidBodyAttachment translatedAttachment, RigidBodyAttachment alongCircleAttachment, List<PartialNodeTransform> partialTransforms)
        {
            string baseString = "Can't rotate and translate nodes for attachments " + Attachment1.Name + " and " + Attachment2.Name + " to meet";

            Vec3 circleCenter = rDof.Attachment.Transform.Position;
            Vec3 circleToTranslate = (translatedAttachment.Transform.Position - circleCenter);
            Vec3 tDofWorldNormal = tDof.Attachment.Body.VectorToWorld(tDof.NormalLocal);
            Vec3 circleMove = (rotatedAttachment.Transform.Position - rDof.Attachment.Transform.Position);
            Vec3 circleNormal = rDof.Attachment.Body.VectorToWorld(rDof.NormalLocal);
            double circleMoveOrthoLength = (circleMove - circleNormal * (circleNormal * circleMove)).length();
            // Projecting the centre and each point through the origin keeps their differences
            // inside the rotation plane, which is all the later steps use.
            circleCenter = circleCenter - circleNormal * (circleNormal * circleCenter);
            circleToTranslate = circleToTranslate - circleNormal * (circleNormal * circleToTranslate);
            tDofWorldNormal = tDofWorldNormal - circleNormal * (circleNormal * tDofWorldNormal);
            // normalize scales tDofWorldNormal in place and returns its previous length. A
            // near-zero length means the translation runs along the rotation axis and cannot
            // change the radius.
            double tLength = tDofWorldNormal.normalize();
            if (tLength < tDof.Threshold)
            {
                PositioningResultString = baseString + " There is no vector to move along in the circle plane.";
                return false;
            }
            Vec3 alongCircle = alongCircleAttachment.Transform.Position;
            alongCircle = alongCircle - circleNormal * (circleNormal * alongCircle);
            Vec3 cvec = alongCircle - circleCenter;
            double accessMoveLength = cvec.length();
            // The radius to reach comes from alongCircleAttachment. A radius below the dof
            // threshold cannot define a circle.
            if (accessMoveLength < rDof.Threshold)
            {
                PositioningResultString = baseString + " Vector to rotate has zero radius.";
                return false;
            }
            //The two tangents is expected to be perpendicular to each other. Does not need to be the case in the near future.


            double translateLength = circleToTranslate.length();
            // This solves |p + t·d|² = R², where p is circleToTranslate, d the unit translation
            // direction and R the radius: t = -(p·d) ± sqrt((p·d)² - (|p|² - R²)). Here cosAngle
            // holds p·d and roots holds the discriminant.
            double cosAngle = circleToTranslate * tDofWorldNormal;
            double roots = cosAngle * cosAngle - (translateLength * translateLength - accessMoveLength * accessMoveLength);
            // A negative discriminant means the translation line misses the circle. Example: p =
            // (6,0), d = (0,1), R = 5 gives 0 - (36 - 25) = -11.
            if (roots < 0)
            {
                PositioningResultString = baseString + " Translational dof does not cut circle of rotational dof.";
                return false;
            }

            double sqrtRoot = System.Math.Sqrt(roots);

            //The rotation part can lead to tow different directions
            double translateLength1 = -cosAngle + sqrtRoot;
            // Example: p = (3,0), d = (0,1), R = 5 gives a discriminant of 16 and t = ±4. Both
            // points, (3,4) and (3,-4), lie on the radius-5 circle.
            double translateLength2 = -cosAngle - sqrtRoot;

            Vec3 translatedVector1 = circleToTranslate + tDofWorldNormal * translateLength1;
            Vec3 translatedVector2 = circleToTranslate + tDofWorldNormal * translateLength2;
            Vec3 translateNorm1 = translatedVector1.normal();
            Vec3 translateNorm2 = translatedVector2.normal();
            Vec3 cvecNorm = cvec.normal();
            // The rotation angle turns the first solution's direction onto the radius vector,
            // measured about the circle normal.
            double rotationAngle = GetAngleBetweenVectors(translateNorm1, cvec, circleNormal);
            // angle1 carries a translation distance, not an angle. It is the length passed to
            // FindNodePossibleToTranslate.
            double angle1 = translateLength1;
            double angle2 = translateLength2;
            bool valid = true;
            // The connector's own range is checked only when both attachments are
            // RotationFreeAttachments. Otherwise this check leaves valid true.
            if (ValidAngleRange != null)
            {
                if (rotatedAttachment is RotationFreeAttachment)
                    if (translatedAttachment is RotationFreeAttachment)
                    {
                        valid = ValidateAngleAdjustmentForRange((RotationFreeAttachment)rotatedAttachment, (RotationFreeAttachment)translatedAttachment, rotationAngle, circleNormal, ValidAngleRange);
                    }
            }

            if ((rotatedAttachment != null) && valid)
                if (rDof.Attachment is RotationFreeAttachment)
                    if (rDof.RelativeAttachment is RotationFreeAttachment)
                    {
                        // Other rotational connectors on the rDof attachment's body must also
                        // accept the rotation.
                        valid = RotationRangeValidation((RotationFreeAttachment)rDof.Attachment, (RotationFreeAttachment)rDof.RelativeAttachment, rotationAngle, circleNormal);
                    }
            if (!valid)
            {
                // Fallback to the second root, with the same checks repeated. The method fails if
                // neither root passes.
                angle1 = angle2;
                translateNorm1 = translateNorm2;
                rotationAngle = GetAngleBetweenVectors(translateNorm1, cvec, circleNormal);
                valid = true;
                if (ValidAngleRange != null)
                {
                    if (rotatedAttachment is RotationFreeAttachment)
                        if (translatedAttachment is RotationFreeAttachment)
                        {
                            valid = ValidateAngleAdjustmentForRange((RotationFreeAttachment)rotatedAttachment, (RotationFreeAttachment)translatedAttachment, rotationAngle, circleNormal, ValidAngleRange);
                        }
                }

                if ((rotatedAttachment != null) && valid)
                    if (rDof.Attachment is RotationFreeAttachment)
                        if (rDof.RelativeAttachment is RotationFreeAttachment)
                        {
                            valid = RotationRangeValidation((RotationFreeAttachment)rDof.Attachment, (RotationFreeAttachment)rDof.RelativeAttachment, rotationAngle, circleNormal);
                        }
                if (!valid)
                {
                    PositioningResultString = baseString + " Since the valid ranges of the involved attachments does not allow any of the two solutions.";
                    return false;
                }
            }



            //Find whether the rdofs, translational dofs can move in accordance with the attachment transforms.
            PartialNodeTransform rdofTransform = FindNodePossibleToRotate(rotatedAttachment.Body as RigidBody, rDof, rotationAngle, true);
            // The rotation search is called with true here, while RotateToMatchAttachmentPositions
            // passes false.
            PartialNodeTransform tdofTransform = FindNodePossibleToTranslate(translatedAttachment.Body as RigidBody, tDof, angle1, true);
            if ((rdofTransform == null) || (tdofTransform == null))
            {
                PositioningResultString = baseString + " Since ";
                if (rdofTransform == null)
                {
                    PositioningResultString += " there is no node that can perform the rotation for attachment: " + rotatedAttachment.Name + ".";
                }
                if (tdofTransform == null)
                {
                    PositioningResultString += " there is no node that can perform the translation for attachment: " + translatedAttachment.Name + ".";
                }
                return false;
            }
            // The rotation transform comes before the translation transform in partialTransforms.
            partialTransforms.Add(rdofTransform);
            partialTransforms.Add(tdofTransform);
            return true;
        }
        /// <summary>
        /// Finds a common point for two circles in the plane normal to rDof1's axis. Circle 1 is
        /// centred on rDof1's attachment and passes through Attachment1; circle 2 is centred on
        /// rDof2's attachment and passes through Attachment2. It then rotates each dof so its
        /// attachment reaches that point. It tries one intersection first and the mirror one if
        /// range checks reject it, and adds both rotation transforms to partialTransforms only when
        /// nodes can perform them.
        /// </summary>
        protected bool RotateToMatchAttachmentPositions(DegreeOfFreedom.RotationalDegreeOfFreedom rDof1, DegreeOfFreedom.RotationalDegreeOfFreedom rDof2, List<PartialNodeTransform> partialTransforms)
        {
            string baseString = "Can't rotate nodes for attachments " + Attachment1.Name + " and " + Attachment2.Name + " to meet";

            Vec3 c1 = rDof1.Attachment.Transform.Position;
            Vec3 c2 = rDof2.Attachment.Transform.Position;
            Vec3 cN = rDof1.Attachment.Body.VectorToWorld(rDof1.NormalLocal);

            // All four points are projected through the origin onto the same plane, so both
            // circles and their centres are compared in 2D.
            c1 = c1 - cN * (cN * c1);
            c2 = c2 - cN * (cN * c2);
            Vec3 a1 = Attachment1.Transform.Position;
            Vec3 a2 = Attachment2.Transform.Position;

            //The circle poses might have to be transferred to another space depending on rotationalAxisNodeIndex
            a1 = a1 - cN * (cN * a1);
            a2 = a2 - cN * (cN * a2);
            Vec3 c1a1 = a1 - c1;
            Vec3 c2a2 = a2 - c2;
            double length1 = c1a1.length();
            double length2 = c2a2.length();
            // A radius below the dof threshold means the attachment lies on the axis, and rotating
            // would not move it.
            if ((length1 < rDof1.Threshold) || (length2 < rDof2.Threshold))
            {
                PositioningResultString = baseString + " Since at least one vector to rotate has zero radius.";
                return false;
            }
            c1a1.normal();
            c2a2.normal();
            //The two tangents is expected to be perpendicular to each other. Does not need to be the case in the near future.

            Vec3 c1c2 = c2 - c1;
            double normL = c1c2.length();

            // Concentric circles either coincide or never meet, so there is no single meeting
            // point to pick.
            if (normL < rDof1.Threshold)
            {
                PositioningResultString = baseString + " Since both vectors to rotate have the same origin.";
                return false;
            }
            // normL is already known to be at least the threshold here, so the guard only protects
            // the normalisation.
            if (normL > 0.0) c1c2 = c1c2.normal();
            //Find the positions on the two circles, first calculate the two lengths a and b for  
            //If they never reach themselves, this cannot be solved by only rotating, intersecting circles do not exist.
            double smallestCircleLength = System.Math.Min(length1, length2);
            double biggestCircleLength = System.Math.Max(length1, length2);

            // One circle lies inside the other. Example: radii 1 and 5 with centres 2 apart gives
            // 2 + 1 < 5.
            if ((normL + smallestCircleLength) < biggestCircleLength)
            {
                PositioningResultString = baseString + " Since circle centers are too close given the attachment distances.";
                return false;
            }
            // The circles lie apart. Example: radii 1 and 2 with centres 4 apart gives 4 > 3.
            if (normL > (length1 + length2))
            {
                PositioningResultString = baseString + " Since the rotation centers are too far away for the rotation vectors to reach.";
                return false;
            }
            // c1Move is the distance from c1 along c1c2 to the chord joining the intersections,
            // and square is the half-chord squared. Example: centres 5 apart with radii 3 and 4
            // gives c1Move = (9 - 16 + 25)/10 = 1.8, square = 9 - 3.24 = 5.76 and radius 2.4. The
            // intersections are at (1.8, ±2.4), each 4 from c2.
            double c1Move = (length1 * length1 - length2 * length2 + normL * normL) / (normL * 2.0);
            double square = length1 * length1 - c1Move * c1Move;
            // Zero is rejected as well, so circles that only touch at one point do not count as a
            // solution.
            if (square <= 0)
            {
                PositioningResultString = baseString + " Since the solution only has imaginary roots.";
                return false;
            }
            double radius = System.Math.Sqrt(square);
            // cv is the in-plane direction perpendicular to the line between the centres. r1 and
            // r2 point from c1 to the two intersections, on opposite sides of that line.
            Vec3 cv = c1c2 ^ cN;
            cv = cv.normal();
            Vec3 r1 = (cv * radius + c1c2 * c1Move);
            Vec3 r2 = (c1c2 * c1Move - cv * radius);
            r1 = r1.normal();
            r2 = r2.normal();
            Vec3 rShared = r1;
            RotationFreeAttachment rotAtt1 = Attachment1 as RotationFreeAttachment;
            RotationFreeAttachment rotAtt2 = Attachment2 as RotationFreeAttachment;
            // ar2 points from c2 to the chosen intersection, giving the direction Attachment2 must
            // reach on its own circle.
            Vec3 ar2 = (c1 + rShared * length1 - c2).normal();
            Vec3 c2Normal = rDof2.Attachment.Body.VectorToWorld(rDof2.NormalLocal);
            double angle1Adj = GetAngleBetweenVectors(c1a1, rShared, cN);
            double angle2Adj = GetAngleBetweenVectors(c2a2, ar2, c2Normal);
            // The connector range is checked with the negated difference of the two rotations,
            // because both bodies turn.
            double angleAdjustment = angle1Adj - angle2Adj;
            bool valid = true;
            if (ValidAngleRange != null)
            {
                if (Attachment1 is RotationFreeAttachment)
                    if (Attachment2 is RotationFreeAttachment)
                    {
                        valid = ValidateAngleAdjustmentForRange((RotationFreeAttachment)Attachment1, (RotationFreeAttachment)Attachment2, -angleAdjustment, cN, ValidAngleRange);
                    }
            }
            if ((rotAtt1 != null) && valid)
                if (rDof1.Attachment is RotationFreeAttachment)
                    if (rDof1.RelativeAttachment is RotationFreeAttachment)
                    {
                        valid = RotationRangeValidation((RotationFreeAttachment)rDof1.Attachment, (RotationFreeAttachment)rDof1.RelativeAttachment, angle1Adj, cN);
                    }
            if ((rotAtt2 != null) && valid)
                if (rDof2.Attachment is RotationFreeAttachment)
                    if (rDof2.RelativeAttachment is RotationFreeAttachment)
                    {
                        valid = RotationRangeValidation((RotationFreeAttachment)rDof2.Attachment, (RotationFreeAttachment)rDof2.RelativeAttachment, angle2Adj, cN);
                    }
            if (!valid)
            {
                // Second intersection: the same angles and checks are recomputed from r2.
                rShared = r2;
                ar2 = (c1 + rShared * length1 - c2).normal();
                angle1Adj = GetAngleBetweenVectors(c1a1, rShared, cN);
                angle2Adj = GetAngleBetweenVectors(c2a2, ar2, c2Normal);
                angleAdjustment = angle1Adj - angle2Adj;
                valid = true;
                if (ValidAngleRange != null)
                {
                    if (Attachment1 is RotationFreeAttachment)
                        if (Attachment2 is RotationFreeAttachment)
                        {
                            valid = ValidateAngleAdjustmentForRange((RotationFreeAttachment)Attachment1, (RotationFreeAttachment)Attachment2, -angleAdjustment, cN, ValidAngleRange);
                        }
                }
                if ((rotAtt1 != null) && valid)
                    if (rDof1.Attachment is RotationFreeAttachment)
                        if (rDof1.RelativeAttachment is RotationFreeAttachment)
                        {
                            valid = RotationRangeValidation((RotationFreeAttachment)rDof1.Attachment, (RotationFreeAttachment)rDof1.RelativeAttachment, angle1Adj, cN);
                        }
                if ((rotAtt2 != null) && valid)
                    if (rDof2.Attachment is RotationFreeAttachment)
                        if (rDof2.RelativeAttachment is RotationFreeAttachment)
                        {
                            valid = RotationRangeValidation((RotationFreeAttachment)rDof2.Attachment, (RotationFreeAttachment)rDof2.RelativeAttachment, angle2Adj, cN);
                        }
                if (!valid)
                {
                    PositioningResultString = baseString + " Since the valid ranges of the involved attachments does not allow any of the two solutions.";
                    return false;
                }
            }

            //Verify which of the to rotations to apply.
            PartialNodeTransform rdofTransform1 = FindNodePossibleToRotate(Attachment1.Body as RigidBody, rDof1, angle1Adj, false);
            // The second rotation is looked up on Attachment2's body with its own dof and angle.
            // Both must be found before anything is added.
            PartialNodeTransform rdofTransform2 = FindNodePossibleToRotate(Attachment2.Body as RigidBody, rDof2, angle2Adj, false);
            if ((rdofTransform1 == null) || (rdofTransform2 == null))
            {
                PositioningResultString = baseString + " Since ";
                if (rdofTransform1 == null)
                {
                    PositioningResultString += " there is no node that can perform the rotation for attachment: " + Attachment1.Name + ".";
                }
                if (rdofTransform2 == null)
                {
                    PositioningResultString += " there is no node that can perform the rotation for attachment: " + Attachment2.Name + ".";
                }
                return false;
            }

            partialTransforms.Add(rdofTransform1);
            partialTransforms.Add(rdofTransform2);

            return true;

        }

        /// <summary>
        /// Returns whether the angle between the two attachments' world normals about rotAxisWorld,
        /// plus angleAdjustment, falls inside range. Angles are in radians here and converted to
        /// degrees for range.Inside. A missing body means the local normal is used as is.
        /// </summary>
        public bool ValidateAngleAdjustmentForRange(RigidBodyAttachment Attachment, RigidBodyAttachment RelativeAttachment, double angleAdjustment, Vec3 rotAxisWorld, AttachmentPairRange range)
        {
            //First calculate the angle between the atatchment Normals around the rotational circle.
            Vec3 att1Normal = Attachment.Body != null ? Attachment.Body.VectorToWorld(Attachment.Normal) : Attachment.Normal;
            Vec3 att2Normal = RelativeAttachment.Body != null ? RelativeAttachment.Body.VectorToWorld(RelativeAttachment.Normal) : RelativeAttachment.Normal;
            double angle = Brick.Math.Utils.GetAngleBetweenVectors(att1Normal, att2Normal, rotAxisWorld);
            // The wrap loop below only brings the value into [-2π, 2π], not into (-π, π]. Example:
            // 7 rad becomes about 0.717 and -8 rad becomes about -1.717, while 4 rad stays 4
            // (about 229°). So -90° and 270° are tested as different values.
            double finalAngle = angleAdjustment + angle;
            //Normalize between -2pi and 2pi
            while (System.Math.Abs(finalAngle) > System.Math.PI * 2)
                finalAngle -= System.Math.Sign(finalAngle) * System.Math.PI * 2.0;

            if (!range.Inside(Brick.Math.Utils.ToDeg(finalAngle)))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true when the body cannot rotate relative to outsideComponent. The attachments
        /// considered are the body's own plus the external attachments of each component between
        /// the body and outsideComponent. If outsideComponent is not an ancestor, the walk goes all
        /// the way to the top.
        /// </summary>
        public bool VerifyNoRotation(Component outsideComponent, RigidBody body)
        {
            var thisRoot = FindRootComponent(outsideComponent);
            var external = FindClosestParentComponent(body);
            var attachments = new List<RigidBodyAttachment>();


            foreach (var att in body.Attachments)
            {
                attachments.Add(att);
            }
            while (external != null && external != outsideComponent)
            {
                foreach (var att in FindExternalAttachments(external, thisRoot))
                {
                    attachments.Add(att);
                }
                external = external.Parent as Component;
            }

            bool canRotate = CanRotate(attachments, outsideComponent, false);
            if (!canRotate)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Checks that turning attachment's body by angleAdjustment keeps every other
        /// RotationalPairConnector with a range on that body inside its range. Connectors to
        /// relativeAttachment are always checked. Connectors to other bodies are checked only when
        /// those bodies cannot rotate within the shared component, because only then are they
        /// carried along. Returns false at the first violation.
        /// </summary>
        public bool RotationRangeValidation(RotationFreeAttachment attachment, RotationFreeAttachment relativeAttachment, double angleAdjustment, Vec3 rotAxisWorld)
        {
            var attachments = ((RigidBody)attachment.Body).Attachments;
            var compareComponent = Component.FindClosestParentComponent((RigidBody)attachment.Body, (RigidBody)relativeAttachment.Body);
            // If no component is found for the two bodies, there is nothing to compare against and
            // the rotation is accepted.
            if (compareComponent == null)
                return true;
            //If we are equal then call the validation method that calls move attachment on that
            bool AttachmentBodyEqual = (attachment.Body == Attachment1.Body);
            if (!AttachmentBodyEqual)
            {
                var att = Component.FindClosestParentComponent((RigidBody)attachment.Body, (RigidBody)Attachment1.Body);
                if (compareComponent.IsParentOf(att))
                {
                    //If no rotation can be applied, then we are fine
                    if (VerifyNoRotation(att, (RigidBody)attachment.Body))
                    {
                        AttachmentBodyEqual = true;
                    }
                }
            }

            if (!AttachmentBodyEqual)
                angleAdjustment = angleAdjustment * -1.0f;

            foreach (var att in attachments)
            {
                foreach (AttachmentPairConnector conn in att._connectors)
                {

                    if (!(conn is RotationalPairConnector)) continue;
                    var rotationalPairConn = (RotationalPairConnector)conn;
                    if (rotationalPairConn.ValidAngleRange == null)
                        continue;
                    // otherAtt is the side of the visited connector on this body and newAtt the
                    // far side. If Attachment1 is not on this body, Attachment2 is taken as
                    // otherAtt.
                    var otherAtt = (rotationalPairConn.Attachment1.Body == attachment.Body) ? rotationalPairConn.Attachment1 : rotationalPairConn.Attachment2;
                    var newAtt = (rotationalPairConn.Attachment1.Body == attachment.Body) ? rotationalPairConn.Attachment2 : rotationalPairConn.Attachment1;
                    RigidBody newRb = (RigidBody)newAtt.Body;
                    if (newAtt != relativeAttachment)
                    {
                        if (!VerifyNoRotation(compareComponent, newRb))
                        {
                            continue;
                        }
                    }
                    if (!ValidateAngleAdjustmentForRange(otherAtt, newAtt, angleAdjustment, rotAxisWorld, rotationalPairConn.ValidAngleRange))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Allocation-only constructor used by _preConstructor. Attribute defaults are then set by
        /// _preInitialize, not here.
        /// </summary>
        public RotationalPairConnector(Object._OnlyAllocate a) : base(a)
        {
        }

        /// <summary>
        /// Plain constructor that adds no attribute setup of its own. Create and _constructor
        /// perform the full sequence.
        /// </summary>
        public RotationalPairConnector()
        {
        }

        /// <summary>
        /// Reads and writes attributes by name through the base indexer.
        /// </summary>
        public object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }

        /// <summary>
        /// Instance access to the static ModelType, so callers holding a base reference get this
        /// class's model type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType
        {
            get { return ModelType; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath
        {
            get { return ModelPath; }
        }

        /// <summary>
        /// Builds an instance through the registered model type. The as-cast yields null if the
        /// created instance is not a RotationalPairConnector.
        /// </summary>
        public static RotationalPairConnector Create()
        {
            return ModelType.CreateInstance() as RotationalPairConnector;
        }

        /// <summary>
        /// Registers the compiled type on first access and runs _initModel if registration left it
        /// Uninitialized, so every reader gets a loaded type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }

        /// <summary>
        /// Fills the model type: documentation, base origin, the construction hooks found by
        /// reflection, and the six attributes with defaults matching _preInitialize. LoadState is
        /// Loading during this work and Loaded only at the end.
        /// </summary>
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "A connector that can identify already used attachments that does not constraint the rotational dofs for a body or node of the two involved attachments. This to rotate a node around its rotational axis to achieve the wanted positioning of its attachments. It may also rotate two nodes, to  achieve the positioning.";
            t.Origin = (EntityType)AttachmentPairConnector.ModelType;
            // The four hooks are found by method name, and Type.GetMethod returns null for a name
            // that no longer exists, so renaming _constructor, _preConstructor, _preInitialize or
            // _initialize breaks these lookups.
            t.CompiledConstructor = typeof(RotationalPairConnector).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(RotationalPairConnector).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(RotationalPairConnector).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledInitializer = typeof(RotationalPairConnector).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.DefaultValue.ValFn = new System.Func<object>(_constructor);
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            // An expression that calls the compiled constructor with no arguments, used as the
            // default value's initializer.
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

            // The angle defaults to 0, matching _preInitialize. The default state feeds
            // _angleIsDefault and so WriteYml and ReadyToUse.
            Attribute angleAttribute = new Attribute { Name = Brick.Name.Unsafe("angle"), Type = _Real.ModelType };
            _ModelAttributes.angle = angleAttribute;
            angleAttribute.Value = _Real.ModelType.CreateValue();
            angleAttribute.Value.Val = 0;
            angleAttribute.Value.Name = Brick.Name.Unsafe("angle");
            t.AddAttribute(angleAttribute);

            Attribute angleConstrainDofAttribute = new Attribute { Name = Brick.Name.Unsafe("angleConstrainDof"), Type = _Bool.ModelType };
            _ModelAttributes.angleConstrainDof = angleConstrainDofAttribute;
            angleConstrainDofAttribute.Value = _Bool.ModelType.CreateValue();
            angleConstrainDofAttribute.Value.Val = true;
            angleConstrainDofAttribute.Value.Name = Brick.Name.Unsafe("angleConstrainDof");
            t.AddAttribute(angleConstrainDofAttribute);

            Attribute frictionCoefficientAttribute = new Attribute { Name = Brick.Name.Unsafe("rotationalFrictionCoefficient"), Type = _Real.ModelType };
            _ModelAttributes.rotationalFrictionCoefficient = frictionCoefficientAttribute;
            frictionCoefficientAttribute.Value = _Real.ModelType.CreateValue();
            frictionCoefficientAttribute.Value.Val = 0;
            frictionCoefficientAttribute.Value.Name = Brick.Name.Unsafe("rotationalFrictionCoefficient");
            t.AddAttribute(frictionCoefficientAttribute);

            // The static friction default is a fresh interaction named "staticFrictionRotational",
            // built by its own compiled constructor.
            Attribute staticFrictionAttribute = new Attribute { Name = Brick.Name.Unsafe("staticFrictionRotational"), Type = AttachmentPairInteraction.StaticRotationalFrictionInteraction1D.ModelType };
            _ModelAttributes.staticFrictionRotational = staticFrictionAttribute;
            staticFrictionAttribute.Value = AttachmentPairInteraction.StaticRotationalFrictionInteraction1D.ModelType.CreateValue();
            staticFrictionAttribute.Value.Name = Brick.Name.Unsafe("staticFrictionRotational");
            staticFrictionAttribute.Value.Origin = AttachmentPairInteraction.StaticRotationalFrictionInteraction1D.ModelType.DefaultValue;
            staticFrictionAttribute.Value.LinqCompiledInitializer = new System.Func<AttachmentPairInteraction.StaticRotationalFrictionInteraction1D>(AttachmentPairInteraction.StaticRotationalFrictionInteraction1D._constructor);
            Value staticFrictionName = _String.ModelType.CreateValue();
            staticFrictionName.Val = "staticFrictionRotational";
            staticFrictionName.Name = Brick.Name.Unsafe("name");
            ((EntityValue)staticFrictionAttribute.Value).Set(Brick.Name.Unsafe("name"), staticFrictionName);
            t.AddAttribute(staticFrictionAttribute);

            Attribute frictionAttribute = new Attribute { Name = Brick.Name.Unsafe("frictionRotational"), Type = AttachmentPairInteraction.RotationalFrictionInteraction1D.ModelType };
            _ModelAttributes.frictionRotational = frictionAttribute;
            frictionAttribute.Value = AttachmentPairInteraction.RotationalFrictionInteraction1D.ModelType.CreateValue();
            frictionAttribute.Value.Name = Brick.Name.Unsafe("frictionRotational");
            frictionAttribute.Value.Origin = AttachmentPairInteraction.RotationalFrictionInteraction1D.ModelType.DefaultValue;
            frictionAttribute.Value.LinqCompiledInitializer = new System.Func<AttachmentPairInteraction.RotationalFrictionInteraction1D>(AttachmentPairInteraction.RotationalFrictionInteraction1D._constructor);
            // The dynamic friction's coefficient is a reference to this connector's
            // rotationalFrictionCoefficient attribute, not a copied number, mirroring the lambda
            // in _default_frictionRotational.
            Value coefficientRef = new ValueRef { Target = (TypePath)"this.rotationalFrictionCoefficient", Type = _Real.ModelType };
            coefficientRef.Declaration = "this.rotationalFrictionCoefficient";
            coefficientRef.Name = Brick.Name.Unsafe("coefficient");
            ((EntityValue)frictionAttribute.Value).Set(Brick.Name.Unsafe("coefficient"), coefficientRef);
            Value frictionName = _String.ModelType.CreateValue();
            frictionName.Val = "frictionRotational";
            frictionName.Name = Brick.Name.Unsafe("name");
            ((EntityValue)frictionAttribute.Value).Set(Brick.Name.Unsafe("name"), frictionName);
            t.AddAttribute(frictionAttribute);

            Attribute validAngleRangeAttribute = new Attribute { Name = Brick.Name.Unsafe("validAngleRange"), Type = AttachmentPairConnector.AttachmentPairRange.ModelType };
            _ModelAttributes.validAngleRange = validAngleRangeAttribute;
            // An explicit Null value makes the range absent by default, which disables range
            // checks.
            validAngleRangeAttribute.Value = new Null(AttachmentPairConnector.AttachmentPairRange.ModelType);
            validAngleRangeAttribute.Value.Name = Brick.Name.Unsafe("validAngleRange");
            t.AddAttribute(validAngleRangeAttribute);

            t.LoadState = LoadState.Loaded;
        }

        /// <summary>
        /// Angle in degrees. When _angleFn is set, every read re-evaluates it. The function is
        /// swapped for a sentinel during the call, so a re-entrant read of Angle reaches the
        /// sentinel instead of recursing. A CircularEvaluationException is rethrown tagged with
        /// this attribute's model value, and the finally block restores the function even after an
        /// error.
        /// </summary>
        public double Angle
        {
            get
            {
                if (_angleFn == null)
                    return _angle;
                System.Func<double> fn = _angleFn;
                _angleFn = new System.Func<double>(Object._circularEvaluationSentinel<double>);
                try
                {
                    _angle = fn();
                }
                catch (CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_angleModel, e.Value != null ? e : null);
                }
                finally
                {
                    _angleFn = fn;
                }
                return _angle;
            }
            // Setting a value drops any evaluator, so later reads return the stored number, and it
            // raises the update event for the angle attribute.
            set
            {
                _angleFn = null;
                _angle = value;
                base._triggerUpdateEvent(_ModelAttributes?.angle);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _angleModel
        {
            // Null when the instance has no model value, in which case the IsDefault checks count
            // the attribute as default.
            get { return base._ModelValue?.LocateElement(Brick.Name.Unsafe("angle")); }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _angleIsDefault
        {
            get { return _angleModel == null || _angleModel.IsDefault; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _angleIsUndefined
        {
            // Delegates to the same static method compare equal, so this is true only while
            // _angleFn holds the _undefinedFn_angle placeholder.
            get { return _angleFn == new System.Func<double>(_undefinedFn_angle); }
        }

        /// <summary>
        /// Same evaluation and update pattern as Angle.
        /// </summary>
        public bool AngleConstrainDof
        {
            get
            {
                if (_angleConstrainDofFn == null)
                    return _angleConstrainDof;
                System.Func<bool> fn = _angleConstrainDofFn;
                _angleConstrainDofFn = new System.Func<bool>(Object._circularEvaluationSentinel<bool>);
                try
                {
                    _angleConstrainDof = fn();
                }
                catch (CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_angleConstrainDofModel, e.Value != null ? e : null);
                }
                finally
                {
                    _angleConstrainDofFn = fn;
                }
                return _angleConstrainDof;
            }
            set
            {
                _angleConstrainDofFn = null;
                _angleConstrainDof = value;
                base._triggerUpdateEvent(_ModelAttributes?.angleConstrainDof);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _angleConstrainDofModel
        {
            get { return base._ModelValue?.LocateElement(Brick.Name.Unsafe("angleConstrainDof")); }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _angleConstrainDofIsDefault
        {
            get { return _angleConstrainDofModel == null || _angleConstrainDofModel.IsDefault; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _angleConstrainDofIsUndefined
        {
            get { return _angleConstrainDofFn == new System.Func<bool>(_undefinedFn_angleConstrainDof); }
        }

        /// <summary>
        /// Same pattern. The friction interaction reads this value through the lambda set in
        /// _default_frictionRotational.
        /// </summary>
        public double RotationalFrictionCoefficient
        {
            get
            {
                if (_rotationalFrictionCoefficientFn == null)
                    return _rotationalFrictionCoefficient;
                System.Func<double> fn = _rotationalFrictionCoefficientFn;
                _rotationalFrictionCoefficientFn = new System.Func<double>(Object._circularEvaluationSentinel<double>);
                try
                {
                    _rotationalFrictionCoefficient = fn();
                }
                catch (CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_rotationalFrictionCoefficientModel, e.Value != null ? e : null);
                }
                finally
                {
                    _rotationalFrictionCoefficientFn = fn;
                }
                return _rotationalFrictionCoefficient;
            }
            set
            {
                _rotationalFrictionCoefficientFn = null;
                _rotationalFrictionCoefficient = value;
                base._triggerUpdateEvent(_ModelAttributes?.rotationalFrictionCoefficient);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _rotationalFrictionCoefficientModel
        {
            get { return base._ModelValue?.LocateElement(Brick.Name.Unsafe("rotationalFrictionCoefficient")); }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _rotationalFrictionCoefficientIsDefault
        {
            get { return _rotationalFrictionCoefficientModel == null || _rotationalFrictionCoefficientModel.IsDefault; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _rotationalFrictionCoefficientIsUndefined
        {
            get { return _rotationalFrictionCoefficientFn == new System.Func<double>(_undefinedFn_rotationalFrictionCoefficient); }
        }

        /// <summary>
        /// Same pattern. Before _initialize the function is the undefined placeholder, so reading
        /// it then throws.
        /// </summary>
        public AttachmentPairInteraction.StaticRotationalFrictionInteraction1D StaticFrictionRotational
        {
            get
            {
                if (_staticFrictionRotationalFn == null)
                    return _staticFrictionRotational;
                System.Func<AttachmentPairInteraction.StaticRotationalFrictionInteraction1D> fn = _staticFrictionRotationalFn;
                _staticFrictionRotationalFn = new System.Func<AttachmentPairInteraction.StaticRotationalFrictionInteraction1D>(Object._circularEvaluationSentinel<AttachmentPairInteraction.StaticRotationalFrictionInteraction1D>);
                try
                {
                    _staticFrictionRotational = fn();
                }
                catch (CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_staticFrictionRotationalModel, e.Value != null ? e : null);
                }
                finally
                {
                    _staticFrictionRotationalFn = fn;
                }
                return _staticFrictionRotational;
            }
            set
            {
                _staticFrictionRotationalFn = null;
                _staticFrictionRotational = value;
                base._triggerUpdateEvent(_ModelAttributes?.staticFrictionRotational);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _staticFrictionRotationalModel
        {
            get { return base._ModelValue?.LocateElement(Brick.Name.Unsafe("staticFrictionRotational")); }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _staticFrictionRotationalIsDefault
        {
            get { return _staticFrictionRotationalModel == null || _staticFrictionRotationalModel.IsDefault; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _staticFrictionRotationalIsUndefined
        {
            get { return _staticFrictionRotationalFn == new System.Func<AttachmentPairInteraction.StaticRotationalFrictionInteraction1D>(_undefinedFn_staticFrictionRotational); }
        }

        /// <summary>
        /// Same pattern as StaticFrictionRotational. WriteYml always reads it.
        /// </summary>
        public AttachmentPairInteraction.RotationalFrictionInteraction1D FrictionRotational
        {
            get
            {
                if (_frictionRotationalFn == null)
                    return _frictionRotational;
                System.Func<AttachmentPairInteraction.RotationalFrictionInteraction1D> fn = _frictionRotationalFn;
                _frictionRotationalFn = new System.Func<AttachmentPairInteraction.RotationalFrictionInteraction1D>(Object._circularEvaluationSentinel<AttachmentPairInteraction.RotationalFrictionInteraction1D>);
                try
                {
                    _frictionRotational = fn();
                }
                catch (CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_frictionRotationalModel, e.Value != null ? e : null);
                }
                finally
                {
                    _frictionRotationalFn = fn;
                }
                return _frictionRotational;
            }
            set
            {
                _frictionRotationalFn = null;
                _frictionRotational = value;
                base._triggerUpdateEvent(_ModelAttributes?.frictionRotational);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _frictionRotationalModel
        {
            get { return base._ModelValue?.LocateElement(Brick.Name.Unsafe("frictionRotational")); }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _frictionRotationalIsDefault
        {
            get { return _frictionRotationalModel == null || _frictionRotationalModel.IsDefault; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _frictionRotationalIsUndefined
        {
            get { return _frictionRotationalFn == new System.Func<AttachmentPairInteraction.RotationalFrictionInteraction1D>(_undefinedFn_frictionRotational); }
        }

        /// <summary>
        /// Same pattern. Callers treat null as "no range".
        /// </summary>
        public AttachmentPairConnector.AttachmentPairRange ValidAngleRange
        {
            get
            {
                if (_validAngleRangeFn == null)
                    return _validAngleRange;
                System.Func<AttachmentPairConnector.AttachmentPairRange> fn = _validAngleRangeFn;
                _validAngleRangeFn = new System.Func<AttachmentPairConnector.AttachmentPairRange>(Object._circularEvaluationSentinel<AttachmentPairConnector.AttachmentPairRange>);
                try
                {
                    _validAngleRange = fn();
                }
                catch (CircularEvaluationException e)
                {
                    throw new CircularEvaluationException(_validAngleRangeModel, e.Value != null ? e : null);
                }
                finally
                {
                    _validAngleRangeFn = fn;
                }
                return _validAngleRange;
            }
            set
            {
                _validAngleRangeFn = null;
                _validAngleRange = value;
                base._triggerUpdateEvent(_ModelAttributes?.validAngleRange);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _validAngleRangeModel
        {
            get { return base._ModelValue?.LocateElement(Brick.Name.Unsafe("validAngleRange")); }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _validAngleRangeIsDefault
        {
            get { return _validAngleRangeModel == null || _validAngleRangeModel.IsDefault; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _validAngleRangeIsUndefined
        {
            get { return _validAngleRangeFn == new System.Func<AttachmentPairConnector.AttachmentPairRange>(_undefinedFn_validAngleRange); }
        }

        /// <summary>
        /// Allocates without running constructors, attaches the type's default model value, and
        /// sets attribute defaults. Callers may assign attributes before _initialize.
        /// </summary>
        public static RotationalPairConnector _preConstructor()
        {
            RotationalPairConnector connector = new RotationalPairConnector(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            connector._preInitialize();
            return connector;
        }

        /// <summary>
        /// Full construction order: allocate and pre-initialise, initialise defaults, then run
        /// OnInit once.
        /// </summary>
        public static RotationalPairConnector _constructor()
        {
            RotationalPairConnector connector = _preConstructor();
            connector._initialize();
            connector._TriggerOnInit();
            return connector;
        }

        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        /// <summary>
        /// Base defaults come first, then this class's. The two friction interactions get undefined
        /// placeholders instead of instances, so _initialize can tell whether anything supplied
        /// them in between.
        /// </summary>
        public void _preInitialize()
        {
            base._preInitialize();
            _angle = 0.0;
            _angleFn = null;
            _angleConstrainDof = true;
            _angleConstrainDofFn = null;
            _rotationalFrictionCoefficient = 0.0;
            _rotationalFrictionCoefficientFn = null;
            _staticFrictionRotationalFn = new System.Func<AttachmentPairInteraction.StaticRotationalFrictionInteraction1D>(_undefinedFn_staticFrictionRotational);
            _frictionRotationalFn = new System.Func<AttachmentPairInteraction.RotationalFrictionInteraction1D>(_undefinedFn_frictionRotational);
            _validAngleRange = null;
            _validAngleRangeFn = null;
        }

        /// <summary>
        /// Each friction interaction still holding its placeholder is replaced by a default
        /// instance. Values assigned after _preInitialize are kept.
        /// </summary>
        public void _initialize()
        {
            if (_staticFrictionRotationalFn == new System.Func<AttachmentPairInteraction.StaticRotationalFrictionInteraction1D>(_undefinedFn_staticFrictionRotational))
            {
                _staticFrictionRotationalFn = null;
                _staticFrictionRotational = _default_staticFrictionRotational(this, null);
            }
            if (_frictionRotationalFn == new System.Func<AttachmentPairInteraction.RotationalFrictionInteraction1D>(_undefinedFn_frictionRotational))
            {
                _frictionRotationalFn = null;
                _frictionRotational = _default_frictionRotational(this, null);
            }
            base._initialize();
        }

        /// <summary>
        /// Placeholder evaluator marking angle as undefined. Reading Angle while it is installed
        /// throws with the attribute's path.
        /// </summary>
        public static double _undefinedFn_angle()
        {
            throw new System.Exception("Physics.Mechanics.RotationalPairConnector.angle is undefined");
        }

        public static bool _undefinedFn_angleConstrainDof()
        {
            throw new System.Exception("Physics.Mechanics.RotationalPairConnector.angleConstrainDof is undefined");
        }

        public static double _undefinedFn_rotationalFrictionCoefficient()
        {
            throw new System.Exception("Physics.Mechanics.RotationalPairConnector.rotationalFrictionCoefficient is undefined");
        }

        public static AttachmentPairInteraction.StaticRotationalFrictionInteraction1D _undefinedFn_staticFrictionRotational()
        {
            throw new System.Exception("Physics.Mechanics.RotationalPairConnector.staticFrictionRotational is undefined");
        }

        public static AttachmentPairInteraction.RotationalFrictionInteraction1D _undefinedFn_frictionRotational()
        {
            throw new System.Exception("Physics.Mechanics.RotationalPairConnector.frictionRotational is undefined");
        }

        public static AttachmentPairConnector.AttachmentPairRange _undefinedFn_validAngleRange()
        {
            throw new System.Exception("Physics.Mechanics.RotationalPairConnector.validAngleRange is undefined");
        }

        /// <summary>
        /// Creates an initialised interaction when none is given and forces its name to
        /// "staticFrictionRotational", dropping any name function.
        /// </summary>
        public static AttachmentPairInteraction.StaticRotationalFrictionInteraction1D _default_staticFrictionRotational(RotationalPairConnector _this, AttachmentPairInteraction.StaticRotationalFrictionInteraction1D _val)
        {
            if (_val == null)
            {
                _val = AttachmentPairInteraction.StaticRotationalFrictionInteraction1D._preConstructor();
                _val._initialize();
            }
            _val._nameFn = null;
            _val._name = "staticFrictionRotational";
            return _val;
        }

        /// <summary>
        /// The coefficient is bound to a lambda that reads _this.RotationalFrictionCoefficient at
        /// each evaluation, so later changes to the connector's coefficient reach the interaction.
        /// </summary>
        public static AttachmentPairInteraction.RotationalFrictionInteraction1D _default_frictionRotational(RotationalPairConnector _this, AttachmentPairInteraction.RotationalFrictionInteraction1D _val)
        {
            if (_val == null)
            {
                _val = AttachmentPairInteraction.RotationalFrictionInteraction1D._preConstructor();
                _val._initialize();
            }
            _val._coefficientFn = () => _this.RotationalFrictionCoefficient;
            _val._nameFn = null;
            _val._name = "frictionRotational";
            return _val;
        }

        /// <summary>
        /// Runs once per instance, guarded by _initialized. Children are triggered before this
        /// connector's own OnInit, and the backing fields are read directly so no evaluator runs
        /// here.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if (_initialized)
                return;
            _initialized = true;
            if (_attachment1 != null)
                _attachment1._TriggerOnInit();
            if (_attachment2 != null)
                _attachment2._TriggerOnInit();
            if (_mainInteraction != null)
                _mainInteraction._TriggerOnInit();
            if (_staticFrictionRotational != null)
                _staticFrictionRotational._TriggerOnInit();
            if (_frictionRotational != null)
                _frictionRotational._TriggerOnInit();
            if (_validAngleRange != null)
                _validAngleRange._TriggerOnInit();
            base._TriggerDynamicChildrenOnInit();
            OnInit();
        }

        /// <summary>
        /// Model path under which the type is registered and looked up.
        /// </summary>
        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.Mechanics.RotationalPairConnector"), null);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();

        private static bool _isRegistered = false;
        /// <summary>
        /// Registers the compiled type once, passing _initModel for deferred loading. It hides the
        /// base class's registerModel.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Mechanics.RotationalPairConnector", "RotationalPairConnector", typeof(RotationalPairConnector), ModelPath, _initModel); }

        /// <summary>
        /// Holds this type's attribute objects on top of those of the base connector.
        /// </summary>
        public class ModelAttributes : AttachmentPairConnector.ModelAttributes
        {
            public Attribute angle;
            public Attribute angleConstrainDof;
            public Attribute rotationalFrictionCoefficient;
            public Attribute staticFrictionRotational;
            public Attribute frictionRotational;
            public Attribute validAngleRange;

            public ModelAttributes()
            {
            }
        }

    }
}
