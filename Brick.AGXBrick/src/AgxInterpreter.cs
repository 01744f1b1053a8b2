/*
 * Translates a Brick physics model into AGX Dynamics objects and copies Brick parameter values
 * onto AGX objects that already exist. Creation runs body first: RigidBody sets the name, mass and
 * motion control, and CreateAgxGeometries then builds each collision geometry with its material,
 * sensor flag, collision groups and render data. CreateAgxConstraints builds joints from
 * attachment-pair interactions, configures their 1D controllers and fills constraintMap, which
 * Unit and ConnectCylaRiaUnits later read to attach drivetrain units and actuators. The only
 * shared state is the set of caller-owned maps passed in, and the create methods add entries to
 * them. Brick stiffness and damping become AGX compliance (1/stiffness) and damping
 * (damping/stiffness) throughout.
 */
using agx;
using agxCollide;
using agxDriveTrain;
using agxModel;
using cylaRia;
using agxSDK;
using agxTerrain;
using agxUtil;
using Brick.Format;
using BP = Brick.Physics;
using BPG = Brick.Physics.Geometry;
using BPM = Brick.Physics.Mechanics;
using BPMA = Brick.Physics.Mechanics.AttachmentPairInteraction;
using BPMG = Brick.Physics.MassProperties;
using BPGeo = Brick.Physics.Geometry;
using BS = Brick.Scene;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using BPDT = Brick.Physics.DriveTrain;


namespace Brick.AGXBrick
{
    using Engine = agxDriveTrain.Engine;
    using Geometry = agxCollide.Geometry;
    /// <summary>
    /// Static with no fields; every lookup table is a caller-owned map passed in, and the create
    /// methods add entries to those maps as they go.
    /// </summary>
    public static class AgxInterpreter
    {
        /// <summary>
        /// Builds an affine matrix from a Brick transform by setting translation and rotation
        /// separately, so the matrix carries no scale.
        /// </summary>
        public static AffineMatrix4x4 AffineMatrix(BS.Transform bTransform)
        {
            AffineMatrix4x4 am = new AffineMatrix4x4();
            am.setTranslate(bTransform.Position);
            am.setRotate(bTransform.Rotation);
            return am;
        }

        /// <summary>
        /// Builds a new Frame whose local translate and rotate come from the Brick transform;
        /// callers such as PrepareForConstraintGeneration fill frames the same way.
        /// </summary>
        public static Frame Frame(BS.Transform localTransform)
        {
            Frame frame = new Frame();
            frame.setLocalTranslate(localTransform.Position);
            frame.setLocalRotate(localTransform.Rotation);
            return frame;
        }


        /// <summary>
        /// Maps the three Brick motion-control values one to one onto AGX's; any other value throws
        /// a BrickException, so a new Brick enum member needs a case here.
        /// </summary>
        public static agx.RigidBody.MotionControl MotionControl(Brick.Physics.MotionControl bMotionControl)
        {
            switch (bMotionControl)
            {
                case Brick.Physics.MotionControl.Dynamics:
                    return agx.RigidBody.MotionControl.DYNAMICS;
                case Brick.Physics.MotionControl.Kinematics:
                    return agx.RigidBody.MotionControl.KINEMATICS;
                case Brick.Physics.MotionControl.Static:
                    return agx.RigidBody.MotionControl.STATIC;
                default:
                    throw new BrickException("Unknown motion control");
            }
        }


        /// <summary>
        /// Pushes the Brick body's pose onto an existing AGX body, plus its linear and angular
        /// velocity when it has Kinematics; without Kinematics the AGX velocities are left as they
        /// were.
        /// </summary>
        public static void PropagatePositionAndVelocityDataToAgx(BPM.RigidBody bRigidBody, agx.RigidBody agxRigidBody)
        {
            // Commits the Brick transform before Transform.Position and Rotation are read below,
            // so the AGX body receives the committed pose.
            bRigidBody.CommitTransform(true);

            // Propagate position and rotation
            agxRigidBody.setPosition(bRigidBody.Transform.Position);
            agxRigidBody.setRotation(bRigidBody.Transform.Rotation);

            if (bRigidBody.Kinematics != null)
            {
                // ResetInitialState is called on the Kinematics before its LinearVelocity and
                // AngularVelocity are read, so keep this order when editing.
                bRigidBody.Kinematics.ResetInitialState();

                // Propagate velocities
                agxRigidBody.setVelocity(bRigidBody.Kinematics.LinearVelocity);
                agxRigidBody.setAngularVelocity(bRigidBody.Kinematics.AngularVelocity);
            }
        }

        /// <summary>
        /// Copies mass, inertia, effective mass, mass coefficients and centre-of-mass frame from a
        /// MassProperties3D onto an AGX body, writing each value only when its IsDefault flag is
        /// false so AGX's own values survive otherwise. Bodies whose MassProperties is not a
        /// MassProperties3D are left unchanged.
        /// </summary>
        public static void PropagateMassAndInertiaToAgx(BPM.RigidBody bRigidBody, agx.RigidBody agxBody)
        {
            if (bRigidBody.MassProperties is BPMG.MassProperties3D bMassProperties3D)
            {
                bool massIsDefault = (bRigidBody.AutoGenerateMass && bMassProperties3D._massIsDefault);
                bool inertiaIsDefault = (bRigidBody.AutoGenerateMass && bMassProperties3D._inertiaIsDefault);

                if (bMassProperties3D is BPMG.OffDiagonalMassProperties3D bMassProperties3DOffDiag)
                {
                    // the effective mass
                    massIsDefault |= (bRigidBody.AutoGenerateMass && bMassProperties3DOffDiag._effectiveMassIsDefault);

                    // Are all off diagonal definitions set to default
                    bool inertiaOffDiagonalIsDefault = bMassProperties3DOffDiag._inertia12_21IsDefault &&
                                               bMassProperties3DOffDiag._inertia13_31IsDefault &&
                                               bMassProperties3DOffDiag._inertia23_32IsDefault;
                    inertiaIsDefault |= (bRigidBody.AutoGenerateMass && inertiaOffDiagonalIsDefault);
                }

                // When auto-generation is off, a mask of zero clears every auto-generate flag, so
                // AGX keeps the values set below instead of computing them from the geometries.
                if (!bRigidBody.AutoGenerateMass)
                {
                    agxBody.getMassProperties().setAutoGenerateMask(0);
                }

                if (!bMassProperties3D._massIsDefault)
                {
                    agxBody.getMassProperties().setMass(bMassProperties3D.Mass);
                }

                if (!bMassProperties3D._inertiaIsDefault)
                {
                    // Sets the diagonal inertia; for the off-diagonal subtype the full tensor
                    // written further down replaces it.
                    agxBody.getMassProperties().setInertiaTensor(bMassProperties3D.Inertia);
                }

                // This block runs for the off-diagonal subtype regardless of its default flags, so
                // that subtype always gets its full tensor written.
                if (bMassProperties3D is BPMG.OffDiagonalMassProperties3D bOffDiagMassProperties3D)
                {
                    if (!bOffDiagMassProperties3D._effectiveMassIsDefault)
                    {
                        agxBody.getMassProperties().setEffectiveMassTransformDiagonal(bOffDiagMassProperties3D.EffectiveMass);
                    }

                    if (!bOffDiagMassProperties3D._massCoefficientsIsDefault)
                    {
                        agxBody.getMassProperties().setMassCoefficients(bOffDiagMassProperties3D.MassCoefficients);
                    }

                    // Builds the symmetric tensor row by row with the diagonal from Inertia.X, Y
                    // and Z and each off-diagonal value mirrored; for example Inertia (2,3,4) with
                    // Inertia12_21 0.5 and the other two 0 gives rows (2,0.5,0), (0.5,3,0),
                    // (0,0,4).
                    SPDMatrix3x3 agxInertia = new SPDMatrix3x3(
                        bOffDiagMassProperties3D.Inertia.X, bOffDiagMassProperties3D.Inertia12_21, bOffDiagMassProperties3D.Inertia13_31,
                        bOffDiagMassProperties3D.Inertia12_21, bOffDiagMassProperties3D.Inertia.Y, bOffDiagMassProperties3D.Inertia23_32,
                        bOffDiagMassProperties3D.Inertia13_31, bOffDiagMassProperties3D.Inertia23_32, bOffDiagMassProperties3D.Inertia.Z);

                    // An invalid tensor stops the conversion with an exception naming the Brick
                    // body instead of being sent to AGX.
                    if (!agxInertia.isValid())
                    {
                        throw new Exception("The inertia matrix of " + bRigidBody.Name + " is invalid");
                    }

                    agxBody.getMassProperties().setInertiaTensor(agxInertia);
                }

                // The centre-of-mass frame is offset from the body frame only for the parts of
                // LocalTransform that are not default; position and rotation are checked
                // separately.
                if (!bMassProperties3D._localTransformIsDefault)
                {
                    if (!bMassProperties3D.LocalTransform._positionIsDefault)
                    {
                        agxBody.getCmFrame().setLocalTranslate(bMassProperties3D.LocalTransform.Position);
                    }

                    if (!bMassProperties3D.LocalTransform._rotationIsDefault)
                    {
                        agxBody.getCmFrame().setLocalRotate(bMassProperties3D.LocalTransform.Rotation);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the 1D motor of a hinge or prismatic, or of one of a cylindrical joint's two DOFs
        /// chosen by the motor's subtype: translational takes FIRST and rotational SECOND. Returns
        /// null for any other constraint, or for a cylindrical joint with another motor subtype.
        /// </summary>
        public static TargetSpeedController GetMotorConstraint(BPMA.MotorInteraction1D bMotor, Constraint agxConstraint)
        {
            // Each as-cast yields null when the constraint is not of that type; the if-chain below
            // tests hinge, then prismatic, then cylindrical, and uses only the first hit.
            Hinge agxHinge = agxConstraint.asHinge();
            Prismatic agxPrism = agxConstraint.asPrismatic();
            CylindricalJoint agxCylindrical = agxConstraint.asCylindricalJoint();

            if (agxHinge != null)
            {
                return agxHinge.getMotor1D();
            }
            else if (agxPrism != null)
            {
                return agxPrism.getMotor1D();
            }
            else if (agxCylindrical != null)
            {
                if (bMotor is BPMA.TranslationalMotorInteraction1D)
                {
                    return agxCylindrical.getMotor1D(agx.Constraint2DOF.DOF.FIRST);
                }
                else if (bMotor is BPMA.RotationalMotorInteraction1D)
                {
                    return agxCylindrical.getMotor1D(agx.Constraint2DOF.DOF.SECOND);
                }
            }

            return null;
        }

        /// <summary>
        /// Same dispatch as GetMotorConstraint, returning the lock controller; translational locks
        /// map to the cylindrical joint's FIRST DOF and rotational ones to SECOND.
        /// </summary>
        public static LockController GetLockConstraint(BPMA.LockInteraction1D bLock, Constraint agxConstraint)
        {
            Hinge agxHinge = agxConstraint.asHinge();
            Prismatic agxPrism = agxConstraint.asPrismatic();
            CylindricalJoint agxCylindrical = agxConstraint.asCylindricalJoint();

            if (agxHinge != null)
            {
                return agxHinge.getLock1D();
            }
            else if (agxPrism != null)
            {
                return agxPrism.getLock1D();
            }
            else if (agxCylindrical != null)
            {
                if (bLock is BPMA.TranslationalLockInteraction1D)
                {
                    return agxCylindrical.getLock1D(agx.Constraint2DOF.DOF.FIRST);
                }
                else if (bLock is BPMA.RotationalLockInteraction1D)
                {
                    return agxCylindrical.getLock1D(agx.Constraint2DOF.DOF.SECOND);
                }
            }
            return null;
        }

        /// <summary>
        /// Same dispatch, returning the friction controller; a hinge or prismatic has a single one,
        /// which both this and GetStaticFrictionConstraint return.
        /// </summary>
        public static FrictionController GetFrictionConstraint(BPMA.FrictionInteraction1D bFriction, Constraint agxConstraint)
        {
            Hinge agxHinge = agxConstraint.asHinge();
            Prismatic agxPrism = agxConstraint.asPrismatic();
            CylindricalJoint agxCylindrical = agxConstraint.asCylindricalJoint();

            if (agxHinge != null)
            {
                return agxHinge.getFrictionController();
            }
            else if (agxPrism != null)
            {
                return agxPrism.getFrictionController();
            }
            else if (agxCylindrical != null)
            {
                if (bFriction is BPMA.TranslationalFrictionInteraction1D)
                {
                    return agxCylindrical.getFrictionController(agx.Constraint2DOF.DOF.FIRST);
                }
                else if (bFriction is BPMA.RotationalFrictionInteraction1D)
                {
                    return agxCylindrical.getFrictionController(agx.Constraint2DOF.DOF.SECOND);
                }
            }
            return null;
        }

        /// <summary>
        /// Static and dynamic friction share the same AGX FrictionController, so this differs from
        /// GetFrictionConstraint only in which Brick subtypes select the cylindrical DOF.
        /// </summary>
        public static FrictionController GetStaticFrictionConstraint(BPMA.StaticFrictionInteraction1D bStaticFriction, Constraint agxConstraint)
        {
            Hinge agxHinge = agxConstraint.asHinge();
            Prismatic agxPrism = agxConstraint.asPrismatic();
            CylindricalJoint agxCylindrical = agxConstraint.asCylindricalJoint();

            if (agxHinge != null)
            {
                return agxHinge.getFrictionController();
            }
            else if (agxPrism != null)
            {
                return agxPrism.getFrictionController();
            }
            else if (agxCylindrical != null)
            {
                if (bStaticFriction is BPMA.StaticTranslationalFrictionInteraction1D)
                {
                    return agxCylindrical.getFrictionController(agx.Constraint2DOF.DOF.FIRST);
                }
                else if (bStaticFriction is BPMA.StaticRotationalFrictionInteraction1D)
                {
                    return agxCylindrical.getFrictionController(agx.Constraint2DOF.DOF.SECOND);
                }
            }
            return null;
        }

        /// <summary>
        /// Same dispatch, returning the range controller that holds the joint's min/max limits.
        /// </summary>
        public static RangeController GetRangeConstraint(BPMA.RangeMinMaxInteraction1D bRange, Constraint agxConstraint)
        {
            Hinge agxHinge = agxConstraint.asHinge();
            Prismatic agxPrism = agxConstraint.asPrismatic();
            CylindricalJoint agxCylindrical = agxConstraint.asCylindricalJoint();

            if (agxHinge != null)
            {
                return agxHinge.getRange1D();
            }
            else if (agxPrism != null)
            {
                return agxPrism.getRange1D();
            }
            else if (agxCylindrical != null)
            {
                if (bRange is BPMA.TranslationalRangeMinMaxInteraction1D)
                {
                    return agxCylindrical.getRange1D(agx.Constraint2DOF.DOF.FIRST);
                }
                else if (bRange is BPMA.RotationalRangeMinMaxInteraction1D)
                {
                    return agxCylindrical.getRange1D(agx.Constraint2DOF.DOF.SECOND);
                }
            }
            return null;
        }

        /// <summary>
        /// Applies one Brick stiffness and damping pair to a single controller; for example
        /// stiffness 1e6 and damping 2e4 give compliance 1e-6 and damping 0.02.
        /// </summary>
        public static void SetComplianceAndDamping(BPMA.Interaction1D interaction1D, BasicControllerConstraint bcc)
        {
            // Compliance is 1/stiffness and damping is damping/stiffness; a zero stiffness gives
            // infinite compliance here, since this overload does not check it, while the infinite
            // damping is not sent.
            bcc.setCompliance(1d / interaction1D.Stiffness);
            SetDamping(bcc, interaction1D.Damping / interaction1D.Stiffness);
        }

        /// <summary>
        /// Refreshes compliance and damping on an existing AGX constraint from a Brick interaction:
        /// a 1D interaction updates only its matching controller, and an attachment-pair
        /// interaction updates the joint rows through the 6D overload. Any other interaction type,
        /// or a 1D interaction with no matching controller, changes nothing.
        /// </summary>
        public static void PropagateComplianceAndDampingToAgx(BP.Interaction bInteraction, Constraint agxConstraint)
        {
            if (bInteraction is BPMA.Interaction1D interaction1D)
            {
                BasicControllerConstraint agxBasicController = null;

                // The type tests run in the order motor, lock, friction, static friction, range,
                // and the first match decides which controller getter is used.
                if (interaction1D is BPMA.MotorInteraction1D bMotor)
                {
                    var constraint = GetMotorConstraint(bMotor, agxConstraint);
                    if (constraint != null)
                    {
                        agxBasicController = constraint;
                    }
                }
                else if (interaction1D is BPMA.LockInteraction1D bLock)
                {
                    var constraint = GetLockConstraint(bLock, agxConstraint);
                    if (constraint != null)
                    {
                        agxBasicController = constraint;
                    }
                }
                else if (interaction1D is BPMA.FrictionInteraction1D bFriction)
                {
                    var constraint = GetFrictionConstraint(bFriction, agxConstraint);
                    if (constraint != null)
                    {
                        agxBasicController = constraint;
                    }
                }
                else if (interaction1D is BPMA.StaticFrictionInteraction1D bStaticFriction)
                {
                    var constraint = GetStaticFrictionConstraint(bStaticFriction, agxConstraint);
                    if (constraint != null)
                    {
                        agxBasicController = constraint;
                    }
                }
                else if (interaction1D is BPMA.RangeMinMaxInteraction1D bRange)
                {
                    var constraint = GetRangeConstraint(bRange, agxConstraint);
                    if (constraint != null)
                    {
                        agxBasicController = constraint;
                    }
                }

                // Stays null when the getter found no controller, for example a lock interaction
                // on a ball joint, so nothing is written.
                if (agxBasicController != null)
                {
                    SetComplianceAndDamping(interaction1D, agxBasicController);
                }
            }
            else if (bInteraction is BPMA bAttachmentPairInteraction)
            {
                // Resolves to the public SetComplianceAndDamping(BPMA, Constraint) overload, which
                // sets a default on every row and then per-axis values.
                SetComplianceAndDamping(bAttachmentPairInteraction, agxConstraint);
            }
        }


        /// <summary>
        /// Updates an existing AGX material from a Brick material, writing each bulk and surface
        /// value only when its default flag is false; CreateAgxMaterial is the variant that writes
        /// all of them.
        /// </summary>
        public static void PropagateMaterialParametersToAgx(BP.Material bMaterial, agx.Material agxMaterial)
        {
            if (!bMaterial._bulkIsDefault)
            {
                if (!bMaterial.Bulk._youngsModulusIsDefault)
                {
                    agxMaterial.getBulkMaterial().setYoungsModulus(bMaterial.Bulk.YoungsModulus);
                }

                // Brick damping is divided by the AGX material's current Young's modulus, read
                // after the step above may have changed it; for example damping 1e7 over modulus
                // 1e10 gives 1e-3. Moving this above the modulus update would divide by the old
                // value.
                if (!bMaterial.Bulk._dampingIsDefault)
                {
                    var youngsModulus = agxMaterial.getBulkMaterial().getYoungsModulus();
                    var damping = bMaterial.Bulk.Damping / youngsModulus;
                    agxMaterial.getBulkMaterial().setDamping(damping);
                }

                if (!bMaterial.Bulk._densityIsDefault)
                {
                    agxMaterial.getBulkMaterial().setDensity(bMaterial.Bulk.Density);
                }

                if (!bMaterial.Bulk._viscosityIsDefault)
                {
                    agxMaterial.getBulkMaterial().setViscosity(bMaterial.Bulk.Viscosity);
                }
            }

            if (!bMaterial._surfaceIsDefault)
            {
                if (!bMaterial.Surface._roughnessIsDefault)
                {
                    agxMaterial.getSurfaceMaterial().setRoughness(bMaterial.Surface.Roughness);
                }

                if (!bMaterial.Surface._viscosityIsDefault)
                {
                    agxMaterial.getSurfaceMaterial().setViscosity(bMaterial.Surface.Viscosity);
                }

                // setAdhesion takes force and overlap together, so a default half is read back
                // from AGX and stays unchanged while the other half is updated.
                var adhesiveForce = (bMaterial.Surface._adhesiveForceIsDefault) ? agxMaterial.getSurfaceMaterial().getAdhesion() : bMaterial.Surface.AdhesiveForce;
                var adhesiveOverlap = (bMaterial.Surface._adhesiveOverlapIsDefault) ? agxMaterial.getSurfaceMaterial().getAdhesiveOverlap() : bMaterial.Surface.AdhesiveOverlap;
                agxMaterial.getSurfaceMaterial().setAdhesion(adhesiveForce, adhesiveOverlap);
            }
        }

        /// <summary>
        /// Updates an existing AGX contact material field by field, only for the Brick values whose
        /// default flag is false.
        /// </summary>
        public static void PropagateContactMaterialParametersToAgx(BP.ContactMaterial bContactMaterial, agx.ContactMaterial agxContactMaterial)
        {
            if (!bContactMaterial._youngsModulusIsDefault)
            {
                agxContactMaterial.setYoungsModulus(bContactMaterial.YoungsModulus);
            }

            if (!bContactMaterial._restitutionIsDefault)
            {
                agxContactMaterial.setRestitution(bContactMaterial.Restitution);
            }

            if (!bContactMaterial._tangentialRestitutionIsDefault)
            {
                agxContactMaterial.setTangentialRestitution(bContactMaterial.TangentialRestitution);
            }

            if (!bContactMaterial._dampingIsDefault)
            {
                // Converts to AGX damping by dividing by the Brick Young's modulus; for example
                // 5e8 over 5e10 gives 0.01.
                agxContactMaterial.setDamping(bContactMaterial.Damping / bContactMaterial.YoungsModulus);
            }

            if (!bContactMaterial._surfaceViscosityIsDefault)
            {
                agxContactMaterial.setSurfaceViscosity(bContactMaterial.SurfaceViscosity);
            }

            // Adhesion is written when either half was given; the other half is read back from AGX
            // so it keeps its value.
            if (!bContactMaterial._adhesiveForceIsDefault || !bContactMaterial._adhesiveOverlapIsDefault)
            {
                var adhesiveForce = (bContactMaterial._adhesiveForceIsDefault) ? agxContactMaterial.getAdhesion() : bContactMaterial.AdhesiveForce;
                var adhesiveOverlap = (bContactMaterial._adhesiveOverlapIsDefault) ? agxContactMaterial.getAdhesiveOverlap() : bContactMaterial.AdhesiveOverlap;
                agxContactMaterial.setAdhesion(adhesiveForce, adhesiveOverlap);
            }

            // Secondary is written before primary so that the primary block below copies its value
            // into the secondary direction only when no secondary value was given.
            if (!bContactMaterial._secondaryFrictionCoefficientIsDefault)
            {
                agxContactMaterial.setFrictionCoefficient(bContactMaterial.SecondaryFrictionCoefficient, ContactMaterial.FrictionDirection.SECONDARY_DIRECTION);
            }

            if (!bContactMaterial._primaryFrictionCoefficientIsDefault)
            {
                agxContactMaterial.setFrictionCoefficient(bContactMaterial.PrimaryFrictionCoefficient, ContactMaterial.FrictionDirection.PRIMARY_DIRECTION);
                // With no explicit secondary value the primary coefficient applies to both
                // directions; primary 0.4 alone gives 0.4 in each.
                if (bContactMaterial._secondaryFrictionCoefficientIsDefault)
                {
                    agxContactMaterial.setFrictionCoefficient(bContactMaterial.PrimaryFrictionCoefficient, ContactMaterial.FrictionDirection.SECONDARY_DIRECTION);
                }
            }
        }

        /// <summary>
        /// Sends the full mass properties when the body has a MassProperties3D; otherwise only the
        /// scalar Brick Mass is set and inertia is not touched here.
        /// </summary>
        internal static void PopulateAgxMassProperties(BPM.RigidBody bRigidBody, agx.RigidBody rb)
        {
            double mass = bRigidBody.Mass;

            if (bRigidBody.MassProperties is Brick.Physics.MassProperties.MassProperties3D)
            {
                PropagateMassAndInertiaToAgx(bRigidBody, rb);
            }
            else
            {
                rb.getMassProperties().setMass(mass);
            }
        }

        /// <summary>
        /// Creates an AGX body with name, mass properties and motion control but no geometries,
        /// which CreateAgxGeometries adds afterwards. An unknown motion control throws from
        /// MotionControl after the body has been constructed.
        /// </summary>
        public static agx.RigidBody RigidBody(BPM.RigidBody bRigidBody)
        {
            var agxRigidBody = new agx.RigidBody();
            agxRigidBody.setName(bRigidBody.Name);
            // Mass properties are set while the body has no geometry yet.
            PopulateAgxMassProperties(bRigidBody, agxRigidBody);
            agxRigidBody.setMotionControl(MotionControl(bRigidBody.MotionControl));
            return agxRigidBody;
        }

        /// <summary>
        /// Builds a drivetrain unit for one Brick 1D body, or returns null for an unknown type and
        /// for a rotational actuator whose interaction has no hinge in constraintMap. The actuator
        /// case reads constraintMap, so CreateAgxConstraints has to have filled it first.
        /// </summary>
        public static Unit Unit(BPDT.Body1D bBody1D, Dictionary<BP.Interaction, Constraint> constraintMap)
        {
            Unit drivetrainUnit = null;

            if (bBody1D is BPDT.Engine bEngine)
            {
                var agxEngine = new Engine();
                // The power generator is built on the engine's rotational dimension with the Brick
                // idle torque and installed before throttle, idle RPM and inertia are set.
                var powerGenerator = new agxDriveTrain.EnginePowerGenerator(agxEngine.getRotationalDimension(), bEngine.IdleTorque);
                agxEngine.setPowerGenerator(powerGenerator);
                agxEngine.setThrottle(bEngine.Throttle);
                agxEngine.setIdleRPM(bEngine.IdleRPM);
                agxEngine.setInertia(bEngine.Inertia);

                // Fills the engine's lookup table with the Brick RPM-torque curve, one insertValue
                // per point in list order; points (1000, 300) and (2000, 450) add two entries.
                PowerTimeIntegralLookupTable lookupTable = agxEngine.getPowerGenerator().getPowerTimeIntegralLookupTable();

                foreach (var rpmTorque in bEngine.RPMTorqueList)
                {
                    lookupTable.insertValue(rpmTorque.Rpm, rpmTorque.Torque);
                }
                drivetrainUnit = agxEngine;
            }
            else if (bBody1D is BPDT.TorqueDrivenEngine bTorqueDrivenEngine)
            {
                var agxEngine = new Engine();
                // A torque-driven engine gets a TorqueGenerator and only its inertia; throttle,
                // idle RPM and a torque curve are not set.
                var powerGenerator = new TorqueGenerator(agxEngine.getRotationalDimension());
                agxEngine.setPowerGenerator(powerGenerator);
                agxEngine.setInertia(bTorqueDrivenEngine.Inertia);

                drivetrainUnit = agxEngine;
            }
            else if (bBody1D is BPDT.FixedVelocityEngine bFixedVelocityEngine)
            {
                var agxFixedVelocityEngine = new FixedVelocityEngine();
                agxFixedVelocityEngine.setTargetRpm(bFixedVelocityEngine.TargetRPM);
                agxFixedVelocityEngine.setInertia(bFixedVelocityEngine.Inertia);
                // The torque range is symmetric around zero, so MaxTorque 500 gives [-500, 500]
                // and the engine may apply up to 500 in either direction to hold its target RPM.
                agxFixedVelocityEngine.setTorqueRange(new RangeReal(-bFixedVelocityEngine.MaxTorque, bFixedVelocityEngine.MaxTorque));
                drivetrainUnit = agxFixedVelocityEngine;
            }
            else if (bBody1D is BPDT.RotatingShaft bRotatingShaft)
            {
                var agxShaft = new agxDriveTrain.Shaft();
                agxShaft.setInertia(bRotatingShaft.Inertia);
                drivetrainUnit = agxShaft;
            }
            else if (bBody1D is BPDT.RotationalActuator bRotationalActuator)
            {
                var bInteraction = bRotationalActuator.Interaction;
                // A missing interaction key, or a constraint that is not a hinge, leaves
                // drivetrainUnit null.
                if (constraintMap.ContainsKey(bInteraction))
                {
                    var agxConstraint = constraintMap[bInteraction];
                    var agxHinge = agxConstraint.asHinge();
                    if (agxHinge != null)
                    {
                        // The actuator wraps the hinge created earlier for this interaction, so
                        // the unit drives that joint.
                        drivetrainUnit = new cylaRia.RotationalActuator(agxHinge);
                    }
                }
            }

            return drivetrainUnit;
        }

        //
        //  Creation
        //
        public static Material CreateAgxMaterial(Brick.Physics.Material bMaterial)
        {
            // Builds a new AGX material from every Brick value, default or not, named after the
            // Brick material.
            var newAgxMaterial = new Material(bMaterial.Name);

            // Bulk
            // Bulk - Damping
            {
                // Brick damping is given in Ns/m
                // AGX damping is given in Ns/Youngsmodulus = ~s
                var agxDamping = bMaterial.Bulk.Damping / bMaterial.Bulk.YoungsModulus;
                // The damping is computed from the Brick Young's modulus, not the AGX one, so
                // setting the modulus afterwards does not change it; damping 2e7 over modulus 4e9
                // gives 0.005.
                newAgxMaterial.getBulkMaterial().setDamping(agxDamping);
            }

            // Bulk - Young's modulus
            newAgxMaterial.getBulkMaterial().setYoungsModulus(bMaterial.Bulk.YoungsModulus);

            // Bulk - Density
            newAgxMaterial.getBulkMaterial().setDensity(bMaterial.Bulk.Density);

            // Bulk - Viscosity
            newAgxMaterial.getBulkMaterial().setViscosity(bMaterial.Bulk.Viscosity);

            // Surface - Roughness
            newAgxMaterial.getSurfaceMaterial().setRoughness(bMaterial.Surface.Roughness);

            // Surface - Viscosity
            newAgxMaterial.getSurfaceMaterial().setViscosity(bMaterial.Surface.Viscosity);

            // Surface - Adhesion
            newAgxMaterial.getSurfaceMaterial().setAdhesion(bMaterial.Surface.AdhesiveForce, bMaterial.Surface.AdhesiveOverlap);

            return newAgxMaterial;
        }

        /// <summary>
        /// Looks up an AGX material by Brick material name, creating and caching it on a miss, so
        /// later calls with the same name return the cached one.
        /// </summary>
        public static Material GetOrCreateAgxMaterial(Dictionary<BP.Material, Material> brickAgxMaterialMap, List<BP.Material> brickMaterials, string materialName)
        {
            // Matches by Name rather than by object, so two Brick materials sharing a name share
            // one AGX material; the first match in map enumeration order wins.
            foreach (var (bMaterial, aMaterial) in brickAgxMaterialMap)
            {
                if (bMaterial.Name == materialName)
                {
                    return aMaterial;
                }
            }

            // Did not find, create?
            BP.Material bMaterial2 = null;
            // The loop has no break, so when several list entries share the name the last one is
            // used.
            foreach (var bMaterial in brickMaterials)
            {
                if (bMaterial.Name == materialName)
                {
                    bMaterial2 = bMaterial;
                }
            }


            if (bMaterial2 == null)
            {
                // Reached when the name is in neither the map nor the component's material list.
                throw new Exception("A geometry has a material with a name that is not held by the component");
            }


            var agxMaterial = CreateAgxMaterial(bMaterial2);
            // Caching here is what lets the first loop find this material on the next call.
            brickAgxMaterialMap.Add(bMaterial2, agxMaterial);

            return agxMaterial;
        }


        /// <summary>
        /// Triangulates the convex through GetAsTrimesh and builds an AGX Trimesh from it; the
        /// caller's vertex and index vectors are appended to, so anything already in them becomes
        /// part of the mesh.
        /// </summary>
        public static Trimesh GenerateAgxTrimeshFromConvex(BPGeo.Convex bConvex, Vec3Vector agxVertices, UInt32Vector agxIndices)
        {
            BPGeo.Trimesh trimesh = bConvex.GetAsTrimesh();

            foreach (Brick.Math.Vec3 bVertex in trimesh.Vertices)
            {
                agxVertices.Add(bVertex);
            }

            foreach (int index in trimesh.Indices)
            {
                // Indices are cast from int to uint, keeping their values for non-negative input.
                agxIndices.Add((uint)index);
            }

            // The AGX shape
            return new agxCollide.Trimesh(agxVertices, agxIndices, "Convex");
        }

        /// <summary>
        /// Same copy as GenerateAgxTrimeshFromConvex, but the result is an AGX Convex shape, which
        /// CreateAgxGeometry uses when AsTrimesh is false.
        /// </summary>
        public static Convex GenerateAgxConvexFromConvex(BPGeo.Convex bConvex, Vec3Vector agxVertices, UInt32Vector agxIndices)
        {
            BPGeo.Trimesh trimesh = bConvex.GetAsTrimesh();

            foreach (Brick.Math.Vec3 bVertex in trimesh.Vertices)
            {
                agxVertices.Add(bVertex);
            }

            foreach (int index in trimesh.Indices)
            {
                agxIndices.Add((uint)index);
            }

            // The AGX shape
            return new agxCollide.Convex(agxVertices, agxIndices, "Convex");
        }

        /// <summary>
        /// Used to set various data have Brick Geometry and AGX RenderData directly, but where the Render Material specification is
        /// not known when the agx shape is created.
        /// </summary>
        private static RenderMaterial CreateRenderMaterial(BP.Geometry bGeometry)
        {
            // Copies the four Brick colours with alpha 1 and turns opacity into transparency, so
            // opacity 0.25 gives transparency 0.75; FinalizeShapeRenderData later replaces each
            // alpha with the opacity.
            var garriTixMaterial = new RenderMaterial();
            {
                var diffuseColor = bGeometry.RenderMaterial.DiffuseColor;
                var specularColor = bGeometry.RenderMaterial.SpecularColor;
                var emissiveColor = bGeometry.RenderMaterial.EmissiveColor;
                var ambientColor = bGeometry.RenderMaterial.AmbientColor;

                garriTixMaterial.setDiffuseColor(new Vec4f((float)diffuseColor.X, (float)diffuseColor.Y, (float)diffuseColor.Z, 1));
                garriTixMaterial.setSpecularColor(new Vec4f((float)specularColor.X, (float)specularColor.Y, (float)specularColor.Z, 1));
                garriTixMaterial.setAmbientColor(new Vec4f((float)ambientColor.X, (float)ambientColor.Y, (float)ambientColor.Z, 1));
                garriTixMaterial.setEmissiveColor(new Vec4f((float)emissiveColor.X, (float)emissiveColor.Y, (float)emissiveColor.Z, 1));
                garriTixMaterial.setTransparency(1f - (float)bGeometry.RenderMaterial.Opacity);
                garriTixMaterial.setName(bGeometry.RenderMaterial.Name);
            }
            return garriTixMaterial;
        }

        /// <summary>
        /// Uses half extents, so lengths (2, 1, 0.5) render with half extents (1, 0.5, 0.25), the
        /// same size as the collision box CreateAgxGeometry builds.
        /// </summary>
        private static RenderData CreateBoxRenderData(BPGeo.Box box)
        {
            var garriTixMaterial = CreateRenderMaterial(box);
            var renderData = agxUtil.PrimitiveMeshGenerator.createBoxRenderData(box.Lengths * 0.5);
            renderData.setRenderMaterial(garriTixMaterial);
            // get() returns the RenderData object held by the reference the generator returned.
            return renderData.get();
        }

        /// <summary>
        /// Radius and length come from the Brick cylinder, the same values CreateAgxGeometry gives
        /// the collision cylinder.
        /// </summary>
        private static RenderData CreateCylinderRenderData(BPGeo.Cylinder cylinder)
        {
            var garriTixMaterial = CreateRenderMaterial(cylinder);
            var renderData = agxUtil.PrimitiveMeshGenerator.createCylinderRenderData(cylinder.Radius, cylinder.Length);
            renderData.setRenderMaterial(garriTixMaterial);
            return renderData.get();
        }


        private static RenderData CreateSphereRenderData(BPGeo.Sphere sphere)
        {
            var garriTixMaterial = CreateRenderMaterial(sphere);
            var renderData = agxUtil.PrimitiveMeshGenerator.createSphereRenderData(sphere.Radius);
            renderData.setRenderMaterial(garriTixMaterial);
            return renderData.get();
        }

        /// <summary>
        /// Assuming triangular meshes, this function calculates vertex normals.
        /// </summary>
        private static Vec3Vector CalculateVertexNormals(Vec3Vector agxVertices, UInt32Vector agxIndices)
        {
            // Starts with one zero vector per vertex, so the indices read from agxIndices can
            // address normalVertices directly.
            var normalVertices = new Vec3Vector();

            foreach (var i in Enumerable.Range(0, agxVertices.Count))
            {
                normalVertices.Add(new Vec3());
            }

            // Walks complete triangles only; integer division drops trailing indices, so 7 indices
            // give 2 triangles.
            foreach (var triangleIndex in Enumerable.Range(0, agxIndices.Count / 3))
            {
                var index1 = agxIndices[triangleIndex * 3];
                var index2 = agxIndices[triangleIndex * 3 + 1];
                var index3 = agxIndices[triangleIndex * 3 + 2];

                var v1 = agxVertices[(int)index1];
                var v2 = agxVertices[(int)index2];
                var v3 = agxVertices[(int)index3];

                // The ^ operator is AGX's cross product, and its length is twice the triangle's
                // area, so larger triangles weigh more in the sum. For (0,0,0), (1,0,0), (0,1,0)
                // it gives (1,-1,0) ^ (0,1,0) = (0,0,1).
                Vec3 normal = (v2 - v3) ^ (v3 - v1);

                // Each triangle adds its normal to all three of its vertices, so a shared vertex
                // ends with the area-weighted sum over its triangles.
                normalVertices[(int)index1] = normalVertices[(int)index1] + normal;
                normalVertices[(int)index2] = normalVertices[(int)index2] + normal;
                normalVertices[(int)index3] = normalVertices[(int)index3] + normal;
            }

            foreach (var vertexIndex in Enumerable.Range(0, normalVertices.Count))
            {
                // normal() scales each sum to unit length, turning it into a direction.
                normalVertices[vertexIndex] = normalVertices[vertexIndex].normal();
            }

            return normalVertices;
        }

        /// <summary>
        /// Builds render data from AGX's tessellation of the collision shape itself, so the drawn
        /// mesh follows the shape that collides.
        /// </summary>
        private static RenderData CreateMeshRenderData(BP.Geometry bGeom, Shape shape)
        {
            var mesh = agxUtil.PrimitiveMeshGenerator.createMesh(shape);
            var renderData = new RenderData();

            // Normals are computed from the generated triangles because this RenderData is
            // assembled by hand rather than by a primitive generator.
            var agxNormalVertices = CalculateVertexNormals(mesh.getMeshData().getVertices(), mesh.getMeshData().getIndices());

            renderData.setVertexArray(mesh.getMeshData().getVertices());
            renderData.setIndexArray(mesh.getMeshData().getIndices(), RenderData.Mode.TRIANGLES);
            renderData.setNormalArray(agxNormalVertices);

            // Create and set the render materials
            var garriTixMaterial = CreateRenderMaterial(bGeom);

            renderData.setRenderMaterial(garriTixMaterial);
            return renderData;
        }

        /// <summary>
        /// Applies the Brick trimesh Scale while copying vertices, so render vertices match the
        /// scaled collision mesh built in CreateAgxGeometry.
        /// </summary>
        internal static RenderData CreateTrimeshRenderData(BPGeo.Trimesh trimesh)
        {
            var renderData = new RenderData();

            Vec3Vector vertices = new Vec3Vector();
            UInt32Vector indices = new UInt32Vector();

            PopulateAgxTrimeshData(trimesh.Vertices, trimesh.Indices, vertices, indices, trimesh.Scale);

            var agxNormalVertices = CalculateVertexNormals(vertices, indices);

            renderData.setVertexArray(vertices);
            renderData.setIndexArray(indices, RenderData.Mode.TRIANGLES);
            renderData.setNormalArray(agxNormalVertices);

            // Create and set the render materials
            var garriTixMaterial = CreateRenderMaterial(trimesh);
            renderData.setRenderMaterial(garriTixMaterial);
            return renderData;
        }

        /// <summary>
        /// Same as CreateTrimeshRenderData, for a rotated 2D polygon mesh's vertices and indices
        /// with its Scale.
        /// </summary>
        private static RenderData CreateRotated2DPolygonMeshRenderData(BPGeo.Rotated2DPolygonMesh r2DPM)
        {
            var renderData = new RenderData();

            Vec3Vector vertices = new Vec3Vector();
            UInt32Vector indices = new UInt32Vector();

            PopulateAgxTrimeshData(r2DPM.Vertices, r2DPM.Indices, vertices, indices, r2DPM.Scale);

            var agxNormalVertices = CalculateVertexNormals(vertices, indices);

            renderData.setVertexArray(vertices);
            renderData.setIndexArray(indices, RenderData.Mode.TRIANGLES);
            renderData.setNormalArray(agxNormalVertices);

            // Create and set the render materials
            var garriTixMaterial = CreateRenderMaterial(r2DPM);
            renderData.setRenderMaterial(garriTixMaterial);
            return renderData;
        }

        /// <summary>
        /// The vertex x and y span sets planar texture coordinates: xRange holds min/max of x and
        /// yRange holds min/max of y.
        /// </summary>
        private static void CalculateTextureCoordinates(agxCollide.RenderData garriTixData)
        {
            // xRange and yRange start at the opposite extremes so the first vertex sets both
            // bounds of each axis.
            var xRange = new Brick.Math.Vec2();
            xRange.X = double.MaxValue;
            xRange.Y = double.MinValue;
            var yRange = new Brick.Math.Vec2();
            yRange.X = double.MaxValue;
            yRange.Y = double.MinValue;

            foreach (Vec3 v in garriTixData.getVertexArray())
            {
                // Only two texture coordinates
                xRange.X = System.Math.Min(xRange.X, v.x);
                xRange.Y = System.Math.Max(xRange.Y, v.x);
                yRange.X = System.Math.Min(yRange.X, v.y);
                yRange.Y = System.Math.Max(yRange.Y, v.y);

            }

            // denom holds the width and height of the x/y span, each computed as max minus min.
            Vec2 denom = new Vec2();
            denom.x = xRange.Y - xRange.X;
            denom.y = yRange.Y - yRange.X;

            // Avoid division by zero
            Vec2 scale = new Vec2();
            // A zero span, for example a mesh flat in y, gets scale 0, so every coordinate on that
            // axis becomes 0 instead of dividing by zero.
            for (int i = 0; i <  2; i++)
            {
                if (denom[i] == 0)
                {
                    scale[i] = 0;
                }
                else
                {
                    scale[i] = 1 / denom[i];
                }
            }



            // off is the min corner, so (v - off) * scale maps the span onto [0,1]; with x in [-1,
            // 3] the scale is 0.25 and x = 1 maps to 0.5.
            Vec2 off = new Vec2();
            off.x = xRange.X;
            off.y = yRange.X;

            Vec2Vector v2v = new Vec2Vector();
            foreach (Vec3 v in garriTixData.getVertexArray())
            {
                // setTexCoordArray requires the number of texture coordinates to be the
                // same as the number of vertices.
                Vec2 texCoords = new Vec2();
                // The clamp keeps each result within [0,1] even when floating-point rounding lands
                // just outside.
                texCoords.x = System.Math.Min(System.Math.Max((v.x - off.x) * scale.x, 0), 1);
                texCoords.y = System.Math.Min(System.Math.Max((v.y - off.y) * scale.y, 0), 1);
                v2v.Add(texCoords);
            }
            garriTixData.setTexCoordArray(v2v);
        }

        private static void FinalizeShapeRenderData(Shape agxShape, RenderData garriTixData, BPG.RenderData bData)
        {
            // We need to do some additional adjustments
            if ((bData.Texture != null) && (bData.Texture != ""))
            {
                garriTixData.getRenderMaterial().setTexturePath(bData.AbsoluteTextureFilepath);
            }

            //
            // Ensure we set a SOME rendering material.
            //
            if (garriTixData.getRenderMaterial() == null)
            {
                // A material is created when none exists, so the colour calls below have an object
                // to write to.
                garriTixData.setRenderMaterial(new RenderMaterial());
            }

            //
            //    NOTE: Color shift when rendering transparent objects with OSG in some rare cases.
            //
            //          By explicitly setting the alpha channel with the same value as the transparency the
            //          observed rendering glitches went away.
            //          This (regretfully) means that we need to explicitly set the alpha value for all the
            //          colors when transparency is requested.
            //
            garriTixData.getRenderMaterial().setEmissiveColor(new Vec4f((float)bData.EmissiveColor.X, (float)bData.EmissiveColor.Y, (float)bData.EmissiveColor.Z, (float)bData.Opacity));
            garriTixData.getRenderMaterial().setAmbientColor(new Vec4f((float)bData.AmbientColor.X, (float)bData.AmbientColor.Y, (float)bData.AmbientColor.Z, (float)bData.Opacity));
            garriTixData.getRenderMaterial().setDiffuseColor(new Vec4f((float)bData.DiffuseColor.X, (float)bData.DiffuseColor.Y, (float)bData.DiffuseColor.Z, (float)bData.Opacity));
            garriTixData.getRenderMaterial().setSpecularColor(new Vec4f((float)bData.SpecularColor.X, (float)bData.SpecularColor.Y, (float)bData.SpecularColor.Z, (float)bData.Opacity));
            
            // If we do not have any texture coordinates, we calculate them.
            if (garriTixData.getTexCoordArray().Count == 0)
            {
                // Only render data with no texture coordinates gets the planar x/y projection;
                // coordinates already present are kept.
                CalculateTextureCoordinates(garriTixData);
            }
        }

        /// <summary>
        /// Creates rendering data for a single geometry.
        /// </summary>
        /// <param name="bGeom">The Brick geometry holding the rendering data.</param>
        /// <param name="agxGeometry">The agx geometry whose shapes get the rendering data.</param>
        public static void CreateGarriTixData(BP.Geometry bGeom, agxCollide.Geometry agxGeometry)
        {
            // Do we have any shapes?
            if (agxGeometry.getShapes().Count == 0)
            {
                // A geometry without shapes gets no render data at all.
                return;
            }

            // Only the first shape is checked and, for single-shape geometries, given render data;
            // multi-shape meshes are handled per shape below.
            var agxShape = agxGeometry.getShapes()[0].get();

            // Existing render data is never overwritten, so a second call leaves the first result
            // in place.
            if (agxShape.getRenderData() == null)
            {
                RenderData garriTixData = null;

                // The type checks use exact GetType, so subclasses not listed here fall through to
                // the hidden fallback at the end.
                if ((bGeom.GetType() == typeof(BPG.Trimesh)) ||
                    (bGeom.GetType() == typeof(DecomposedTrimesh)))
                {
                    // A single trimesh shape means no convex decomposition happened; more shapes,
                    // or a first shape that is not a trimesh, means a decomposed mesh whose convex
                    // pieces each get their own render data.
                    if ((agxShape.asTrimesh() != null) && (agxGeometry.getShapes().Count == 1))
                    {
                        // bGeom as BPG.Trimesh relies on DecomposedTrimesh being a Trimesh, as the
                        // cast in CreateAgxGeometry also does.
                        garriTixData =
                          CreateTrimeshRenderData(bGeom as BPG.Trimesh);
                    }
                    else
                    {
                        foreach (var shape in agxGeometry.getShapes())
                        {
                            if (shape.get().asConvex() != null)
                            {
                                ExtendShapeWithRenderData(bGeom, shape.get());
                            }
                        }
                        // Returns early so the first shape does not also receive the empty hidden
                        // render data of the fallback branch.
                        return;
                    }
                }
                else if ((bGeom.GetType() == typeof(BPG.Rotated2DPolygonMesh)) ||
                    (bGeom.GetType() == typeof(DecomposedRotated2DPolygonMesh)))
                {
                    if ((agxShape.asTrimesh() != null) && (agxGeometry.getShapes().Count == 1))
                    {
                        garriTixData = CreateRotated2DPolygonMeshRenderData(bGeom as
                          BPG.Rotated2DPolygonMesh);
                    }
                    else
                    {
                        foreach (var shape in agxGeometry.getShapes())
                        {
                            if (shape.get().asConvex() != null)
                            {
                                ExtendShapeWithRenderData(bGeom, shape.get());
                            }
                        }
                        return;
                    }
                }
                else if ((bGeom.GetType() == typeof(BPG.Box)) ||
                    (bGeom.GetType() == typeof(SurfaceVelocityConveyorBox)))
                {
                    // The conveyor box renders as a plain box of its Lengths.
                    garriTixData =
                      CreateBoxRenderData(bGeom as BPG.Box);
                }
                else if (bGeom.GetType() == typeof(BPG.Cylinder))
                {
                    garriTixData =
                      CreateCylinderRenderData(bGeom as BPG.Cylinder);
                }
                else if (bGeom.GetType() == typeof(BPG.Sphere))
                {
                    garriTixData =
                      CreateSphereRenderData(bGeom as BPG.Sphere);
                }
                else if ((bGeom.GetType() == typeof(BPG.Capsule)) ||
                    (bGeom.GetType() == typeof(BPG.Cone)) ||
                    (bGeom.GetType() == typeof(BPG.HollowCone)) ||
                    (bGeom.GetType() == typeof(BPG.HollowCylinder)))
                {
                    // These shapes have no primitive render builder here, so AGX's tessellation of
                    // the collision shape is used.
                    garriTixData =
                      CreateMeshRenderData(bGeom, agxShape);
                }

                if (garriTixData != null)
                {
                    if (bGeom.RenderMaterial != null)
                    {
                        FinalizeShapeRenderData(agxShape, garriTixData,
                          bGeom.RenderMaterial);
                    }

                    // Rendering is on only when the Brick geometry has a RenderMaterial;
                    // CreateAgxGeometry calls this method only in that case.
                    garriTixData.setShouldRender(bGeom.RenderMaterial != null);
                    agxShape.setRenderData(garriTixData);
                }
                else
                {
                    // Geometries with no render path above, such as planes, lines and convexes,
                    // still get a RenderData, with rendering off.
                    garriTixData = new RenderData();
                    garriTixData.setShouldRender(false);
                    agxShape.setRenderData(garriTixData);
                }
            }
        }

        /// <summary>
        /// Builds render data from the AGX box's own half extents rather than Brick values, for
        /// shapes reached through ExtendShapeWithRenderData.
        /// </summary>
        private static RenderData ExtendBoxRenderData(BP.Geometry bGeom, Box agxBox)
        {
            var garriTixMaterial = CreateRenderMaterial(bGeom);
            var renderData = PrimitiveMeshGenerator.createBoxRenderData(agxBox.getHalfExtents());
            renderData.setRenderMaterial(garriTixMaterial);
            return renderData.get();
        }

        /// <summary>
        /// Uses the AGX cylinder's radius and height.
        /// </summary>
        private static RenderData ExtendCylinderRenderData(BP.Geometry bGeom, Cylinder agxCylinder)
        {
            var garriTixMaterial = CreateRenderMaterial(bGeom);
            var renderData = PrimitiveMeshGenerator.createCylinderRenderData(agxCylinder.getRadius(), agxCylinder.getHeight());
            renderData.setRenderMaterial(garriTixMaterial);
            return renderData.get();
        }

        private static RenderData ExtendSphereRenderData(BP.Geometry bGeom, Sphere agxSphere)
        {
            var garriTixMaterial = CreateRenderMaterial(bGeom);
            var renderData = PrimitiveMeshGenerator.createSphereRenderData(agxSphere.getRadius());
            renderData.setRenderMaterial(garriTixMaterial);
            return renderData.get();
        }

        /// <summary>
        /// Renders the AGX trimesh's mesh data directly, with normals computed from its triangles;
        /// no Brick scale is applied because the collision mesh already holds scaled vertices.
        /// </summary>
        private static RenderData ExtendTrimeshRenderData(BP.Geometry bGeom, Trimesh trimesh)
        {
            var garriTixData = new RenderData();

            var agxNormalVertices = CalculateVertexNormals(trimesh.getMeshData().getVertices(), trimesh.getMeshData().getIndices());

            garriTixData.setVertexArray(trimesh.getMeshData().getVertices());
            garriTixData.setIndexArray(trimesh.getMeshData().getIndices(), RenderData.Mode.TRIANGLES);
            garriTixData.setNormalArray(agxNormalVertices);

            // Create and set the render materials
            var garriTixMaterial = CreateRenderMaterial(bGeom);
            garriTixData.setRenderMaterial(garriTixMaterial);

            return garriTixData;
        }

        /// <summary>
        /// Gives one AGX shape render data by dispatching on the shape's own type rather than the
        /// Brick geometry's type. CreateGarriTixData uses it for the convex pieces of decomposed
        /// meshes, and ExtendGarriTixData uses it for each shape of a geometry.
        /// </summary>
        public static void ExtendShapeWithRenderData(BP.Geometry bGeom, Shape agxShape)
        {
            //Only add the render data if there is none.
            if (agxShape.getRenderData() == null)
            {
                RenderData garriTixData = null;
                // Capsule, cone and hollow shapes go through AGX's tessellation, while box,
                // cylinder, sphere and trimesh use their dedicated builders; any other shape type
                // gets an empty RenderData with rendering off.
                if((agxShape.asCapsule() != null) ||
                    (agxShape.asCone() != null) ||
                    (agxShape.asHollowCone() != null) ||
                    (agxShape.asHollowCylinder() != null))
                {
                    garriTixData =
                      CreateMeshRenderData(bGeom, agxShape);
                }
                else if(agxShape.asBox() != null)
                {
                    garriTixData =
                      ExtendBoxRenderData(bGeom, agxShape.asBox());
                }
                else if(agxShape.asCylinder() != null)
                {
                    garriTixData =
                      ExtendCylinderRenderData(bGeom, agxShape.asCylinder());
                }
                else if(agxShape.asSphere() != null)
                {
                    garriTixData =
                      ExtendSphereRenderData(bGeom, agxShape.asSphere());
                }
                else if (agxShape.asTrimesh() != null)
                {
                    garriTixData =
                      ExtendTrimeshRenderData(bGeom, agxShape.asTrimesh());
                }


                if(garriTixData != null)
                {
                    if(bGeom.RenderMaterial != null)
                    {
                        FinalizeShapeRenderData(agxShape, garriTixData,
                          bGeom.RenderMaterial);
                    }

                    // As in CreateGarriTixData, rendering follows whether the Brick geometry has a
                    // RenderMaterial.
                    garriTixData.setShouldRender(bGeom.RenderMaterial != null);
                    agxShape.setRenderData(garriTixData);
                }
                else
                {
                    garriTixData = new RenderData();
                    garriTixData.setShouldRender(false);
                    agxShape.setRenderData(garriTixData);
                }
            }
        }

        /// <summary>
        /// Runs ExtendShapeWithRenderData for every shape in the vector; shapes that already have
        /// render data are left as they are.
        /// </summary>
        public static void ExtendGarriTixData(BP.Geometry bGeom,
          ShapeRefVector agxShapes)
        {
            if (agxShapes.Count == 0)
            {
                return;
            }

            foreach (var shapeRef in agxShapes)
            {
                ExtendShapeWithRenderData(bGeom, shapeRef.get());
            }
        }



        /// <summary>
        /// Splits a triangle mesh into convex pieces with AGX's decomposition at the given element
        /// resolution and adds every piece as a shape of one new Geometry.
        /// </summary>
        private static Geometry CreateConvexDecomposition(Vec3Vector agxVertices, UInt32Vector agxIndices, UInt32 elementResolution)
        {
            ConvexVector convexVector = new ConvexVector();
            agxUtilSWIG.createConvexDecomposition(agxVertices, agxIndices, convexVector, elementResolution);

            Geometry composition = new Geometry();
            foreach (var convexRef in convexVector)
            {
                composition.add(convexRef.get());
            }
            return composition;
        }


        /// <summary>
        /// Appends the vertices multiplied by scale and the indices cast to uint; scale 0.001 turns
        /// (1000, 0, 0) into (1, 0, 0).
        /// </summary>
        private static void PopulateAgxTrimeshData(List<Brick.Math.Vec3> brickVertices, List<int> brickIndices, Vec3Vector agxVertices, UInt32Vector agxIndices, double scale)
        {
            foreach (Brick.Math.Vec3 bVertex in brickVertices)
            {
                agxVertices.Add(bVertex * scale);
            }

            foreach (int index in brickIndices)
            {
                agxIndices.Add((uint)index);
            }
        }

        /// <summary>
        /// Overload for vertex lists already in AGX Vec3, with the same scaling and index copy.
        /// </summary>
        private static void PopulateAgxTrimeshData(List<agx.Vec3> brickVertices, List<int> brickIndices, Vec3Vector agxVertices, UInt32Vector agxIndices, double scale)
        {
            foreach (agx.Vec3 bVertex in brickVertices)
            {
                agxVertices.Add(bVertex * scale);
            }

            foreach (int index in brickIndices)
            {
                agxIndices.Add((uint)index);
            }
        }

        // Create the AGX Geometry
        public static Geometry CreateAgxGeometry(BP.Geometry bGeom, Dictionary<BP.Material, Material> brickAgxMaterialMap, List<BP.Material> brickMaterials)
        {
            // Externally referenced geometries get no AGX geometry; callers treat null as nothing
            // to add.
            if (bGeom.ExternalReference != null)
            {
                return null;
            }

            // Stays null for a Brick type with no branch below, and the method then returns null
            // after the chain.
            Geometry agxGeometry = null;
            // Fresh vectors for each call; the mesh branches and the convex generators append to
            // them.
            Vec3Vector agxVertices = new Vec3Vector();
            UInt32Vector agxIndices = new UInt32Vector();

            if (bGeom.GetType() == typeof(BPGeo.Cylinder))
            {
                var cylinder = (BPGeo.Cylinder)bGeom;
                agxGeometry = new Geometry(new Cylinder(cylinder.Radius, cylinder.Length));
            }
            else if (bGeom.GetType() == typeof(BPGeo.Capsule))
            {
                var capsule = (BPGeo.Capsule)bGeom;
                agxGeometry = new Geometry(new Capsule(capsule.Radius, capsule.Length));
            }
            else if (bGeom.GetType() == typeof(SurfaceVelocityConveyorBox))
            {
                // The conveyor becomes a SurfaceVelocityConveyorBelt geometry built from the Brick
                // points, with a box shape of half its Lengths added and the belt speed set.
                var cb = (SurfaceVelocityConveyorBox)bGeom;

                var agxVec3Vector = new Vec3Vector();
                foreach (var bv in cb.Points)
                {
                    agxVec3Vector.Add(bv);
                }

                var belt = new SurfaceVelocityConveyorBelt(agxVec3Vector);
                agxGeometry = belt;

                var agxBox = new Box(cb.Lengths * 0.5);
                agxGeometry.add(agxBox);
                belt.setSpeed(cb.Speed);
            }
            else if (bGeom.GetType() == typeof(BPGeo.Box))
            {
                var box = (BPGeo.Box)bGeom;
                // A zero-length box gets a fallback size of 0.25 x 0.15 x 0.1 written back onto
                // the Brick box, so the Brick model changes too and later render data uses the
                // same size.
                if (box.Lengths.length() == 0)
                {
                    box.Lengths = new Brick.Math.Vec3(0.25, 0.15, 0.1);
                }
                agxGeometry = new Geometry(new Box(box.Lengths * 0.5));
            }
            else if (bGeom.GetType() == typeof(BPGeo.Sphere))
            {
                agxGeometry = new Geometry(new Sphere(((BPGeo.Sphere)bGeom).Radius));
            }
            else if ((bGeom.GetType() == typeof(BPGeo.Rotated2DPolygonMesh)) ||
                (bGeom.GetType() == typeof(DecomposedRotated2DPolygonMesh)))
            {
                // The cast also covers DecomposedRotated2DPolygonMesh, so that type has to be a
                // Rotated2DPolygonMesh for this line to succeed.
                var polygonMesh = (BPGeo.Rotated2DPolygonMesh)bGeom;

                PopulateAgxTrimeshData(polygonMesh.Vertices, polygonMesh.Indices,
                  agxVertices, agxIndices, polygonMesh.Scale);

                // If we have a convex decomposed polygon mesh, we go through the decomposition method.
                DecomposedRotated2DPolygonMesh decomposedPolygonMesh = (bGeom as DecomposedRotated2DPolygonMesh);
                // Decomposition runs only for the decomposed subtype with a positive resolution; a
                // resolution of 0 or less falls back to one trimesh.
                if (decomposedPolygonMesh != null && decomposedPolygonMesh.ElementResolution > 0)
                {
                    agxGeometry =
                      CreateConvexDecomposition(agxVertices, agxIndices, (UInt32)decomposedPolygonMesh.ElementResolution);
                }
                else
                {
                    // Trimesh options 0 sets no flags, so NO_WARNINGS is not set here, unlike the
                    // default of the trimesh branch below.
                    agxGeometry = new Geometry(new Trimesh(agxVertices, agxIndices, "trimesh",0));
                }
            }
            else if ((bGeom.GetType() == typeof(BPGeo.Trimesh)) ||
                (bGeom.GetType() == typeof(DecomposedTrimesh)))
            {
                var trimesh = (BPGeo.Trimesh)bGeom;
                // Blocks until the trimesh's InitTask finishes, so Vertices and Indices are
                // complete before they are read.
                trimesh.InitTask.Wait();

                // Scale is applied inline here rather than through PopulateAgxTrimeshData, with
                // the same result: each vertex times Scale.
                foreach (var v in trimesh.Vertices)
                {
                    agxVertices.Add(v * trimesh.Scale);
                }

                foreach (int index in trimesh.Indices)
                {
                    agxIndices.Add((uint)index);
                }

                // If we have a convex decomposed trimesh, we go through the decomposition method.
                DecomposedTrimesh decomposedTrimesh = (bGeom as DecomposedTrimesh);
                if (decomposedTrimesh != null && decomposedTrimesh.ElementResolution > 0)
                {
                    agxGeometry = CreateConvexDecomposition(agxVertices, agxIndices, (UInt32)decomposedTrimesh.ElementResolution);
                }
                else
                {
                    // With no decomposition the trimesh warnings stay quiet unless a decomposed
                    // trimesh asks to see them; then the options are set to zero.
                    var trimeshOptions = (uint)agxCollide.Trimesh.TrimeshOptionsFlags.NO_WARNINGS;
                    if (decomposedTrimesh != null && decomposedTrimesh.ShowWarnings)
                    {
                        trimeshOptions = 0u;
                    }
                    agxGeometry = new Geometry(new Trimesh(agxVertices, agxIndices, "trimesh", trimeshOptions));
                }
            }
            else if (bGeom is BPGeo.Plane plane)
            {
                // Plane and Convex are tested with is, so their subclasses also match; the other
                // branches test exact types.
                agxGeometry = new Geometry(new Plane(plane.A, plane.B, plane.C, plane.D));
            }
            else if (bGeom is BPGeo.Convex bConvex)
            {
                // Four or fewer vertices produce no geometry, and the method then returns null.
                if (bConvex.Vertices.Count > 4)
                {
                    try
                    {
                        Shape agxShape = null;
                        // AsTrimesh chooses a triangle-mesh shape over a convex shape built from
                        // the same vertices.
                        if (bConvex.AsTrimesh)
                        {
                            agxShape = GenerateAgxTrimeshFromConvex(bConvex, agxVertices, agxIndices);
                        }
                        else
                        {
                            agxShape = GenerateAgxConvexFromConvex(bConvex, agxVertices, agxIndices);
                        }
                        agxGeometry = new Geometry(agxShape);

                    }
                    catch (System.Exception e)
                    {
                        // A failure while building the shape is formatted by AstError and not
                        // rethrown, so agxGeometry stays null and the method returns null.
                        AstError.FormatException(e);
                    }
                }
            }
            else if (bGeom.GetType() == typeof(BPGeo.Line))
            {
                var line = (BPGeo.Line)bGeom;
                agxGeometry = new Geometry(new agxCollide.Line(line.Point1, line.Point2));
            }
            else if (bGeom.GetType() == typeof(BPGeo.Cone))
            {
                var cone = (BPGeo.Cone)bGeom;
                agxGeometry = new Geometry(new Cone(cone.TopRadius, cone.BottomRadius, cone.Height));
            }
            else if (bGeom.GetType() == typeof(BPGeo.HollowCone))
            {
                var hc = (BPGeo.HollowCone)bGeom;
                // HollowCone takes top and bottom inner radii, inner and outer heights, and
                // thickness, in that order.
                agxGeometry = new Geometry(new HollowCone(hc.TopInnerRadius, hc.BottomInnerRadius, hc.InnerHeight, hc.OuterHeight, hc.Thickness));
            }
            else if (bGeom.GetType() == typeof(BPGeo.HollowCylinder))
            {
                var hc = (BPGeo.HollowCylinder)bGeom;
                agxGeometry = new Geometry(new HollowCylinder(hc.InnerRadius, hc.Length, hc.Thickness));
            }

            if(agxGeometry == null)
            {   
                return null;
            }

            // A geometry without a material takes the component's first material, which is stored
            // on the Brick geometry itself.
            if(bGeom.Material == null && brickMaterials.Count > 0)
            {
                bGeom.Material = brickMaterials[0];
            }

            // If bGeom.Material is still null here (no material list), the geometry keeps the
            // engine's default material.
            if (bGeom.Material != null)
            {
                // Resolves the material by name through the shared map, creating the AGX material
                // on first use.
                var agxMaterial = GetOrCreateAgxMaterial(brickAgxMaterialMap, brickMaterials, bGeom.Material.Name);
                agxGeometry.setMaterial(agxMaterial);
            }

            // Only sensor geometries are flagged; the others keep AGX's default.
            if (bGeom.IsSensor)
            {
                agxGeometry.setSensor(true);
            }

            agxGeometry.setName(bGeom.Name);

            // With a RenderMaterial the shapes get visible render data; otherwise each shape
            // without render data gets an empty one with rendering off.
            if (bGeom.RenderMaterial != null)
            {
                CreateGarriTixData(bGeom, agxGeometry);
            }
            else if (bGeom.ExternalReference == null)
            {
                foreach (var shape in agxGeometry.getShapes())
                {
                    if (shape.get().getRenderData() == null)
                    {
                        RenderData renderData = new RenderData();
                        renderData.setShouldRender(false);
                        shape.setRenderData(renderData);
                    }
                }
            }
            return agxGeometry;
        }



        // Add a list of AGX geometries to the supplied agx-rigid body and set up the brick-to-agx map
        public static List<Geometry> CreateAgxGeometries(BPM.RigidBody bRigidBody, agx.RigidBody aRigidBody, Dictionary<BP.Material, Material> brickAgxMaterialMap, List<BP.Material> brickMaterials, BrickAgxMap<BP.Geometry,
          Geometry> geomMap)
        {
            // Collects the created geometries in the Brick body's order, skipping null and
            // external Brick geometries and those CreateAgxGeometry returns null for.
            var agxGeometries = new List<Geometry>();

            foreach (var bGeom in bRigidBody.Geometries)
            {
                if (bGeom == null || bGeom.IsExternal)
                {
                    continue;
                }

                var agxGeometry = CreateAgxGeometry(bGeom, brickAgxMaterialMap, brickMaterials);
                if (agxGeometry != null)
                {
                    // Registered before the geometry is configured, so geomMap lists every
                    // geometry that ends up on the body.
                    geomMap.Add(bGeom, agxGeometry);

                    agxGeometry.setEnableCollisions(bGeom.EnableCollisions);
                    // Position and rotation are local to the AGX body the geometry is added to
                    // below.
                    agxGeometry.setLocalPosition(bGeom.LocalTransform.Position);
                    agxGeometry.setLocalRotation(bGeom.LocalTransform.Rotation);

                    foreach (var bGroup in bGeom.CollisionGroups)
                    {
                        // Collision groups are added by name.
                        agxGeometry.addGroup(bGroup.Name);
                    }

                    agxGeometries.Add(agxGeometry);
                    aRigidBody.add(agxGeometry);
                }
            }

            return agxGeometries;
        }

        /// <summary>
        /// Creates the body first and then its geometries, so each geometry is placed relative to a
        /// body that already exists.
        /// </summary>
        public static agx.RigidBody CreateAgxBody(BPM.RigidBody bRigidBody, Dictionary<BP.Material, Material> brickAgxMaterialMap, List<BP.Material> brickMaterials, BrickAgxMap<BP.Geometry, Geometry> geomMap)
        {
            var agxRigidBody = RigidBody(bRigidBody);

            if (agxRigidBody == null)
            {
                return null;
            }

            CreateAgxGeometries(bRigidBody, agxRigidBody, brickAgxMaterialMap, brickMaterials, geomMap);

            return agxRigidBody;
        }

        /// <summary>
        /// Writes every Brick contact-material value onto an AGX contact material, turns on the
        /// contact-area approach and picks a friction model; unlike
        /// PropagateContactMaterialParametersToAgx it ignores default flags.
        /// </summary>
        public static void ConfigureAgxContactMaterial(BP.ContactMaterial bCm, agx.ContactMaterial agxCm, BrickAgxMap<BPM.RigidBody, agx.RigidBody> bodyMap)
        {
            agxCm.setYoungsModulus(bCm.YoungsModulus);
            agxCm.setRestitution(bCm.Restitution);
            agxCm.setTangentialRestitution(bCm.TangentialRestitution);
            // Damping is divided by Young's modulus; 1e8 over 1e10 gives 0.01.
            agxCm.setDamping(bCm.Damping / bCm.YoungsModulus);
            agxCm.setSurfaceViscosity(bCm.SurfaceViscosity);
            agxCm.setAdhesion(bCm.AdhesiveForce, bCm.AdhesiveOverlap);
            agxCm.setUseContactAreaApproach(true);
            // The call without a direction applies the primary coefficient to both directions; the
            // oriented branch below then sets each direction on its own.
            agxCm.setFrictionCoefficient(bCm.PrimaryFrictionCoefficient);
            // A negative fidelity leaves AGX's bin resolution unchanged; other values are cast to
            // a byte.
            if (bCm.InteractionFidelity >= 0)
            {
                var byteBinResolution = (byte)bCm.InteractionFidelity;
                agxCm.setContactReductionBinResolution(byteBinResolution);
            }


            FrictionModel fm = null;

            // The iterative projected cone model is solved SPLIT, while both box models below are
            // solved DIRECT.
            if (bCm is IterativeProjectedConeFrictionContactMaterial)
            {
                fm = new agx.IterativeProjectedConeFriction(agx.FrictionModel.SolveType.SPLIT);
            }
            else
            {
                // A friction reference attachment that has a body orients the friction box by that
                // body's frame and the attachment's Tangent; otherwise an unoriented box model is
                // used.
                var attachment = bCm.FrictionReferenceNode as BP.Mechanics.RigidBodyAttachment;
                if (attachment != null && attachment.Body != null)
                {
                    var bBody = attachment.Body as BP.Mechanics.RigidBody;

                    // The reference body is looked up in bodyMap, so its AGX body is expected to
                    // exist by the time contact materials are configured.
                    fm = new agx.OrientedScaleBoxFrictionModel(bodyMap[bBody].getFrame(),
                      attachment.Tangent, agx.FrictionModel.SolveType.DIRECT);

                    agxCm.setFrictionCoefficient(bCm.PrimaryFrictionCoefficient,
                      ContactMaterial.FrictionDirection.PRIMARY_DIRECTION);
                    agxCm.setFrictionCoefficient(bCm.SecondaryFrictionCoefficient,
                      ContactMaterial.FrictionDirection.SECONDARY_DIRECTION);
                }
                else
                {
                    fm = new agx.ScaleBoxFrictionModel(agx.FrictionModel.SolveType.DIRECT);
                }
            }

            agxCm.setFrictionModel(fm);
        }


        /// <summary>
        /// Returns the constraint as a Constraint1DOF only for hinges and prismatics; any other
        /// constraint returns null.
        /// </summary>
        private static Constraint1DOF GetAsSupportedConstraint1DOF(Constraint constraint)
        {
            if (constraint.asHinge() != null)
                return constraint.asHinge();
            else if (constraint.asPrismatic() != null)
                return constraint.asPrismatic();
            return null;
        }


        /// <summary>
        /// Motor of a hinge or prismatic, or of a cylindrical DOF: rotational motors take SECOND
        /// and every other motor takes FIRST.
        /// </summary>
        private static TargetSpeedController GetAgxMotor1D(Constraint constraint, BPMA.MotorInteraction1D motorInteraction)
        {
            Constraint1DOF c1Dof = GetAsSupportedConstraint1DOF(constraint);
            CylindricalJoint c2Dof = constraint.asCylindricalJoint();

            if (c1Dof != null)
            {
                return c1Dof.getMotor1D();
            }
            else if (c2Dof != null)
            {
                if (motorInteraction is BPMA.RotationalMotorInteraction1D)
                    return c2Dof.getMotor1D(agx.Constraint2DOF.DOF.SECOND);
                else
                    return c2Dof.getMotor1D(agx.Constraint2DOF.DOF.FIRST);
            }
            return null;
        }

        /// <summary>
        /// Same scheme for the lock controller: rotational locks take SECOND on a cylindrical
        /// joint, all others FIRST.
        /// </summary>
        private static LockController GetAgxLock1D(Constraint constraint, BPMA.LockInteraction1D lockInteraction)
        {
            Constraint1DOF c1Dof = GetAsSupportedConstraint1DOF(constraint);
            CylindricalJoint c2Dof = constraint.asCylindricalJoint();

            if (c1Dof != null)
            {
                return c1Dof.getLock1D();
            }
            else if (c2Dof != null)
            {
                if (lockInteraction is BPMA.RotationalLockInteraction1D)
                    return c2Dof.getLock1D(agx.Constraint2DOF.DOF.SECOND);
                else
                    return c2Dof.getLock1D(agx.Constraint2DOF.DOF.FIRST);
            }
            return null;
        }

        /// <summary>
        /// Same scheme for the range controller.
        /// </summary>
        private static RangeController GetAgxRange1D(Constraint constraint, BPMA.RangeMinMaxInteraction1D rangeInteraction)
        {
            Constraint1DOF c1Dof = GetAsSupportedConstraint1DOF(constraint);
            CylindricalJoint c2Dof = constraint.asCylindricalJoint();

            if (c1Dof != null)
            {
                return c1Dof.getRange1D();
            }
            else if (c2Dof != null)
            {
                if (rangeInteraction is BPMA.RotationalRangeMinMaxInteraction1D)
                    return c2Dof.getRange1D(agx.Constraint2DOF.DOF.SECOND);
                else
                    return c2Dof.getRange1D(agx.Constraint2DOF.DOF.FIRST);
            }
            return null;
        }

        /// <summary>
        /// Friction controller lookup shared by dynamic and static friction; the rotational
        /// variants of either use the cylindrical joint's SECOND DOF.
        /// </summary>
        private static FrictionController GetAgxFriction1D(Constraint constraint, BPMA.Interaction1D frictionInteraction)
        {
            Constraint1DOF c1Dof = GetAsSupportedConstraint1DOF(constraint);
            CylindricalJoint c2Dof = constraint.asCylindricalJoint();

            if (c1Dof != null)
            {
                return c1Dof.getFrictionController();
            }
            else if (c2Dof != null)
            {
                if ((frictionInteraction is BPMA.RotationalFrictionInteraction1D) ||
                  (frictionInteraction is BPMA.StaticRotationalFrictionInteraction1D))
                {
                    return c2Dof.getFrictionController(agx.Constraint2DOF.DOF.SECOND);
                }
                else
                {
                    return c2Dof.getFrictionController(agx.Constraint2DOF.DOF.FIRST);
                }
            }
            return null;
        }

        /// <summary>
        /// Builds the controller force range from the interaction's MinForce and MaxForce, mapping
        /// infinite Brick limits onto AGX's Infinity value.
        /// </summary>
        private static RangeReal GetForceRange(BasicControllerConstraint agxBCC, BPMA.Interaction1D mi)
        {
            var agxRangeReal = agxBCC.getForceRange();
            var lowerLimit = mi.MinForce;
            var upperLimit = mi.MaxForce;
            var force = 0.0;
            // 1.0 divided by 0.0 is positive infinity in C#, so the limits are compared against +∞
            // and -∞; MaxForce +∞ becomes agxSWIG.Infinity while MaxForce 250 passes through.
            var inverseForce = 1.0/force;

            if (upperLimit == inverseForce)
                upperLimit = agx.agxSWIG.Infinity;

            if (lowerLimit == -inverseForce)
                lowerLimit = -agx.agxSWIG.Infinity;

            var currentUpper = agxRangeReal.upper();
            var currentLower = agxRangeReal.lower();

            // The new range replaces the controller's current one; its current bounds are not
            // kept.
            agxRangeReal = new RangeReal(lowerLimit, upperLimit);
            return agxRangeReal;
		}

        /// <summary>
        /// Configures the AGX controller for each 1D interaction on the connector and returns those
        /// that got one, which CreateTwoBodyConstraint maps to the constraint. Gear interactions on
        /// attachment-pair connectors instead add a ShaftActuatorConnector to apInteraction.
        /// </summary>
        public static List<BPMA.Interaction1D> ActivateInteraction1Ds(BP.Connector connector,
          Constraint constraint, BPMA apInteraction)
        {
            List<BPMA.Interaction1D> activeList =
              new List<BPMA.Interaction1D>();

            foreach (var interaction in connector.Interactions)
            {
                if (interaction is BPMA.Interaction1D i1d)
                {
                    // s collects the configured controller; the type tests are separate ifs, so a
                    // later matching branch replaces an earlier one.
                    BasicControllerConstraint s = null;

                    if (i1d is BPMA.MotorInteraction1D mi)
                    {
                        var agxTSC = GetAgxMotor1D(constraint, mi);
                        if (agxTSC == null)
                        {
                            // When the constraint has no matching controller the interaction is
                            // skipped, so it stays out of activeList and therefore out of
                            // constraintMap.
                            continue;
                        }
                        agxTSC.setEnable(mi.Enabled);
                        // Controllers are named after the connector with a Motor or Lock suffix.
                        agxTSC.setName(connector.Name + "Motor");
                        agxTSC.setSpeed(mi.Speed);
                        agxTSC.setLockedAtZeroSpeed(mi.LockAtZeroSpeed);
                        s = agxTSC;
                    }

                    if (i1d is BPMA.LockInteraction1D li)
                    {
                        var agxLC = GetAgxLock1D(constraint, li);
                        if (agxLC == null)
                        {
                            continue;
                        }
                        agxLC.setEnable(li.Enabled);
                        agxLC.setName(connector.Name + "Lock");
                        // Rotational lock positions are in degrees and converted to radians, so 90
                        // gives about 1.5708; translational positions pass unchanged.
                        double lockInput = (li is BPMA.RotationalLockInteraction1D) ?
                          Brick.Math.Utils.ToRad(li.Position) : li.Position;
                        agxLC.setPosition(lockInput);
                        s = agxLC;
                    }

                    if (i1d is BPMA.StaticFrictionInteraction1D sfi)
                    {
                        var agxFC = GetAgxFriction1D(constraint, sfi);
                        if (agxFC == null)
                        {
                            continue;
                        }
                        // Friction controllers are always enabled; no Enabled flag is read for
                        // either friction type.
                        agxFC.setEnable(true);
                        // Static friction sets the minimum static friction force range from
                        // MinForce and MaxForce; the general force range is still set further
                        // down.
                        agxFC.setMinimumStaticFrictionForceRange(new RangeReal(
                          sfi.MinForce, sfi.MaxForce));
                        s = agxFC;
                    }

                    if (i1d is BPMA.FrictionInteraction1D ffi)
                    {
                        var agxFC = GetAgxFriction1D(constraint, ffi);
                        if (agxFC == null)
                        {
                            continue;
                        }
                        agxFC.setEnable(true);
                        agxFC.setFrictionCoefficient(ffi.Coefficient);
                        s = agxFC;
                    }

                    if (i1d is BPMA.RangeMinMaxInteraction1D rmmi)
                    {
                        var agxRC = GetAgxRange1D(constraint, rmmi);
                        if (agxRC == null)
                        {
                            continue;
                        }
                        agxRC.setEnable(rmmi.Enabled);
                        double rangeMin = rmmi.MinValue;
                        double rangeMax = rmmi.MaxValue;
                        // Rotational ranges convert degrees to radians, so -45 and 45 become about
                        // -0.785 and 0.785.
                        if (rmmi is BPMA.RotationalRangeMinMaxInteraction1D)
                        {
                            rangeMin = Brick.Math.Utils.ToRad(rangeMin);
                            rangeMax = Brick.Math.Utils.ToRad(rangeMax);
                        }
                        agxRC.setRange(new RangeReal(rangeMin, rangeMax));
                        s = agxRC;
                    }

                    if (s != null)
                    {
                        // Stiffness 0 gives infinite compliance, which SetCompliance turns into a
                        // disabled controller with a zero force range; the range set two lines
                        // later replaces that zero range but not the disabled state.
                        SetCompliance(s, 1d / i1d.Stiffness);
                        SetDamping(s, i1d.Damping / i1d.Stiffness);

						var forceRange = GetForceRange(s, i1d);
						s.setForceRange(forceRange);
                        activeList.Add(i1d);
                    }
                }
                else if (interaction is BPMA.Gear1DInteraction gi1d)
                {
                    // Gear interactions make no controller here; they add a shaft actuator
                    // connector, which ConnectCylaRiaUnits later turns into a powerline
                    // actuator.
                    if (connector is BPM.AttachmentPairConnector)
                    {
                        // Create a shaft interaction
                        var shaftInteraction = new BPDT.ShaftActuatorConnector();
                        // Body1D and Shaft both point at the gear's InputShaft, and
                        // ConnectCylaRiaUnits looks Body1D up in unitMap.
                        shaftInteraction.Shaft = gi1d.InputShaft;
                        shaftInteraction.Body1D = gi1d.InputShaft;
                        shaftInteraction.InternalInertia = gi1d.InternalInertia;
                        if (!apInteraction.ActuatorConnectors.Contains(shaftInteraction))
                        {
                            apInteraction.Add(shaftInteraction);
                        }
                    }
                }
            }
            return activeList;
        }

        // Displays warning if there are issues while preparing for a constraint generation.
        private static bool PrepareForConstraintGeneration(
          BrickAgxMap<BPM.RigidBody, agx.RigidBody> bodyMap,
          ref agx.RigidBody agxRB1, ref agx.RigidBody agxRB2,
          ref agx.Frame frame1, ref agx.Frame frame2,
          ref BPM.RigidBodyAttachment att1, ref BPM.RigidBodyAttachment att2)
        {
            // Normalises the attachment pair so that, when exactly one attachment has a body, att1
            // is that one and att2 becomes null; the caller's variables change through ref.
            BP.Body bb2 = null;

            // cond XOR
            BP.Body bb1 = null;
            // The != between the two null tests acts as exclusive or: it is true when exactly one
            // body is missing.
            if ((att1.Body == null) != (att2.Body == null))
            {
                if (att1.Body == null)
                { // body of att2 exists
                    bb1 = att2.Body;
                    att1 = att2;
                    att2 = null;
                }
                else
                { // body of att1 exists
                    bb1 = att1.Body;
                }
            }
            else
            { // when both exist or none exist
                bb1 = att1.Body;
                bb2 = att2.Body;
            }

            if (att1 == null)
            {
                return false;
            }

            // When both bodies are missing, the warning names the type paths of both attachments
            // and their parents, and false is returned.
            if (bb1 == null && bb2 == null)
            {
                Log.Warning($"Cannot prepare AGX constraint both attachments: {att1._ModelValue.Type.TypePath.Str} " +
                  $"and {att2._ModelValue.Type.TypePath.Str} have null pointers for .Body. Ignoring AGX constraint. " +
                  $"The parent of att1: {att1.Parent._ModelValue.Type.TypePath.Str} . And att2: {att2.Parent._ModelValue.Type.TypePath.Str}");
                return false;
            }

            // Always set the local transform data for the mandatory bb1.
            frame1.setLocalTranslate(att1.LocalTransform.Position);
            frame1.setLocalRotate(att1.LocalTransform.Rotation);

            var bRigidBody1 = bb1 as BPM.RigidBody;
            // Looks up the AGX body for bb1; frame1 above is local to it.
            agxRB1 = bodyMap[bRigidBody1];

            // A second body is optional; without it agxRB2 keeps the caller's value, null in both
            // callers here, and frame2 is untouched.
            if (bb2 != null)
            {
                var bRigidBody2 = bb2 as BPM.RigidBody;

                agxRB2 = bodyMap[bRigidBody2];
                frame2.setLocalTranslate(att2.LocalTransform.Position);
                frame2.setLocalRotate(att2.LocalTransform.Rotation);
            }
            return true;
        }

        /// <summary>
        /// Infinite compliance, from zero stiffness, frees the controller with a zero force range,
        /// zero damping and compliance, and the controller disabled; finite values are set
        /// directly.
        /// </summary>
        private static void SetCompliance(BasicControllerConstraint bcc, double compliance)
        {
            if (compliance == agx.agxSWIG.Infinity)
            {
                bcc.setForceRange(new RangeReal(0, 0));
                bcc.setDamping(0);
                bcc.setCompliance(0);
                bcc.setEnable(false);
            }
            else
            {
                bcc.setCompliance(compliance);
            }
        }

        /// <summary>
        /// Frees one row of a constraint: a zero force range means the row applies no force, and
        /// damping and compliance are reset to zero.
        /// </summary>
        private static void KillDof(Constraint c1Dof, int dof)
        {
            c1Dof.setForceRange(new RangeReal(0, 0), dof);
            c1Dof.setDamping(0, dof);
            c1Dof.setCompliance(0, dof);
        }

        /// <summary>
        /// dof selects one row; -1 with infinite compliance frees every row in turn, and -1 with a
        /// finite value is passed to AGX as the all-rows index.
        /// </summary>
        private static void SetCompliance(Constraint c1Dof, double compliance, int dof)
        {
            if (compliance == agx.agxSWIG.Infinity && dof >= 0)
            {
                KillDof(c1Dof, dof);
            }
            else if (compliance == agx.agxSWIG.Infinity) // all dofs should be killed
            {
                for (int c_dof = 0; c_dof < c1Dof.getNumDOF(); c_dof++)
                {
                    KillDof(c1Dof, c_dof);
                }
            }
            else
            {
                c1Dof.setCompliance(compliance, dof);
            }
        }

        /// <summary>
        /// Infinite damping, which comes from positive damping over zero stiffness, is skipped so
        /// the row keeps its current damping.
        /// </summary>
        private static void SetDamping(Constraint c1Dof, double damping, int dof)
        {
            if (damping != agx.agxSWIG.Infinity)
            {
                c1Dof.setDamping(damping, dof);
            }
        }

        private static void SetDamping(BasicControllerConstraint bcc, double damping)
        {
            if (damping != agx.agxSWIG.Infinity)
            {
                bcc.setDamping(damping);
            }
        }

        /// <summary>
        /// Hinge rows 0-2 take the three translational stiffnesses and rows 3-4 the normal and
        /// cross rotational ones; AroundTangent is not set.
        /// </summary>
        internal static void SetComplianceAndDampingHinge(BPMA apInteraction, Hinge hinge)
        {
            SetCompliance(hinge, 1d / apInteraction.Stiffness6D.AlongNormal, 0);
            SetCompliance(hinge, 1d / apInteraction.Stiffness6D.AlongCross, 1);
            SetCompliance(hinge, 1d / apInteraction.Stiffness6D.AlongTangent, 2);
            SetCompliance(hinge, 1d / apInteraction.Stiffness6D.AroundNormal, 3);
            SetCompliance(hinge, 1d / apInteraction.Stiffness6D.AroundCross, 4);

            SetDamping(hinge, apInteraction.Damping6D.AlongNormal / apInteraction.Stiffness6D.AlongNormal, 0);
            SetDamping(hinge, apInteraction.Damping6D.AlongCross / apInteraction.Stiffness6D.AlongCross, 1);
            SetDamping(hinge, apInteraction.Damping6D.AlongTangent / apInteraction.Stiffness6D.AlongTangent, 2);
            SetDamping(hinge, apInteraction.Damping6D.AroundNormal / apInteraction.Stiffness6D.AroundNormal, 3);
            SetDamping(hinge, apInteraction.Damping6D.AroundCross / apInteraction.Stiffness6D.AroundCross, 4);
        }

        /// <summary>
        /// Prismatic rows 0-2 take the three rotational stiffnesses and rows 3-4 the normal and
        /// cross translational ones; AlongTangent is not set.
        /// </summary>
        internal static void SetComplianceAndDampingPrismatic(BPMA apInteraction, Prismatic prismatic)
        {
            SetCompliance(prismatic, 1d / apInteraction.Stiffness6D.AlongNormal, 3);
            SetCompliance(prismatic, 1d / apInteraction.Stiffness6D.AlongCross, 4);
            SetCompliance(prismatic, 1d / apInteraction.Stiffness6D.AroundNormal, 0);
            SetCompliance(prismatic, 1d / apInteraction.Stiffness6D.AroundCross, 1);
            SetCompliance(prismatic, 1d / apInteraction.Stiffness6D.AroundTangent, 2);

            SetDamping(prismatic, apInteraction.Damping6D.AlongNormal / apInteraction.Stiffness6D.AlongNormal, 3);
            SetDamping(prismatic, apInteraction.Damping6D.AlongCross / apInteraction.Stiffness6D.AlongCross, 4);
            SetDamping(prismatic, apInteraction.Damping6D.AroundNormal / apInteraction.Stiffness6D.AroundNormal, 0);
            SetDamping(prismatic, apInteraction.Damping6D.AroundCross / apInteraction.Stiffness6D.AroundCross, 1);
            SetDamping(prismatic, apInteraction.Damping6D.AroundTangent / apInteraction.Stiffness6D.AroundTangent, 2);
        }

        // Sets the compliance and damping of the constraint and its 1-dof components
        private static void SetComplianceAndDamping(BPMA apInteraction, Constraint1DOF c1Dof)
        {
            // Dispatches a 1-DOF joint to its prismatic or hinge row layout; any other 1-DOF type
            // keeps only the defaults the caller already set.
            Prismatic prismatic = c1Dof.asPrismatic();
            Hinge hinge = c1Dof.asHinge();

            if (prismatic != null)
            {
                SetComplianceAndDampingPrismatic(apInteraction, prismatic);
            }
            else if (hinge != null)
            {
                SetComplianceAndDampingHinge(apInteraction, hinge);
            }
        }

        private static void SetComplianceAndDamping(BPMA apInteraction, Constraint2DOF c2Dof)
        {
            // Cylindrical rows 0-1 take the normal and cross rotational stiffnesses and rows 2-3
            // the translational ones; neither tangent value is set.
            CylindricalJoint cylindrical = c2Dof.asCylindricalJoint();
            if (cylindrical != null)
            {
                SetCompliance(cylindrical, 1d / apInteraction.Stiffness6D.AlongNormal, 2);
                SetCompliance(cylindrical, 1d / apInteraction.Stiffness6D.AlongCross, 3);
                SetCompliance(cylindrical, 1d / apInteraction.Stiffness6D.AroundNormal, 0);
                SetCompliance(cylindrical, 1d / apInteraction.Stiffness6D.AroundCross, 1);

                SetDamping(cylindrical, apInteraction.Damping6D.AlongNormal / apInteraction.Stiffness6D.AlongNormal, 2);
                SetDamping(cylindrical, apInteraction.Damping6D.AlongCross / apInteraction.Stiffness6D.AlongCross, 3);
                SetDamping(cylindrical, apInteraction.Damping6D.AroundNormal / apInteraction.Stiffness6D.AroundNormal, 0);
                SetDamping(cylindrical, apInteraction.Damping6D.AroundCross / apInteraction.Stiffness6D.AroundCross, 1);
            }
        }

        /// <summary>
        /// Sets compliance and damping on all rows from the Brick default stiffness first, then
        /// overrides rows per joint type. For example default stiffness 1e9 with AlongNormal 1e7
        /// gives 1e-9 on every hinge row except row 0, which ends at 1e-7.
        /// </summary>
        public static void SetComplianceAndDamping(BPMA apInteraction, Constraint constraint)
        {
            // dof -1 addresses every row, so this sets the default before the per-axis calls.
            SetCompliance(constraint, 1d / apInteraction.Stiffness6D.DefaultValue, -1);
            SetDamping(constraint, apInteraction.Damping6D.DefaultValue / apInteraction.Stiffness6D.DefaultValue, -1);

            Hinge hinge = constraint.asHinge();
            Prismatic prismatic = constraint.asPrismatic();
            CylindricalJoint cylindrical = constraint.asCylindricalJoint();

            // Hinge takes precedence over prismatic; the ternaries only pick the non-null cast.
            Constraint1DOF c1Dof = hinge != null ? hinge : null;
            if (c1Dof == null)
            {
                c1Dof = prismatic != null ? prismatic : null;
            }

            CylindricalJoint c2Dof = cylindrical != null ? cylindrical : null;

            // 1-DOF and cylindrical joints return after their own layouts, so only the remaining
            // types reach the ball, distance and lock checks; any other joint keeps only the
            // defaults.
            if (c1Dof != null)
            {
                SetComplianceAndDamping(apInteraction, c1Dof);
                return;
            }
            else if (c2Dof != null)
            {
                SetComplianceAndDamping(apInteraction, c2Dof);
                return;
            }

            BallJoint ballJoint = constraint.asBallJoint();
            DistanceJoint distanceJoint = constraint.asDistanceJoint();
            LockJoint lockJoint = constraint.asLockJoint();

            // A ball joint's three translational rows take the three along stiffnesses.
            if (ballJoint != null)
            {
                SetCompliance(ballJoint, 1d / apInteraction.Stiffness6D.AlongNormal, 0);
                SetCompliance(ballJoint, 1d / apInteraction.Stiffness6D.AlongCross, 1);
                SetCompliance(ballJoint, 1d / apInteraction.Stiffness6D.AlongTangent, 2);

                SetDamping(ballJoint, apInteraction.Damping6D.AlongNormal / apInteraction.Stiffness6D.AlongNormal, 0);
                SetDamping(ballJoint, apInteraction.Damping6D.AlongCross / apInteraction.Stiffness6D.AlongCross, 1);
                SetDamping(ballJoint, apInteraction.Damping6D.AlongTangent / apInteraction.Stiffness6D.AlongTangent, 2);
            }
            else if (distanceJoint != null)
            {
                // A distance joint's single row takes the AlongTangent stiffness.
                SetCompliance(distanceJoint, 1d / apInteraction.Stiffness6D.AlongTangent, 0);
                SetDamping(distanceJoint, apInteraction.Damping6D.AlongTangent / apInteraction.Stiffness6D.AlongTangent, 0);
            }
            else if (lockJoint != null)
            {
                // A lock joint maps all six stiffness components onto rows 0-5, the along
                // components before the around ones.
                SetCompliance(lockJoint, 1d / apInteraction.Stiffness6D.AlongNormal, 0);
                SetCompliance(lockJoint, 1d / apInteraction.Stiffness6D.AlongCross, 1);
                SetCompliance(lockJoint, 1d / apInteraction.Stiffness6D.AlongTangent, 2);
                SetCompliance(lockJoint, 1d / apInteraction.Stiffness6D.AroundNormal, 3);
                SetCompliance(lockJoint, 1d / apInteraction.Stiffness6D.AroundCross, 4);
                SetCompliance(lockJoint, 1d / apInteraction.Stiffness6D.AroundTangent, 5);

                SetDamping(lockJoint, apInteraction.Damping6D.AlongNormal / apInteraction.Stiffness6D.AlongNormal, 0);
                SetDamping(lockJoint, apInteraction.Damping6D.AlongCross / apInteraction.Stiffness6D.AlongCross, 1);
                SetDamping(lockJoint, apInteraction.Damping6D.AlongTangent / apInteraction.Stiffness6D.AlongTangent, 2);
                SetDamping(lockJoint, apInteraction.Damping6D.AroundNormal / apInteraction.Stiffness6D.AroundNormal, 3);
                SetDamping(lockJoint, apInteraction.Damping6D.AroundCross / apInteraction.Stiffness6D.AroundCross, 4);
                SetDamping(lockJoint, apInteraction.Damping6D.AroundTangent / apInteraction.Stiffness6D.AroundTangent, 5);
            }
        }


        // Creates a constraint of between two bodies, given an attachment pair interaction.
        private static Constraint CreateTwoBodyConstraint(BP.Connector bConnector,
          BrickAgxMap<BPM.RigidBody, agx.RigidBody> bodyMap,
          Dictionary<BP.Interaction, Constraint> constraintMap,
          BPMA bPMA)
        {
            // The default value of rigid body being the object
            agx.RigidBody agxRigidBody1 = null;
            agx.RigidBody agxRigidBody2 = null;

            // The default value being the normal cartesian frame
            var agxLocalFrame1 = new Frame();
            var agxLocalFrame2 = new Frame();

            // These are local copies because PrepareForConstraintGeneration may swap them and set
            // rba2 to null.
            var rba1 = bPMA.Attachment1;
            var rba2 = bPMA.Attachment2;

            // Fills the two bodies and frames; with only one body, agxRigidBody2 stays null and
            // the single-body constructors below attach the joint to the world.
            PrepareForConstraintGeneration(bodyMap, ref agxRigidBody1,
              ref agxRigidBody2, ref agxLocalFrame1, ref agxLocalFrame2,
              ref rba1, ref rba2);

            Constraint agxConstraint = null;

            if (bPMA is BPM.HingeInteraction)
            {
                if (agxRigidBody2 != null)
                {
                    // AGX's first body is the Brick second attachment's body and its second is the
                    // Brick first one; every two-body joint in this method uses that reversed
                    // order.
                    agxConstraint = new Hinge(agxRigidBody2, agxLocalFrame2, agxRigidBody1, agxLocalFrame1);
                }
                else
                {
                    agxConstraint = new Hinge(agxRigidBody1, agxLocalFrame1);
                }

                // A HingeConnector's Angle, given in degrees, is converted to radians and passed
                // to BrickAssemblyBase.ResetAngle with index 0.
                var updatedConstraint = bConnector as BPM.HingeConnector;
                if (updatedConstraint != null)
                {
                    double angleInRad = Brick.Math.Utils.ToRad(updatedConstraint.Angle);
                    BrickAssemblyBase.ResetAngle(agxConstraint.getAttachmentPair(), 0, angleInRad);
                }

            }
            else if (bPMA is BPM.PrismaticInteraction)
            {
                if (agxRigidBody2 != null)
                {
                    agxConstraint = new Prismatic(agxRigidBody2, agxLocalFrame2,
                      agxRigidBody1, agxLocalFrame1);
                }
                else
                {
                    agxConstraint = new Prismatic(agxRigidBody1, agxLocalFrame1);
                }
            }
            else if (bPMA is BPM.CylindricalInteraction)
            {

                if (agxRigidBody2 != null)
                {
                    agxConstraint = new CylindricalJoint(agxRigidBody2, agxLocalFrame2,
                      agxRigidBody1, agxLocalFrame1);
                }
                else
                {
                    agxConstraint = new CylindricalJoint(agxRigidBody1, agxLocalFrame1);
                }

                var updatedConstraint = bConnector as BPM.CylindricalConnector;
                if (updatedConstraint != null)
                {
                    double angleInRad = Brick.Math.Utils.ToRad(updatedConstraint.Angle);
                    // The cylindrical connector makes the same call with index 1.
                    BrickAssemblyBase.ResetAngle(agxConstraint.getAttachmentPair(), 1, angleInRad);
                }
            }
            else if (bPMA is BPM.LockJointInteraction)
            {
                if (agxRigidBody2 != null)
                {
                    agxConstraint = new LockJoint(agxRigidBody2, agxLocalFrame2,
                      agxRigidBody1, agxLocalFrame1);
                }
                else
                {
                    agxConstraint = new LockJoint(agxRigidBody1, agxLocalFrame1);
                }
            }
            else if (bPMA is BPM.BallJointInteraction)
            {
                if (agxRigidBody2 != null)
                {
                    agxConstraint = new BallJoint(agxRigidBody2, agxLocalFrame2,
                      agxRigidBody1, agxLocalFrame1);
                }
                else
                {
                    agxConstraint = new BallJoint(agxRigidBody1, agxLocalFrame1);
                }
            }
            else if (bPMA is BPM.SpringJointInteraction)
            {
                if (agxRigidBody2 != null)
                {
                    agxConstraint = new DistanceJoint(agxRigidBody2,
                      agxLocalFrame2, agxRigidBody1, agxLocalFrame1);
                }
                else
                {
                    // Without a second body the distance joint ends at a world point, taken from
                    // the local position of the attachment that has no body.
                    agxConstraint = new DistanceJoint(agxRigidBody1,
                      agxLocalFrame1, (rba2 ?? bPMA.Attachment1).LocalTransform.Position);

                }
            }

            // Interactions with no branch above return null and add nothing to constraintMap.
            if (agxConstraint == null)
            {
                return null;
            }

            // The joint's enabled state follows the interaction's Enabled flag, and the name is
            // set only when the interaction has one.
            agxConstraint.setEnable(bPMA.Enabled);

            if (bPMA.Name != null)
            {
                agxConstraint.setName(bPMA.Name);
            }

            // Row compliance and damping are set before ActivateInteraction1Ds configures the 1D
            // controllers.
            SetComplianceAndDamping(bPMA, agxConstraint);

            var activeList = ActivateInteraction1Ds(bConnector, agxConstraint, bPMA);
            foreach (var subC in activeList)
            {
                // Each active 1D interaction maps to the whole joint, so callers can reach the
                // joint from any configured controller interaction; Dictionary.Add throws on a
                // duplicate key.
                constraintMap.Add(subC, agxConstraint);
            }

            agxConstraint.setSolveType(agx.Constraint.SolveType.DIRECT_AND_ITERATIVE);
            return agxConstraint;
        }

        /// <summary>
        /// Builds a distance joint for a relative-distance interaction with its motor locked at
        /// zero speed, and returns null when the attachments cannot be resolved.
        /// </summary>
        public static agx.Constraint CreateRelativeDistanceConstraint( BPM.AttachmentPairConnector bConnector, 
            BrickAgxMap<BPM.RigidBody, agx.RigidBody> bodyMap, 
            BPMA.RelativeDistanceInteraction1D rdi)
        {
            // The default value of rigid body being the object
            agx.RigidBody agxRigidBody1 = null;
            agx.RigidBody agxRigidBody2 = null;

            // The default value being the normal cartesian frame
            var agxLocalFrame1 = new Frame();
            var agxLocalFrame2 = new Frame();

            var rba1 = bConnector.Attachment1;
            var rba2 = bConnector.Attachment2;

            if (PrepareForConstraintGeneration(bodyMap, ref agxRigidBody1, ref agxRigidBody2, ref agxLocalFrame1, ref agxLocalFrame2, ref rba1, ref rba2) == false)
            {
                return null;
            }
            
            agx.DistanceJoint agxConstraint = null;

            if (agxRigidBody2 != null)
            {
                // Unlike CreateTwoBodyConstraint, the Brick first body is AGX's first body here.
                agxConstraint = new DistanceJoint(agxRigidBody1, agxLocalFrame1, agxRigidBody2, agxLocalFrame2);
            }
            else
            {
                // With one body, the far end is a fixed point at the bodiless attachment's local
                // position: rba2 when it was kept, or the connector's original Attachment1 after
                // the swap in PrepareForConstraintGeneration.
                agxConstraint = new DistanceJoint(agxRigidBody1, agxLocalFrame1, (rba2 ?? bConnector.Attachment1).LocalTransform.Position);
            }

            if (agxConstraint == null)
            {
                return null;
            }

            // The motor is enabled at speed 0 and locked at zero speed, so it holds the joint
            // distance rather than driving it.
            agxConstraint.getMotor1D().setEnable(true);
            agxConstraint.getMotor1D().setSpeed(0);
            agxConstraint.getMotor1D().setLockedAtZeroSpeed(true);
            agxConstraint.setName(bConnector.Name);
            // Joint-level compliance and damping come from the interaction; stiffness 1e5 and
            // damping 1e3 give 1e-5 and 0.01.
            agxConstraint.setCompliance(1.0/rdi.Stiffness);
            agxConstraint.setDamping(rdi.Damping/rdi.Stiffness);


            return agxConstraint;
        }

        // Generates the constraints. constraintMap maps AGX constraints to specific interactions that are satisfied by that constraint. That way applications can
        // get the constraint for encoders and setpoint controllers.
        public static void CreateAgxConstraints(BP.Connector bConnector,
          BrickAgxMap<BPM.RigidBody, agx.RigidBody> bodyMap,
          Dictionary<BP.Interaction, Constraint> constraintMap,
          BrickAgxMap<BP.Connector, agx.Constraint> constraintConnectorMap, 
          agx.Constraint extendedConstraint = null)
        {   
            // A connector with EnabledInteractions false creates nothing.
            if (bConnector.EnabledInteractions)
            {
                foreach (var item in bConnector.Interactions)
                {
                    if (item is BPMA bPMA)
                    {
                        // A supplied extendedConstraint is used instead of creating one, and is
                        // mapped to each attachment-pair interaction of the connector.
                        Constraint agxConstraint = extendedConstraint;
                        
                        if(agxConstraint == null)
                        {
                            agxConstraint = CreateTwoBodyConstraint(bConnector, bodyMap, constraintMap, bPMA);
                        }

                        if (agxConstraint != null)
                        {
                            // The attachment-pair interaction itself is mapped in addition to the
                            // 1D interactions CreateTwoBodyConstraint added; Dictionary.Add throws
                            // if the key is already present.
                            constraintMap.Add(bPMA, agxConstraint);
                            // The connector is mapped only if the constraint is not in the map
                            // yet.
                            if(!constraintConnectorMap.Contains(agxConstraint))
                            {
                                constraintConnectorMap.Add(bConnector, agxConstraint);
                            }
                        }
                    }
                    else if (item is BPMA.RelativeDistanceInteraction1D rd1Di)
                    {
                        // The as-cast yields null when the connector is not an
                        // AttachmentPairConnector.
                        var agxConstraint = CreateRelativeDistanceConstraint(bConnector as BPM.AttachmentPairConnector, bodyMap,rd1Di);

                        if(agxConstraint != null)
                        {
                            constraintMap.Add(rd1Di, agxConstraint);
                        }
                    }
                }
            }
        }

        // Connects the AGX powerline units
        // This require that the units have already been created (using Body1DInterpreter)
        public static void ConnectCylaRiaUnits(BP.Connector bConnector,
          BrickAgxMap<BPDT.Body1D, Unit> unitMap,
          Dictionary<BP.Interaction, Constraint> constraintMap,
          BrickAgxMap<BPDT.GearInteraction, agxDriveTrain.Gear> gearMap,
          BrickAgxMap<BPDT.GearBoxInteraction, agxDriveTrain.GearBox> gearBoxMap, 
          BrickAgxMap<BPDT.TorqueConverterConnector, agxDriveTrain.TorqueConverter> torqueConverterMap)
        {
            // Handles each interaction by type: gears, gear boxes, differentials and torque
            // converters link units from unitMap, and attachment-pair interactions connect their
            // actuator connectors' units to actuators on the joint from constraintMap.
            // Interactions whose bodies have no unit are skipped without a message.
            foreach (var interaction in bConnector.Interactions)
            {
                // a gear interaction
                if (interaction is BPDT.GearInteraction bGear)
                {
                    var gearAttachmentA = bGear.Attachment1;
                    var gearAttachmentB = bGear.Attachment2;

                    var bBody1DA = gearAttachmentA.Body as BPDT.Body1D;
                    var bBody1DB = gearAttachmentB.Body as BPDT.Body1D;

                    // if both bodies are exists
                    if (unitMap.Contains(bBody1DA) && unitMap.Contains(bBody1DB))
                    {
                        var aUnitA = unitMap[bBody1DA];
                        var aUnitB = unitMap[bBody1DB];
                        // A holonomic gear is assigned to this SlipGear variable, so both kinds
                        // share the compliance and ratio calls below.
                        agxDriveTrain.SlipGear agxGear = null;

                        if (interaction is BPDT.HolonomicGearInteraction)
                        {
                            var holonomicGear = new agxDriveTrain.HolonomicGear();
                            // Only the holonomic gear gets viscous damping, computed as damping
                            // over stiffness; 2e3 over 1e6 gives 0.002.
                            holonomicGear.setViscousDamping(bGear.Damping / bGear.Stiffness);
                            agxGear = holonomicGear;
                        }
                        else
                        {
                            agxGear = new agxDriveTrain.SlipGear();
                        }

                        // Viscous compliance is 1/stiffness, so stiffness 1e6 gives 1e-6.
                        agxGear.setViscousCompliance(1.0 / bGear.Stiffness);

                        agxGear.setGearRatio(bGear.GearRatio);
                        // The gear is mapped before connecting, so it is in gearMap even when
                        // connect returns false.
                        gearMap.Add(bGear, agxGear);

                        // Connects A to the gear and then the gear to B; && skips the second
                        // connect when the first returns false.
                        if (!(aUnitA.connect(agxGear) && agxGear.connect(aUnitB)))
                        {
                            _ = new System.Exception("agxDriveTrain.Connect failed");
                        }


                    }
                }
                else if (interaction is BPDT.GearBoxInteraction bGearBox)
                {
                    var gearAttachmentA = bGearBox.Attachment1;
                    var gearAttachmentB = bGearBox.Attachment2;

                    var bBody1DA = gearAttachmentA.Body as BPDT.Body1D;
                    var bBody1DB = gearAttachmentB.Body as BPDT.Body1D;

                    // if both bodies are exists
                    if (unitMap.Contains(bBody1DA) && unitMap.Contains(bBody1DB))
                    {
                        var aUnitA = unitMap[bBody1DA];
                        var aUnitB = unitMap[bBody1DB];

                        var agxGearBox = new agxDriveTrain.GearBox();
                        RealVector gearRatios = new RealVector();
                        foreach (var ratio in bGearBox.GearRatios)
                        {
                            gearRatios.Add(ratio);
                        }
                        agxGearBox.setGearRatios(gearRatios);
                        
                        // Gear is treated as a zero-based index below the ratio count: three
                        // ratios accept gears 0-2, while gear 3 logs a warning and leaves AGX's
                        // current gear.
                        if (bGearBox.GearRatios.Count >= bGearBox.Gear + 1)
                        {
                            agxGearBox.setGear((int)bGearBox.Gear);
                        }
                        else
                        {
                            Log.Warning($"Cannot set gear {bGearBox.Gear} in gear box. It only has {bGearBox.GearRatios.Count} gears");
                        }
                        gearBoxMap.Add(bGearBox, agxGearBox);

                        if (!(aUnitA.connect(agxGearBox) && agxGearBox.connect(aUnitB)))
                        {
                            _ = new System.Exception("agxDriveTrain.Connect failed");
                        }
                    }
                }
                else if (interaction is BPDT.DifferentialInteraction bDifferential)
                {
                    var gearAttachmentIn = bDifferential.InputAttachment;
                    var gearAttachmentsOut = bDifferential.OutputAttachments;

                    var bBody1DIn = gearAttachmentIn.Body as BPDT.Body1D;

                    // if both bodies are exists
                    if (unitMap.Contains(bBody1DIn))
                    {

                        var agxDifferential = new agxDriveTrain.Differential();
                        // The input unit connects to the differential; outputs without a unit in
                        // unitMap are skipped.
                        unitMap[bBody1DIn].connect(agxDifferential);

                        foreach (var gearAttachmentOut in gearAttachmentsOut)
                        {
                            var bBody1DOut = gearAttachmentOut.Body as BPDT.Body1D;
                            if (unitMap.Contains(bBody1DOut))
                            {
                                var aUnitOut = unitMap[bBody1DOut];
                                agxDifferential.connect(aUnitOut);
                            }
                        }
                        agxDifferential.setLock(bDifferential.LockEnable);
                    }
                }
                else if (interaction is BPDT.TorqueConverterInteraction bTorqueConverter)
                {
                    var gearAttachmentIn = bTorqueConverter.InputAttachment;
                    var gearAttachmentOut = bTorqueConverter.OutputAttachment;

                    var bBody1DIn = gearAttachmentIn.Body as BPDT.Body1D;
                    var bBody1DOut = gearAttachmentOut.Body as BPDT.Body1D;

                    // if both bodies are exists
                    if (unitMap.Contains(bBody1DIn) && unitMap.Contains(bBody1DOut))
                    {
                        var agxTorqueConverter = new agxDriveTrain.TorqueConverter();
                        var aUnitIn = unitMap[bBody1DIn];
                        var aUnitOut = unitMap[bBody1DOut];

                        // Connects input to converter to output before the tables are filled.
                        if (!(aUnitIn.connect(agxTorqueConverter) && agxTorqueConverter.connect(aUnitOut)))
                        {
                            _ = new System.Exception("agxDriveTrain.Connect failed to connect Torque Converter");
                        }

                        RealPairVector efficiencyTable = new RealPairVector();
                        foreach (var efficiencyPair in bTorqueConverter.EfficiencyList)
                        {
                            efficiencyTable.Add(new RealPair(efficiencyPair.VelRatio, efficiencyPair.Efficiency));
                        }
                        // An empty Brick list leaves AGX's own table in place; the same holds for
                        // the geometry factor table.
                        if (efficiencyTable.Count > 0)
                        {
                            agxTorqueConverter.setEfficiencyTable(efficiencyTable);
                        }

                        RealPairVector geometryTable = new RealPairVector();
                        foreach (var geometryPair in bTorqueConverter.GeometryFactorList)
                        {
                            geometryTable.Add(new RealPair(geometryPair.VelRatio, geometryPair.GeometryFactor));
                        }
                        if (geometryTable.Count > 0)
                        {
                            agxTorqueConverter.setGeometryFactorTable(geometryTable);
                        }

                        // Oil density and pump diameter are always written; they have no default
                        // check.
                        agxTorqueConverter.setOilDensity(bTorqueConverter.OilDensity);
                        agxTorqueConverter.setPumpDiameter(bTorqueConverter.PumpDiameter);

                        // Mapping of the actuator connector
                        if (bConnector is BPDT.TorqueConverterConnector bTorqueConverterConnector)
                        {
                            torqueConverterMap.Add(bTorqueConverterConnector, agxTorqueConverter);
                        }
                    }
                }
                else if (interaction is BPMA bPMA)
                {
                    // we set the motor controllers that drives this attachment pair interaction
                    foreach (var actuatorConnector in bPMA.ActuatorConnectors)
                    {
                        // getting the constraint for agx
                        if (constraintMap.ContainsKey(bPMA))
                        {
                            var agxConstraint = constraintMap[bPMA];
                            var agxHinge = agxConstraint.asHinge();
                            var agxPrism = agxConstraint.asPrismatic();
                            if (agxHinge != null)
                            {
                                // For a hinge, a RotationalActuator is created and connected to
                                // the unit of the connector's Body1D when unitMap holds that unit.
                                var actuator = new cylaRia.RotationalActuator(agxHinge);
                                if (actuatorConnector is BPDT.ShaftActuatorConnector shaftInteraction)
                                {
                                    // A positive InternalInertia, such as one set from a gear
                                    // interaction in ActivateInteraction1Ds, becomes the input
                                    // shaft's inertia; zero or less keeps AGX's value.
                                    if (shaftInteraction.InternalInertia > 0)
                                    {
                                        actuator.getInputShaft().setInertia(shaftInteraction.InternalInertia);
                                    }
                                }
                                if (unitMap.Contains(actuatorConnector.Body1D) &&
                                  (!(unitMap[actuatorConnector.Body1D].connect(actuator))))
                                {
                                    var exception = new System.Exception("agxDriveTrain.Connect with rotational actuator failed");
                                }
                            }
                            else if (agxPrism != null)
                            {
                                if (unitMap.Contains(actuatorConnector.Body1D))
                                {
                                    // A prismatic joint is driven through a TranslationalActuator,
                                    // with a RotationalTranslationalConnector between the rotating
                                    // unit and the actuator.
                                    var actuator = new cylaRia.TranslationalActuator(agxPrism);
                                    if (actuatorConnector is BPDT.ShaftActuatorConnector shaftInteraction)
                                    {
                                        if (shaftInteraction.InternalInertia > 0)
                                        {
                                            // For the translational actuator the same
                                            // InternalInertia value becomes the input rod's mass.
                                            actuator.getInputRod().setMass(shaftInteraction.InternalInertia);
                                        }
                                    }

                                    var agxConnector = new cylaRia.RotationalTranslationalConnector();

                                    // The chain is unit, then connector, then actuator; && stops
                                    // at the first connect that returns false.
                                    if (!(unitMap[actuatorConnector.Body1D].connect(agxConnector) &&
                                      agxConnector.connect(actuator)))
                                    {
                                        var exception = new System.Exception("agxDriveTrain.Connect with translational actuator failed");
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the first trimesh shape of the cup's deforming geometry and wraps it in a
        /// TrimeshDeformer; returns null when the geometry is missing from geometryMap or has no
        /// trimesh shape.
        /// </summary>
        private static TrimeshDeformer CreateCupDeformer(SuctionGripper.Cup bCup,
          BrickAgxMap<BPM.RigidBody, agx.RigidBody> bodyMap,
          BrickAgxMap<BP.Geometry, Geometry> geometryMap)
        {
            var bBody = bCup.Body;
            var agxBody = bodyMap[bBody];
            var bGeom = bCup.GetDeformingGeometry();

            if (bGeom == null || !geometryMap.Contains(bGeom))
            {
                return null;
            }

            var agxGeom = geometryMap[bGeom];

            Trimesh agxTrimesh = null;
            foreach (var shape in agxGeom.getShapes())
            {
                if (shape.asTrimesh() != null)
                {
                    agxTrimesh = shape.asTrimesh();
                    break;
                }
            }

            if (agxTrimesh == null)
            {
                return null;
            }

            var td = new TrimeshDeformer(agxTrimesh, agxGeom);

            // Collision geometry updates are turned off on the deformer.
            td.setEnableUpdateCollisionGeometry(false);

            return td;
        }

        // Finding the parent constraint
        private static BPM.AttachmentPairConnector FindCupConnector(SuctionGripper gripper, BPM.RigidBody cupBody)
        {
            // Returns the first AttachmentPairConnector among the gripper's values whose two
            // attachments each sit on the holder or the cup body, or null if there is none.
            var items = gripper._Values.OfType<BPM.AttachmentPairConnector>();
            foreach (var item in items)
            {
                if (item.Attachment1 != null)
                {
                    if (item.Attachment1.Body == gripper.Holder || item.Attachment1.Body == cupBody)
                    {
                        if (item.Attachment2 != null)
                        {
                            if (item.Attachment2.Body == gripper.Holder || item.Attachment2.Body == cupBody)
                            {
                                return item;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Builds an AGX suction gripper on the holder's body with one suction cup per Brick cup
        /// and a vacuum system, optionally adding a mesh deformer per cup. Returns null when there
        /// are no cups and throws when the holder, the vacuum, a cup body or its AGX body is
        /// missing.
        /// </summary>
        public static agxModel.SuctionGripper CreateSuctionGripper(SuctionGripper bSuctionGripper, BrickAgxMap<BPM.RigidBody, agx.RigidBody> bodyMap, BrickAgxMap<BP.Geometry, Geometry> geometryMap, BrickAssemblyBase brickAssemblyBase)
        {
            var cups = bSuctionGripper.GetCups();
            if (cups.Count == 0)
            {
                return null;
            }

            if (bSuctionGripper.Holder == null || bodyMap.Contains(bSuctionGripper.Holder) == false)
            {
                throw new System.Exception("The SuctionGripper " + bSuctionGripper.Name + " has no holder body");
            }

            if (bSuctionGripper.Vacuum == null)
            {
                throw new System.Exception("The SuctionGripper " + bSuctionGripper.Name + " has no vacuumSystem");
            }

            var agxGripper = new agxModel.SuctionGripper(bodyMap[bSuctionGripper.Holder]);
            agxGripper.setName(bSuctionGripper.Name);

            foreach (var cup in cups)
            {
                if (cup.Body == null)
                {
                    throw new System.Exception($"The SuctionGripper.Cup {cup.Name} has no RigidBody");
                }
                if (!bodyMap.Contains(cup.Body))
                {
                    throw new System.Exception($"There is no agx body representing {cup.Body}");
                }

                agx.RigidBody cupBody = bodyMap[cup.Body];
                // The seal resolution is cast to uint; the line sensor vector and seal reach are
                // passed as given.
                var agxCup = new agxModel.SuctionCup(cupBody, cup.LipRadius, cup.LipHeight,
                  (uint)cup.SealResolution, cup.LocalLineSensorVector, cup.SealSensorReach);


                // deformation
                if (cup.DeformingGeometryPath != null && brickAssemblyBase != null)
                {
                    // Deformation runs only with a deforming geometry path, an assembly to
                    // register the deformer with and a connector on the cup.
                    var connector = cup.Connector;

                    if (connector != null)
                    {
                        // td can be null here; the cup is then added without deformation.
                        var td = CreateCupDeformer(cup, bodyMap, geometryMap);

                        var deformingFrame = new Frame();
                        var cattachedFrame = new Frame();

                        var a1 = connector.Attachment1;
                        var a2 = connector.Attachment2;
                        // ca is the connector's attachment on the cup body and cp is the other
                        // one, whose body carries the cup.
                        var ca = a1.Body == cup.Body ? a1 : a2;
                        var cp = a1 == ca ? a2 : a1;
                        var bBody = cp.Body as BPM.RigidBody;
                        if (bBody == null)
                        {
                            throw new System.Exception("Failed to activate suction cup deformation of " + cup.Name +
                              ". The cup is not attached to a RigidBody");
                        }

                        // cattachedFrame sits at cp's local position on its body's frame, and
                        // deformingFrame keeps an identity local transform on the cup body's
                        // frame; the deformer is activated with these two frames and the cup's
                        // LocalMeshDirection.
                        cattachedFrame.setLocalTranslate(cp.LocalTransform.Position);
                        if (!bodyMap.Contains(bBody))
                        {
                            throw new System.Exception($"Failed to activate suction cup deformation of {cup.Name}. Brick body {bBody.Name} is not represented in AGX.");
                        }
                        var bodyOfAttachment = bodyMap[bBody];
                        cattachedFrame.setParent(bodyOfAttachment.getFrame());

                        deformingFrame.setParent(cupBody.getFrame());

                        // So now we need to update the local transform in the attached according to the connector
                        if (td != null && !td.activateDualFrameInterapolation(deformingFrame,
                          cattachedFrame, cup.LocalMeshDirection))
                        {
                            // The message includes the distance between the two frames'
                            // translations.
                            throw new System.Exception($"Failed to activate suction cup deformation of {cup.Name}. Frame distance {deformingFrame.getTranslate().distance(cattachedFrame.getTranslate())}");
                        }

                        if (td != null)
                        {
                            // The assembly keeps the deformer; a null deformer leaves the cup
                            // without deformation.
                            brickAssemblyBase.AddTrimeshDeformer(td);
                        }
                    }
                }

                agxGripper.addSuctionCup(agxCup);
            }

            // adjust within [0,1]
            var vac = bSuctionGripper.Vacuum.DesiredVacuum;

            // Clamps DesiredVacuum into [0,1], so 1.3 becomes 1.0 and -0.2 becomes 0.0.
            if (vac < 0)
            {
                vac = 0.0;
            }

            if (vac > 1)
            {
                vac = 1.0;
            }

            var agxVac = new agxModel.VacuumSystem(vac);
            agxGripper.setVacuumSystem(agxVac);

            return agxGripper;
        }

        /// <summary>
        /// Builds a two-body tire from the tire and rim bodies found through their attachments,
        /// then sets stiffness and damping for the radial, lateral, bending and torsional modes.
        /// </summary>
        public static agxModel.TwoBodyTire CreateAgxTwoBodyTire(TwoBodyTire bTire, BrickAgxMap<BPM.RigidBody, agx.RigidBody> bodyMap)
        {
            var agxTireBody = bodyMap[bTire.AttachmentOnTire.Body as BPM.RigidBody];
            var agxRimBody = bodyMap[bTire.AttachmentOnRim.Body as BPM.RigidBody];
            var agxTire = new agxModel.TwoBodyTire(agxTireBody, bTire.TireRadius, agxRimBody, bTire.RimRadius);

            agxTire.setStiffness(bTire.RadialStiffness, agxModel.TwoBodyTire.DeformationMode.RADIAL);
            agxTire.setStiffness(bTire.LateralStiffness, agxModel.TwoBodyTire.DeformationMode.LATERAL);
            agxTire.setStiffness(bTire.BendingStiffness, agxModel.TwoBodyTire.DeformationMode.BENDING);
            agxTire.setStiffness(bTire.TorsionalStiffness, agxModel.TwoBodyTire.DeformationMode.TORSIONAL);

            agxTire.setDampingCoefficient(bTire.RadialDamping, agxModel.TwoBodyTire.DeformationMode.RADIAL);
            agxTire.setDampingCoefficient(bTire.LateralDamping, agxModel.TwoBodyTire.DeformationMode.LATERAL);
            agxTire.setDampingCoefficient(bTire.BendingDamping, agxModel.TwoBodyTire.DeformationMode.BENDING);
            agxTire.setDampingCoefficient(bTire.TorsionalDamping, agxModel.TwoBodyTire.DeformationMode.TORSIONAL);

            return agxTire;
        }

        /// <summary>
        /// Returns null with a warning when TireBody has no AGX body in bodyMap.
        /// </summary>
        public static agxModel.OneBodyTire CreateAgxOneBodyTire(OneBodyTire bTire, BrickAgxMap<BPM.RigidBody, agx.RigidBody> bodyMap)
        {
            agxModel.OneBodyTire agxTire = null;

            if (bodyMap.Contains(bTire.TireBody))
            {
                agxTire = new agxModel.OneBodyTire(bodyMap[bTire.TireBody], bTire.TireRadius);
            }
            else
            {
                Log.Warning($"Cannot create AGX instance of OneBodyTire: {bTire._ModelValuePath}. Ignoring it.");
            }

            return agxTire;
        }
    }
}
