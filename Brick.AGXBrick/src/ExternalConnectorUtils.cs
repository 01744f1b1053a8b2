/*
 * Merges a user-built Brick attachment-pair connector with the live state of an agx constraint.
 * ExtendAgxConstraint first checks the constraint's bodies against the body map. It then reads the
 * constraint into a temporary connector and passes both connectors down a chain of Extend helpers
 * chosen by joint type. For most fields, a set IsDefault flag means the value read from agx is
 * copied onto the user's connector. A cleared flag means the user's value is written into the
 * matching agx controller, so user settings win and unset fields mirror the simulation.
 */
using System;
using System.Linq;
using Brick.Physics.Mechanics;
using Brick.Visual;

namespace Brick.AGXBrick
{
    /// <summary>
    /// Every member is static, and all but ExtendAgxConstraint are private. Each helper takes three
    /// things: the user's connector, a connector freshly read from agx, and the agx object it may
    /// write into.
    /// </summary>
    public static class ExternalConnectorUtils
    {
        /// <summary>
        /// Applies the settings shared by every two-body joint. The attachments are always taken
        /// from the connector read from agx, whatever the user set. The main interaction object,
        /// its damping and its stiffness are taken only when the user left them at default.
        /// </summary>
        static void ExtendTwoBodyConstraint(AttachmentPairConnector extendingConnector,
                                            AttachmentPairConnector tmpConnector,
                                            agx.Constraint agxConstraint)
        {
            // Add attachments that where not created advance
            extendingConnector.Attachment1 = tmpConnector.Attachment1;
            extendingConnector.Attachment2 = tmpConnector.Attachment2;
            // Add AP interaction
            if (extendingConnector._mainInteractionIsDefault)
                extendingConnector.MainInteraction = tmpConnector.MainInteraction;
            // Only update what is not set by the user.
            if (extendingConnector.MainInteraction._dampingIsDefault &&
                extendingConnector.MainInteraction._damping6DIsDefault)
            {
                // When the main interaction was swapped in just above, the flags checked here and
                // the target of these copies are the object read from agx. Scalar Damping is
                // filled from the 6D default value, and the block runs only if neither the scalar
                // nor the 6D damping was set.
                extendingConnector.MainInteraction.Damping = tmpConnector.MainInteraction.Damping6D.DefaultValue;
                extendingConnector.MainInteraction.Damping6D.DefaultValue = tmpConnector.MainInteraction.Damping6D.DefaultValue;
                extendingConnector.MainInteraction.Damping6D.AlongCross = tmpConnector.MainInteraction.Damping6D.AlongCross;
                extendingConnector.MainInteraction.Damping6D.AlongNormal = tmpConnector.MainInteraction.Damping6D.AlongNormal;
                extendingConnector.MainInteraction.Damping6D.AlongTangent = tmpConnector.MainInteraction.Damping6D.AlongTangent;
                extendingConnector.MainInteraction.Damping6D.AroundCross = tmpConnector.MainInteraction.Damping6D.AroundCross;
                extendingConnector.MainInteraction.Damping6D.AroundNormal = tmpConnector.MainInteraction.Damping6D.AroundNormal;
                extendingConnector.MainInteraction.Damping6D.AroundTangent = tmpConnector.MainInteraction.Damping6D.AroundTangent;
            }
            if (extendingConnector.MainInteraction._stiffnessIsDefault &&
                extendingConnector.MainInteraction._stiffness6DIsDefault)
            {
                // Same rule as for damping: scalar Stiffness takes the 6D default value and the
                // six axis values follow, but only if neither stiffness form was set by the user.
                extendingConnector.MainInteraction.Stiffness = tmpConnector.MainInteraction.Stiffness6D.DefaultValue;
                extendingConnector.MainInteraction.Stiffness6D.DefaultValue = tmpConnector.MainInteraction.Stiffness6D.DefaultValue;
                extendingConnector.MainInteraction.Stiffness6D.AlongCross = tmpConnector.MainInteraction.Stiffness6D.AlongCross;
                extendingConnector.MainInteraction.Stiffness6D.AlongNormal = tmpConnector.MainInteraction.Stiffness6D.AlongNormal;
                extendingConnector.MainInteraction.Stiffness6D.AlongTangent = tmpConnector.MainInteraction.Stiffness6D.AlongTangent;
                extendingConnector.MainInteraction.Stiffness6D.AroundCross = tmpConnector.MainInteraction.Stiffness6D.AroundCross;
                extendingConnector.MainInteraction.Stiffness6D.AroundNormal = tmpConnector.MainInteraction.Stiffness6D.AroundNormal;
                extendingConnector.MainInteraction.Stiffness6D.AroundTangent = tmpConnector.MainInteraction.Stiffness6D.AroundTangent;
            }

            // Only an explicit false on EnabledInteractions turns the secondary constraints off. A
            // default value leaves their agx enable states as they are, and an explicit true does
            // not re-enable them here.
            if (!extendingConnector._enabledInteractionsIsDefault &&
                !extendingConnector.EnabledInteractions)
            {
                // Secondary constraints are visited by index from zero up to the count agx
                // reports; with a count of zero the loop body never runs.
                foreach (var i in System.Linq.Enumerable.Range(0, (int)agxConstraint.getNumSecondaryConstraints()))
                    agxConstraint.getSecondaryConstraint((ulong)i)
                                .setEnable(false);
            }

            // Add main interaction. Note that a user set value does not overwrite here
            if (!extendingConnector.MainInteraction._enabledIsDefault ||
                !extendingConnector._enabledInteractionsIsDefault)
            {
                // The main constraint is enabled if either user-set flag says true. For example,
                // MainInteraction.Enabled set to false with EnabledInteractions left default gives
                // false. MainInteraction.Enabled false with EnabledInteractions set true gives
                // true.
                bool enable = (!extendingConnector.MainInteraction._enabledIsDefault &&
                               extendingConnector.MainInteraction.Enabled) ||
                              (!extendingConnector._enabledInteractionsIsDefault &&
                               extendingConnector.EnabledInteractions);
                // Reached only when at least one of the two flags was set by the user; with both
                // at default, agx keeps its current enable state.
                agxConstraint.setEnable(enable);
            }
        }


        /// <summary>
        /// Shared handler for every 1D controller. For each field, a default value is copied from
        /// tmpInteraction when that interaction exists, and a user-set value is written to the
        /// controller. When tmpInteraction is null, default fields keep their values and nothing is
        /// sent for them. InteractionType and ConstrainDof are only copied, never written to agx.
        /// </summary>
        static void ExtendInteraction1D(Brick.Physics.Mechanics.AttachmentPairInteraction.Interaction1D extendingInteraction,
                                        Brick.Physics.Mechanics.AttachmentPairInteraction.Interaction1D tmpInteraction,
                                        agx.BasicControllerConstraint controllerConstraint)
        {
            // Add controller related values. Note that a user set value does not overwrite here

            // Name
            if (tmpInteraction != null && extendingInteraction._nameIsDefault)
                extendingInteraction.Name = tmpInteraction.Name;
            else if (!extendingInteraction._nameIsDefault)
                controllerConstraint.setName(extendingInteraction.Name);

            // Stiffness
            if (tmpInteraction != null && extendingInteraction._stiffnessIsDefault)
                extendingInteraction.Stiffness = tmpInteraction.Stiffness;
            else if (!extendingInteraction._stiffnessIsDefault)
            {
                // Stiffness is sent as compliance, its reciprocal: stiffness 1e6 becomes
                // compliance 1e-6. A zero or negative stiffness sends nothing, which also keeps
                // the division away from zero.
                if (extendingInteraction.Stiffness > 0)
                    controllerConstraint.setCompliance(1 / extendingInteraction.Stiffness);
            }
            // Damping
            if (tmpInteraction != null && extendingInteraction._dampingIsDefault)
                extendingInteraction.Damping = tmpInteraction.Damping;
            else if (!extendingInteraction._dampingIsDefault)
            {
                // The damping sent is divided by stiffness: damping 2e5 with stiffness 1e6 gives
                // 0.2. Only a positive damping with a positive stiffness is sent.
                if (extendingInteraction.Damping > 0 && extendingInteraction.Stiffness > 0)
                    controllerConstraint.setDamping(extendingInteraction.Damping / extendingInteraction.Stiffness);
            }

            // InteractionType
            if (tmpInteraction != null && extendingInteraction._interactionTypeIsDefault)
                extendingInteraction.InteractionType = tmpInteraction.InteractionType;
            // ConstrainedDof
            if (tmpInteraction != null && extendingInteraction._constrainDofIsDefault)
                extendingInteraction.ConstrainDof = tmpInteraction.ConstrainDof;
            // MinForce
            if (tmpInteraction != null && extendingInteraction._minForceIsDefault)
                extendingInteraction.MinForce = tmpInteraction.MinForce;
            else if (!extendingInteraction._minForceIsDefault)
                controllerConstraint.getForceRange().setLower(extendingInteraction.MinForce);
            // MaxForce
            if (tmpInteraction != null && extendingInteraction._maxForceIsDefault)
                extendingInteraction.MaxForce = tmpInteraction.MaxForce;
            else if (!extendingInteraction._maxForceIsDefault)
                controllerConstraint.getForceRange().setUpper(extendingInteraction.MaxForce);

            // Enabled is written last, so a user-set value overrides any enable state put on this
            // controller before the call, such as the rotational range enable in the cylindrical
            // handler.
            if (tmpInteraction != null && extendingInteraction._enabledIsDefault)
                extendingInteraction.Enabled = tmpInteraction.Enabled;
            else if (!extendingInteraction._enabledIsDefault)
                controllerConstraint.setEnable(extendingInteraction.Enabled);
        }

        /// <summary>
        /// Extends a target-speed motor. It handles the shared 1D fields first, then the zero-speed
        /// lock and the target speed, each by the same default-or-user rule.
        /// </summary>
        static void ExtendMotor1D(Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D extendingMotor,
                                  Brick.Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D tmpMotor,
                                  agx.TargetSpeedController motor)
        {
            ExtendInteraction1D(extendingMotor, tmpMotor, motor);
            // LockAtZeroSpeed
            if (tmpMotor != null && extendingMotor._lockAtZeroSpeedIsDefault)
                extendingMotor.LockAtZeroSpeed = tmpMotor.LockAtZeroSpeed;
            else if (!extendingMotor._lockAtZeroSpeedIsDefault)
                motor.setLockedAtZeroSpeed(extendingMotor.LockAtZeroSpeed);
            // Speed
            if (tmpMotor != null && extendingMotor._speedIsDefault)
                extendingMotor.Speed = tmpMotor.Speed;
            else if (!extendingMotor._speedIsDefault)
                motor.setSpeed(extendingMotor.Speed);

            // Enabled is applied again by the same rule after the speed and lock settings, so the
            // motor's enable state is the last value written to it.
            if (tmpMotor != null && extendingMotor._enabledIsDefault)
                extendingMotor.Enabled = tmpMotor.Enabled;
            else if (!extendingMotor._enabledIsDefault)
                motor.setEnable(extendingMotor.Enabled);
        }

        /// <summary>
        /// A lock controller has no fields beyond the shared 1D ones, so only the shared handler
        /// runs.
        /// </summary>
        static void ExtendLock1D(Brick.Physics.Mechanics.AttachmentPairInteraction.LockInteraction1D extendingLock,
                                  Brick.Physics.Mechanics.AttachmentPairInteraction.LockInteraction1D tmpLock,
                                  agx.LockController lock1D)
        {
            ExtendInteraction1D(extendingLock, tmpLock, lock1D);
        }

        /// <summary>
        /// Extends a range controller. It handles the shared 1D fields, then MinValue and MaxValue
        /// as the lower and upper ends of the agx range.
        /// </summary>
        static void ExtendRange1D(Brick.Physics.Mechanics.AttachmentPairInteraction.RangeMinMaxInteraction1D extendingRange,
                                  Brick.Physics.Mechanics.AttachmentPairInteraction.RangeMinMaxInteraction1D tmpRange,
                                  agx.RangeController range)
        {
            ExtendInteraction1D(extendingRange, tmpRange, range);
            // Each end is handled on its own, so a user can set only MinValue and keep the upper
            // limit read from agx.
            if (tmpRange != null && extendingRange._minValueIsDefault)
                extendingRange.MinValue = tmpRange.MinValue;
            else if (!extendingRange._minValueIsDefault)
                range.getRange().setLower(extendingRange.MinValue);

            if (tmpRange != null && extendingRange._maxValueIsDefault)
                extendingRange.MaxValue = tmpRange.MaxValue;
            else if (!extendingRange._maxValueIsDefault)
                range.getRange().setUpper(extendingRange.MaxValue);
        }

        /// <summary>
        /// Extends a prismatic joint. Distance and DistanceConstrainDof are only copied from agx
        /// when default and are never written back here. Friction is written to the joint's
        /// friction controller, and motor, range and lock go to its single-DOF controllers.
        /// </summary>
        static void ExtendPrismaticConstraint(PrismaticConnector extendingConnector,
                                              PrismaticConnector tmpConnector,
                                              agx.Prismatic prismatic)
        {
            // Distance
            if (extendingConnector._distanceIsDefault)
                extendingConnector.Distance = tmpConnector.Distance;
            // DistanceConstrainedDof
            if (extendingConnector._distanceConstrainDofIsDefault)
                extendingConnector.DistanceConstrainDof = tmpConnector.DistanceConstrainDof;
            // TranslationalFrictionCoefficient
            if (extendingConnector._translationalFrictionCoefficientIsDefault)
                extendingConnector.TranslationalFrictionCoefficient = tmpConnector.TranslationalFrictionCoefficient;

            // The friction interaction's coefficient always mirrors
            // TranslationalFrictionCoefficient. At this point that value is either the user's or
            // the one just copied from agx.
            extendingConnector.FrictionTranslational.Coefficient = extendingConnector.TranslationalFrictionCoefficient;
            if (extendingConnector._staticFrictionTranslationalIsDefault)
            {
                // Static friction has one flag for both ends, so MinForce and MaxForce are copied
                // together, and only if the user set neither.
                extendingConnector.StaticFrictionTranslational.MinForce = tmpConnector.StaticFrictionTranslational.MinForce;
                extendingConnector.StaticFrictionTranslational.MaxForce = tmpConnector.StaticFrictionTranslational.MaxForce;
            }

            // Friction reaches agx only if the joint has a friction controller; otherwise only the
            // Brick values are updated.
            if (prismatic.getFrictionController() != null)
            {
                // The coefficient and the static force range are written whether they came from
                // the user or from agx.
                prismatic.getFrictionController().setFrictionCoefficient(extendingConnector.FrictionTranslational.Coefficient);
                var minFInt = extendingConnector.StaticFrictionTranslational;
                prismatic.getFrictionController().setMinimumStaticFrictionForceRange(new agx.RangeReal(minFInt.MinForce, minFInt.MaxForce));
                // The controller's enable state changes only for a user-set coefficient: a value
                // above zero enables friction and a value of 0 disables it. A default coefficient
                // leaves the agx enable state alone.
                if (!extendingConnector._translationalFrictionCoefficientIsDefault)
                    prismatic.getFrictionController().setEnable(extendingConnector.FrictionTranslational.Coefficient > 0);
            }

            // Nested interactions are extended only when both connectors have one. If the user's
            // connector has no motor, the agx motor is left as read.
            if (extendingConnector.Motor != null &&
                tmpConnector.Motor != null)
            {
                ExtendMotor1D(extendingConnector.Motor, tmpConnector.Motor, prismatic.getMotor1D());
            }

            if (extendingConnector.Range != null &&
                tmpConnector.Range != null)
            {
                ExtendRange1D(extendingConnector.Range, tmpConnector.Range, prismatic.getRange1D());
            }

            if(extendingConnector.Lock != null && 
               tmpConnector.Lock != null)
            {
               ExtendLock1D(extendingConnector.Lock, tmpConnector.Lock, prismatic.getLock1D());
            }
        }

        /// <summary>
        /// Shared rotational part of hinge and cylindrical joints. The friction controller is
        /// passed in because each joint type fetches it differently, and it may be null. Angle,
        /// AngleConstrainDof and ValidAngleRange are only copied from agx when default.
        /// </summary>
        static void ExtendRotationalConstraint(RotationalPairConnector extendingConnector,
                                              RotationalPairConnector tmpConnector,
                                              agx.FrictionController frictionContoller)
        {
            // Angle
            if (extendingConnector._angleIsDefault)
                extendingConnector.Angle = tmpConnector.Angle;
            // AngleConstrainDof
            if (extendingConnector._angleConstrainDofIsDefault)
                extendingConnector.AngleConstrainDof = tmpConnector.AngleConstrainDof;
            // ValidAngleRange
            if (extendingConnector._validAngleRangeIsDefault)
                extendingConnector.ValidAngleRange = tmpConnector.ValidAngleRange;
            // RotationalFrictionCoefficient
            if (extendingConnector._rotationalFrictionCoefficientIsDefault)
                extendingConnector.RotationalFrictionCoefficient = tmpConnector.RotationalFrictionCoefficient;

            // Mirrors the rotational coefficient into the friction interaction, as the prismatic
            // handler does for translation.
            extendingConnector.FrictionRotational.Coefficient = extendingConnector.RotationalFrictionCoefficient;
            if (extendingConnector._staticFrictionRotationalIsDefault)
            {
                // The min/max static friction pair is copied only when the user left it at
                // default, under a single flag for both ends.
                extendingConnector.StaticFrictionRotational.MaxForce = tmpConnector.StaticFrictionRotational.MaxForce;
                extendingConnector.StaticFrictionRotational.MinForce = tmpConnector.StaticFrictionRotational.MinForce;
            }

            if (frictionContoller != null)
            {
                // Coefficient and static force range are written whenever a controller exists,
                // whether the values came from the user or from agx.
                frictionContoller.setFrictionCoefficient(extendingConnector.FrictionRotational.Coefficient);
                var minFInt = extendingConnector.StaticFrictionRotational;
                frictionContoller.setMinimumStaticFrictionForceRange(new agx.RangeReal(minFInt.MinForce, minFInt.MaxForce));
            }

            // The enable rule matches the translational case: only a user-set coefficient switches
            // friction, on when it is above zero.
            if (frictionContoller != null &&
                !extendingConnector._rotationalFrictionCoefficientIsDefault)
                frictionContoller.setEnable(extendingConnector.FrictionRotational.Coefficient > 0);
        }

        /// <summary>
        /// Hinge: rotational friction goes on the hinge's single friction controller, and motor,
        /// range and lock go on its one DOF.
        /// </summary>
        static void ExtendHingeConstraint(HingeConnector extendingConnector,
                                          HingeConnector tmpConnector,
                                          agx.Hinge hinge)
        {
            ExtendRotationalConstraint(extendingConnector, tmpConnector, hinge.getFrictionController());

            if (extendingConnector.Motor != null &&
                tmpConnector.Motor != null)
            {
                ExtendMotor1D(extendingConnector.Motor, tmpConnector.Motor, hinge.getMotor1D());
            }

            if (extendingConnector.Range != null &&
                tmpConnector.Range != null)
            {
                ExtendRange1D(extendingConnector.Range, tmpConnector.Range, hinge.getRange1D());
            }

            if (extendingConnector.Lock != null &&
               tmpConnector.Lock != null)
            {
                ExtendLock1D(extendingConnector.Lock, tmpConnector.Lock, hinge.getLock1D());
            }
        }

        /// <summary>
        /// Cylindrical joint with two DOFs. This code uses DOF.FIRST for translation and DOF.SECOND
        /// for rotation, for friction, motors, ranges and locks alike.
        /// </summary>
        static void ExtendCylindricalConstraint(CylindricalConnector extendingConnector,
                                                CylindricalConnector tmpConnector,
                                                agx.CylindricalJoint cylindrical)
        {
            // Rotational
            agx.FrictionController rotFriController = cylindrical.getFrictionController(agx.Constraint2DOF.DOF.SECOND);
            // Angle, ValidAngleRange and rotational friction go through the shared rotational
            // handler, using the second DOF's friction controller.
            ExtendRotationalConstraint(extendingConnector, tmpConnector, rotFriController);
            // Translational
            agx.FrictionController tranFriController = cylindrical.getFrictionController(agx.Constraint2DOF.DOF.FIRST);
            // The prismatic handler takes an agx.Prismatic, so the same translational friction
            // steps are repeated here for DOF.FIRST.
            if (extendingConnector._translationalFrictionCoefficientIsDefault)
                extendingConnector.TranslationalFrictionCoefficient = tmpConnector.TranslationalFrictionCoefficient;

            extendingConnector.FrictionTranslational.Coefficient = extendingConnector.TranslationalFrictionCoefficient;
            if (extendingConnector._staticFrictionTranslationalIsDefault)
            {
                extendingConnector.StaticFrictionTranslational.MaxForce = tmpConnector.StaticFrictionTranslational.MaxForce;
                extendingConnector.StaticFrictionTranslational.MinForce = tmpConnector.StaticFrictionTranslational.MinForce;
            }

            if (tranFriController != null)
            {
                tranFriController.setFrictionCoefficient(extendingConnector.FrictionTranslational.Coefficient);
                var minFInt = extendingConnector.StaticFrictionTranslational;
                tranFriController.setMinimumStaticFrictionForceRange(new agx.RangeReal(minFInt.MinForce, minFInt.MaxForce));
                if (!extendingConnector._translationalFrictionCoefficientIsDefault)
                    tranFriController.setEnable(extendingConnector.FrictionTranslational.Coefficient > 0);
            }


            // Each of the six nested interactions is extended only when both connectors have it.
            // The matching agx controller is fetched by DOF just before use.
            if (extendingConnector.TranslationalMotor != null &&
                tmpConnector.TranslationalMotor != null)
            {
                agx.TargetSpeedController motor = cylindrical.getMotor1D(agx.Constraint2DOF.DOF.FIRST);
                ExtendMotor1D(extendingConnector.TranslationalMotor, tmpConnector.TranslationalMotor, motor);
            }

            if (extendingConnector.RotationalMotor != null &&
                tmpConnector.RotationalMotor != null)
            {
                agx.TargetSpeedController motor = cylindrical.getMotor1D(agx.Constraint2DOF.DOF.SECOND);
                ExtendMotor1D(extendingConnector.RotationalMotor, tmpConnector.RotationalMotor, motor);
            }

            if (extendingConnector.TranslationalRange != null &&
                tmpConnector.TranslationalRange != null)
            {
                agx.RangeController range = cylindrical.getRange1D(agx.Constraint2DOF.DOF.FIRST);
                ExtendRange1D(extendingConnector.TranslationalRange, tmpConnector.TranslationalRange, range);
            }

            if (extendingConnector.RotationalRange != null &&
                tmpConnector.RotationalRange != null)
            {
                agx.RangeController range = cylindrical.getRange1D(agx.Constraint2DOF.DOF.SECOND);
                // Needs to enable the rangecontroller here since this is autoindexed by agx and not enabled automatically
                range.setEnable(true);
                // ExtendRange1D writes a user-set Enabled after the enable above, so an explicit
                // false from the user still turns this range off. With a default Enabled, the agx
                // range stays enabled.
                ExtendRange1D(extendingConnector.RotationalRange, tmpConnector.RotationalRange, range);
            }

            if (extendingConnector.TranslationalLock != null &&
               tmpConnector.TranslationalLock != null)
            {
                agx.LockController lockController = cylindrical.getLock1D(agx.Constraint2DOF.DOF.FIRST);
                ExtendLock1D(extendingConnector.TranslationalLock, tmpConnector.TranslationalLock, lockController);
            }

            if (extendingConnector.RotationalLock != null &&
               tmpConnector.RotationalLock != null)
            {
                agx.LockController lockController = cylindrical.getLock1D(agx.Constraint2DOF.DOF.SECOND);
                ExtendLock1D(extendingConnector.RotationalLock, tmpConnector.RotationalLock, lockController);
            }
        }

        static void ExtendLockConstraint(LockJointConnector extendingConnector,
                                         LockJointConnector tmpConnector,
                                         agx.LockJoint lockJoint)
        {
        }

        static void ExtendBallConstraint(BallJointConnector extendingConnector,
                                         BallJointConnector tmpConnector,
                                         agx.BallJoint ballJoint)
        {
        }

        static void ExtendDistanceConstraint(SpringJointConnector extendingConnector,
                                             SpringJointConnector tmpConnector,
                                             agx.DistanceJoint distanceJoint)
        {
        }

        /// <summary>
        /// Entry point. It returns false when the constraint cannot be read as an
        /// AttachmentPairConnector, and true otherwise. True is also returned when apConnector's
        /// type differs from the one read and only the shared steps run. It throws
        /// ArgumentException if any non-null body of the constraint is missing from
        /// agxBrickBodyMap.
        /// </summary>
        public static bool ExtendAgxConstraint(agx.Constraint agxConstraint, AttachmentPairConnector apConnector, BrickAgxMap<RigidBody, agx.RigidBody> agxBrickBodyMap)
        {
            // Check that the agx body is mapped to a Brick body
            foreach (var i in System.Linq.Enumerable.Range(0, (int)agxConstraint.getNumBodies()))
            {
                var agxBody = agxConstraint.getBodyAt((ulong)i);
                // Null body slots are skipped and need no mapping.
                if (agxBody != null)
                {
                    var uuid = agxBody.getUuid().str();
                    if (!agxBrickBodyMap.Contains(agxBody))
                        throw new System.ArgumentException("Could not Brick body relation to agx body *" + agxBody.getName() + "* in the agxBrickBodyMap");
                }
            }

            // The constraint is read into a new connector holding agx's current values, and the
            // Extend helpers take defaults from it. The as-cast yields null for any other result
            // type, which is treated like a failed read.
            var tmpConnector = AgxSceneReader.CreateAttachmentPairConnector(agxConstraint, agxBrickBodyMap) as AttachmentPairConnector;

            if (tmpConnector == null)
                return false;

            // Shared two-body settings go first, so the type-specific handlers below work on the
            // MainInteraction and attachments already settled here.
            ExtendTwoBodyConstraint(apConnector, tmpConnector, agxConstraint);

            // The branch is chosen by the type read from agx. The type-specific step runs only
            // when apConnector has that same type and the agx downcast returns non-null; otherwise
            // it is skipped without error.
            if (tmpConnector is PrismaticConnector)
            {
                var prismatic = agxConstraint.asPrismatic();
                PrismaticConnector extendingPrismatic = apConnector as PrismaticConnector;
                if (extendingPrismatic != null && prismatic != null)
                    ExtendPrismaticConstraint(extendingPrismatic, tmpConnector as PrismaticConnector, prismatic);
            }
            else if (tmpConnector is HingeConnector)
            {
                var hinge = agxConstraint.asHinge();
                HingeConnector extendingHinge = apConnector as HingeConnector;
                if (extendingHinge != null && hinge != null)
                    ExtendHingeConstraint(extendingHinge, tmpConnector as HingeConnector, hinge);
            }
            else if (tmpConnector is LockJointConnector)
            {
                var lockJoint = agxConstraint.asLockJoint();
                LockJointConnector extendingLock = apConnector as LockJointConnector;
                if (extendingLock != null && lockJoint != null)
                    ExtendLockConstraint(extendingLock, tmpConnector as LockJointConnector, lockJoint);

            }
            else if (tmpConnector is BallJointConnector)
            {
                var ballJoint = agxConstraint.asBallJoint();
                BallJointConnector extendingBall = apConnector as BallJointConnector;
                if (extendingBall != null && ballJoint != null)
                    ExtendBallConstraint(extendingBall, tmpConnector as BallJointConnector, ballJoint);

            }
            else if (tmpConnector is SpringJointConnector)
            {
                var distanceJoint = agxConstraint.asDistanceJoint();
                SpringJointConnector extendingDistance = apConnector as SpringJointConnector;
                if (extendingDistance != null && distanceJoint != null)
                    ExtendDistanceConstraint(extendingDistance, tmpConnector as SpringJointConnector, distanceJoint);
            }
            else if (tmpConnector is CylindricalConnector)
            {
                var cylindricalJoint = agxConstraint.asCylindricalJoint();
                CylindricalConnector extendingCylindrical = apConnector as CylindricalConnector;
                if (extendingCylindrical != null && cylindricalJoint != null)
                    ExtendCylindricalConstraint(extendingCylindrical, tmpConnector as CylindricalConnector, cylindricalJoint);
            }

            // Update InteractionType, Compliance, and Damping.
            AgxInterpreter.SetComplianceAndDamping(apConnector.MainInteraction, agxConstraint);
            // Compliance and damping are set on agx last, from the MainInteraction left after all
            // merging, which may be the object read from agx.
            return true;
        }
    }
}
