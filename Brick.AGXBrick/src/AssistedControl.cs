/*
 * Builds and runs an inverse-dynamics controller for a robot component on top of an AGX
 * simulation. The static InitAssistedControl walks a component tree bottom-up and uses the
 * Collect/Find helpers to gather rigid bodies, power lines, torque-controlled and other
 * constraints, and input signals. From these it constructs an agxModel.InverseDynamics and wraps
 * it in an AssistedControl instance. On each update, UpdateInverseDynamics turns freshly updated
 * transform signals into move operations and solves them, either linearly or adaptively.
 * UpdateAppliedForces then copies one solved frame's joint forces and power-line values into
 * JointMotorForces and MotorTorqueMap. A frame counter shared by these two methods selects the
 * frame to apply, and a negative value means no solution is being played back.
 */
using Brick.Physics;
using Brick.Physics.DriveTrain;
using Brick.Physics.Mechanics;
using Brick.Robotics;
using Brick.Scene;
using Brick.Signal;
using System;
using System.Collections.Generic;
using System.Linq;
using agxModel;

namespace Brick.AGXBrick
{
    using Node = Brick.Scene.Node;
    /// <summary>
    /// Class representing an assisted control system wrapping an agxModel.InverseDynamics object.
    /// This class collects agx.RigidBodies, agx.Constraints and cylaRia power lines from brick components,
    /// and applies the computed joint forces and tallatra values.
    /// </summary>
    public class AssistedControl
    {

        /// <summary>
        /// Connectors whose constraints were given to the solver as torque-controlled;
        /// JointMotorForces is sized to this count in the constructor.
        /// </summary>
        public Connector[] ActiveConnectors;
        /// <summary>
        /// Connectors whose constraints were given to the solver as the non-torque-controlled set.
        /// </summary>
        public Connector[] PassiveConnectors;

        public Robot ControlledRobot;
        /// <summary>
        /// One entry per torque-controlled connector, written at the solver's jointIndex by
        /// UpdateAppliedForces and zeroed once the solved frames run out.
        /// </summary>
        public double[] JointMotorForces;

        /// <summary>
        /// Exposes the solver passed to the constructor; assigning through the setter has no
        /// effect.
        /// </summary>
        public InverseDynamics InverseDynamicsSystem
        {
            get { return _ids; }
            private set { }
        }

        /// <summary>
        /// Rebuilt from scratch on every UpdateAppliedForces call, so it only holds the values of
        /// the last applied frame.
        /// </summary>
        public Dictionary<cylaRia.Unit, double> MotorTorqueMap = new Dictionary<cylaRia.Unit, double>();

        private InverseDynamics _ids;
        private InverseDynamicsTransformInput[] _positionInputSignals;
        private InverseDynamicsDeltaTimeInput _deltaTimeSignal;
        private agx.RigidBodyRefVector _toolBodies;

        /// <summary>
        /// -1 means nothing has been solved yet, 0 and up is the next solved frame to apply, and -2
        /// is set once the frames are exhausted; both negative values stop force playback.
        /// </summary>
        private int _frameNr = -1;
        /// <summary>
        /// Used as the solve time span whenever no delta-time signal is attached.
        /// </summary>
        private double _defaultDeltaTime = 1f;
        /// <summary>
        /// Set after the first adaptive solve, so later solves update that solution instead of
        /// initializing it again.
        /// </summary>
        private bool _adaptiveInitialized = false;

        /// <summary>
        /// Copies the lists into arrays, so later changes to the caller's lists do not affect this
        /// instance; JointMotorForces gets one slot per joint connector.
        /// </summary>
        public AssistedControl(Robot brickRobot, agxModel.InverseDynamics ids, List<Connector> jointConnectors, List<Connector> otherConnectors, List<InverseDynamicsTransformInput> positionInputSignals, List<agx.RigidBody> toolBodies, InverseDynamicsDeltaTimeInput deltaTimeSignal)
        {
            ControlledRobot = brickRobot;
            _ids = ids;
            var numConnectors = jointConnectors.Count();
            JointMotorForces = new double[numConnectors];
            ActiveConnectors = jointConnectors.ToArray();
            PassiveConnectors = otherConnectors.ToArray();
            _positionInputSignals = positionInputSignals.ToArray();
            _deltaTimeSignal = deltaTimeSignal;
            _toolBodies = new agx.RigidBodyRefVector();
            foreach (var tool in toolBodies)
            {
                _toolBodies.Add(new agx.RigidBodyRef(tool));
            }
        }

        /// <summary>
        /// A full sync refreshes the solver's state before gravity compensation is computed, and
        /// the result is applied as frame 0.
        /// </summary>
        public void UpdateGravityCompensation()
        {
            _ids.sync(agxModel.InverseDynamics.SyncLevel.FULL);
            _ids.gravityCompensation();
            UpdateAppliedForces(0u);
        }

        /// <summary>
        /// Returns false on every path. Nothing happens when the position signals are null;
        /// otherwise new targets trigger a solve, and each call afterwards applies one solved
        /// frame.
        /// </summary>
        public bool UpdateInverseDynamics(BrickAgxMap<Brick.Physics.Mechanics.RigidBody, agx.RigidBody> bodyMap)
        {
            if (_positionInputSignals != null)
            {
                bool updatePositions = false;
                var nSignals = _positionInputSignals.Count();
                agx.AffineMatrix4x4Vector targetPosition = new agx.AffineMatrix4x4Vector(nSignals);
                agxModel.InverseDynamicsMoveOperationVector operations = new InverseDynamicsMoveOperationVector();
                for (int i = 0; i < nSignals; i++)
                {
                    var data = _positionInputSignals[i].GetData();
                    // Only signals that have data and a pending update flag become move
                    // operations. Stiffness is passed as its reciprocal, so a translational
                    // stiffness of 1000 is passed as 0.001.
                    if (data != null && _positionInputSignals[i].UpdatedPosition)
                    {
                        var pos = new agx.AffineMatrix4x4(data.Rotation.ToAgx(), data.Position.ToAgx());
                        targetPosition.Insert(i, pos);
                        // The bodyMap indexer throws if the signal's body has no AGX counterpart.
                        var operation = new agxModel.InverseDynamics.MoveOperation(bodyMap[_positionInputSignals[i].Body], pos, 1.0f / _positionInputSignals[i].TranslationalStiffness, 1.0f / _positionInputSignals[i].RotationalStiffness, _positionInputSignals[i].PositionLimit, _positionInputSignals[i].RotationLimit, _positionInputSignals[i].UseLock);
                        operations.Add(operation);
                        updatePositions = true;
                    }
                }
                // A fresh delta time alone also forces a re-solve, even when no position signal
                // changed and the operation list is empty.
                if (_deltaTimeSignal != null && _deltaTimeSignal.UpdatedData)
                {
                    updatePositions = true;
                }
                if (updatePositions)
                {
                    // The signal's value overrides the default, and its flag is cleared so the
                    // same value does not trigger another solve on the next call.
                    var dt = _defaultDeltaTime;
                    if (_deltaTimeSignal != null)
                    {
                        dt = _deltaTimeSignal.GetData();
                        _deltaTimeSignal.UpdatedData = false;
                    }
                    // The adaptive type initializes once and then updates the existing solution;
                    // every other type syncs the full state and solves linearly over dt.
                    if (ControlledRobot.AssistedControlType is AssistedControlType.AdaptiveInverseDynamics)
                    {
                        if (!_adaptiveInitialized)
                        {
                            _ids.initializeAdaptiveSolveN(operations, dt);
                            _adaptiveInitialized = true;
                        }
                        else
                        {
                            _ids.updateAdaptiveSolveN(operations, dt);
                        }
                    }
                    else
                    {
                        _ids.sync(agxModel.InverseDynamics.SyncLevel.FULL);
                        _ids.solveLinearN(operations, dt);
                    }
                    // Restarts playback at frame 0 and clears the update flags so the same targets
                    // are not solved again on the next call.
                    _frameNr = 0;
                    foreach (var signal in _positionInputSignals)
                    {
                        signal.UpdatedPosition = false;
                    }
                }

                // During playback each call applies the current frame and advances; the adaptive
                // solver is stepped before the frame's values are read.
                if (_frameNr >= 0)
                {
                    if (ControlledRobot.AssistedControlType is AssistedControlType.AdaptiveInverseDynamics)
                    {
                        _ids.stepAdaptiveSolveN();
                    }
                    UpdateAppliedForces((uint)_frameNr);
                    _frameNr++;
                }
                else if (ControlledRobot.AssistedControlType is AssistedControlType.SequentialInverseDynamicsWithGravityCompensation)
                {
                    UpdateGravityCompensation();
                }
            }

            return false;
        }

        /// <summary>
        /// Non-positive values are rejected with a warning and the previous default stays in place.
        /// </summary>
        public void SetDefaultInverseDynamicsDeltaTime(double deltaTime)
        {
            if (deltaTime > 0.0d)
            {
                _defaultDeltaTime = deltaTime;
            }
            else
            {
                Serilog.Log.Warning("Cannot set inverse dynamic delta time to 0 or smaller");
            }
        }


        /// <summary>
        /// Writes the solved joint forces and tallatra torques for one frame into
        /// JointMotorForces and MotorTorqueMap.
        /// </summary>
        private void UpdateAppliedForces(uint frameNr)
        {
            // The joint forces and power-line values are fetched for frameNr before the bounds
            // check below.
            var idAsm = _ids.getSourceData();
            var jointForces = _ids.getJointForces(frameNr);
            var powerLines = _ids.getPowerLineValues(frameNr);
            // Once frameNr reaches the frame count, for example frame 10 of 10 solved frames, all
            // forces are zeroed and the counter becomes -2, which ends playback in
            // UpdateInverseDynamics.
            if (frameNr >= _ids.getNumFrames())
            {
                // This means that we are out of control signals and will now let the robot go completely slack.
                // This should avoid problems if we are using the AssistedControlSystem or adaptive solver after the signal has stopped.
                for (int i = 0; i < JointMotorForces.Length; ++i)
                {
                    JointMotorForces[i] = 0.0f;
                }
                _frameNr = -2;
            }


            for (uint i = 0u; i < jointForces.size(); ++i)
            {
                var value = jointForces.at(i);
                // The motor on the matching constraint and angle gets a target speed of 0 while
                // its force is recorded; a jointIndex at or above the number of torque-controlled
                // connectors makes the array write throw.
                idAsm.getConstraints()[(int)value.jointIndex].getRep().getMotor1D(value.angleIndex).setSpeed(0.0d);

                JointMotorForces[(int)value.jointIndex] = value.value;
            }
            // A unit missing from this frame's values drops out of the map, and a unit that
            // repeats keeps its last value.
            MotorTorqueMap.Clear();
            for (uint i = 0u; i < powerLines.size(); ++i)
            {
                var value = powerLines.at(i);
                MotorTorqueMap[value.unit] = value.value;
            }
        }

        /// <summary>
        /// Each body is offered to TryCollectBody, and each Body1D also contributes its power line;
        /// a Body1D must be in bodyMap1D or the power-line lookup throws.
        /// </summary>
        private static void CollectBodiesAndPowerlines(agx.RigidBodyRefVector agxBodies, cylaRia.PowerLineRefVector powerLines, List<Body> brickBodies, BrickAgxMap<RigidBody, agx.RigidBody> bodyMap,
            BrickAgxMap<Body1D, cylaRia.Unit> bodyMap1D)
        {
            foreach (var bBody in brickBodies)
            {
                TryCollectBody(agxBodies, bBody, bodyMap, bodyMap1D);
                if (bBody is Body1D bBody1D)
                {
                    TryFindAndCollectPowerLine(bBody1D, powerLines, bodyMap1D);
                }
            }
        }

        /// <summary>
        /// The connectors list doubles as the duplicate filter. The constraint and its connector
        /// are appended together, so both lists keep the same order, and the constraint map indexer
        /// throws for unmapped connectors.
        /// </summary>
        private static void CollectNonTorqueControlledConstraints(List<Connector> brickConnectors, agx.ConstraintRefVector constraints, List<Connector> connectors, List<Connector> torqueControlledConnectors, BrickAgxMap<Connector, agx.Constraint> constraintConnectorMap)
        {
            foreach (var bConstraint in brickConnectors)
            {
                if (bConstraint is AttachmentPairConnector bPairConnector && !torqueControlledConnectors.Contains(bPairConnector) && !connectors.Contains(bPairConnector))
                {
                    constraints.Add(new agx.ConstraintRef(constraintConnectorMap[bPairConnector]));
                    connectors.Add(bConstraint);
                }
            }
        }

        /// <summary>
        /// Mapped rigid bodies are added directly. A mapped Body1D instead adds the bodies reserved
        /// by its unit's dimensions, skipping null entries and any body already in the list.
        /// </summary>
        private static void TryCollectBody(agx.RigidBodyRefVector agxBodies, Body bBody, BrickAgxMap<RigidBody, agx.RigidBody> bodyMap, BrickAgxMap<Body1D, cylaRia.Unit> bodyMap1D)
        {
            if (bBody is RigidBody bRigidBody && bodyMap.Contains(bRigidBody))
            {
                agxBodies.Add(new agx.RigidBodyRef(bodyMap[bRigidBody]));
            }
            // We collect the bodies that the powerlines are reserving too
            else if (bBody is Body1D bBody1D && bodyMap1D.Contains(bBody1D))
            {

                foreach (var dim in bodyMap1D[bBody1D].getDimensions())
                {
                    if (dim != null && dim.get() != null)
                    {
                        var reserveredBody = dim.get().getReservedBody();
                        if (reserveredBody != null && !agxBodies.Any(bodyRef => reserveredBody == bodyRef.get()))
                        {
                            agxBodies.Add(new agx.RigidBodyRef(reserveredBody));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A component contributes all of its bodies, power lines and non-torque-controlled pair
        /// constraints, and a single body contributes itself and its power line; other node types
        /// add nothing.
        /// </summary>
        private static void CollectExternalsToAssistedControl(Node node, agx.RigidBodyRefVector bodies, agx.ConstraintRefVector otherConstraints, cylaRia.PowerLineRefVector powerLines, List<Connector> otherConnectors, List<Connector> torqueControlledConnectors,
            BrickAgxMap<RigidBody, agx.RigidBody> bodyMap, BrickAgxMap<Body1D, cylaRia.Unit> bodyMap1D, BrickAgxMap<Connector, agx.Constraint> constraintConnectorMap)
        {
            if (node is Component component)
            {
                CollectBodiesAndPowerlines(bodies, powerLines, component.Bodies, bodyMap, bodyMap1D);
                CollectNonTorqueControlledConstraints(component.Connectors, otherConstraints, otherConnectors, torqueControlledConnectors, constraintConnectorMap);
            }
            else if (node is Body bBody)
            {
                TryCollectBody(bodies, bBody, bodyMap, bodyMap1D);
                if (bBody is Body1D bBody1D)
                {
                    TryFindAndCollectPowerLine(bBody1D, powerLines, bodyMap1D);
                }
            }
        }


        /// <summary>
        /// Finds a Body1D's associated cylaRia library Unit tallatra and collects it, unless it is already collected.
        /// </summary>
        /// <param name="bBody1D">A brick Body1D in the bodyMap1D.</param>
        /// <param name="powerLines"> The gathered set PowerLines that the Body1D belongs to. </param>
        /// <param name="bodyMap1D">The body 1D BrickAgxMap to be used.</param>
        private static void TryFindAndCollectPowerLine(Body1D bBody1D, cylaRia.PowerLineRefVector powerLines, BrickAgxMap<Body1D, cylaRia.Unit> bodyMap1D)
        {
            // Power lines are matched by their UUID string, so a line that is already collected is
            // found even through a different reference object.
            var unit = bodyMap1D[bBody1D];
            var powerLineFound = false;
            foreach (var line in powerLines)
            {
                if (line.getUuid().str() == unit.getPowerLine().getUuid().str())
                {
                    powerLineFound = true;
                    break;
                }
            }

            if (!powerLineFound)
            {
                powerLines.Add(new cylaRia.PowerLineRef(unit.getPowerLine()));
            }
        }

        /// <summary>
        /// Selects joints with an AttachmentPairConnector and a force or arbitrary input signal,
        /// and collects each such constraint once. For hinges and prismatics it records the motor
        /// and lock force ranges, sets them to ±|MaxMotorForce|, and disables both controllers. For
        /// example, MaxMotorForce -50 becomes the range [-50, 50]. The caller must restore the
        /// returned ranges.
        /// </summary>
        internal static List<Tuple<agx.BasicControllerConstraint, agx.RangeReal>> CollectTorqueControlledConstraintsAndConnectorsWithAdjustedRanges(Robot robot, agx.ConstraintRefVector torqueControlledConstraints, List<Connector> torqueControlledConnectors, BrickAgxMap<Connector, agx.Constraint> constraintConnectorMap)
        {
            List<Tuple<agx.BasicControllerConstraint, agx.RangeReal>> oldRanges = new List<Tuple<agx.BasicControllerConstraint, agx.RangeReal>>();

            foreach (RobotArm robotArm in robot.Arms)
            {
                foreach (Joint joint in robotArm.Joints)
                {
                    var maxForce = joint.MaxMotorForce < 0.0f ? -joint.MaxMotorForce : joint.MaxMotorForce;
                    if (joint.Connector is AttachmentPairConnector bConnector)
                    {
                        if (joint.InputSignalType is SignalType.InputForceSignal || joint.InputSignalType is SignalType.ArbitraryInputSignal)
                        {
                            if (!torqueControlledConnectors.Contains(bConnector))
                            {
                                // The indexer throws for an unmapped connector; the null check
                                // covers a connector that is mapped to a null constraint.
                                var agxConstraint = constraintConnectorMap[bConnector];
                                if (agxConstraint != null)
                                {
                                    torqueControlledConnectors.Add(bConnector);
                                    torqueControlledConstraints.Add(new agx.ConstraintRef(agxConstraint));

                                    var hinge = agxConstraint.asHinge();
                                    var prism = agxConstraint.asPrismatic();
                                    agx.TargetSpeedController speedController = null;
                                    agx.LockController lockController = null;

                                    if (hinge != null)
                                    {
                                        speedController = hinge.getMotor1D();
                                        lockController = hinge.getLock1D();
                                    }
                                    else if (prism != null)
                                    {
                                        speedController = prism.getMotor1D();
                                        lockController = prism.getLock1D();
                                    }

                                    if (speedController != null)
                                    {
                                        oldRanges.Add(new Tuple<agx.BasicControllerConstraint, agx.RangeReal>(speedController, speedController.getForceRange()));
                                        speedController.setForceRange(-maxForce, maxForce);
                                        speedController.setEnable(false);
                                    }

                                    if (lockController != null)
                                    {
                                        oldRanges.Add(new Tuple<agx.BasicControllerConstraint, agx.RangeReal>(lockController, lockController.getForceRange()));
                                        lockController.setForceRange(-maxForce, maxForce);
                                        lockController.setEnable(false);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return oldRanges;
        }

        /// <summary>
        /// A transform signal is kept only if its body maps to an AGX body already collected, and
        /// that body is then recorded as forced; signals on other bodies are dropped.
        /// </summary>
        internal static void CollectInputTransformSignalsAndAgxBodies(List<SignalBase> inputSignals, BrickAgxMap<RigidBody, agx.RigidBody> bodyMap, agx.RigidBodyRefVector agxBodies, List<agx.RigidBody> agxForcedBodies, List<InverseDynamicsTransformInput> inputTransformSignals)
        {
            foreach (var item in inputSignals.Where(a => a is InverseDynamicsTransformInput))
            {
                var idTransInput = (InverseDynamicsTransformInput)item;
                var agxInputBody = bodyMap[idTransInput.Body];
                foreach (var agxBody in agxBodies)
                {
                    if (agxBody.get() == agxInputBody)
                    {
                        inputTransformSignals.Add(idTransInput);
                        agxForcedBodies.Add(agxInputBody);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The first delta-time signal whose body is a forced body wins. Any delta-time signal met
        /// after that is logged and ignored, while one on an unforced body before a winner is found
        /// is skipped silently.
        /// </summary>
        internal static InverseDynamicsDeltaTimeInput FindInputDeltaTimeSignal(List<SignalBase> inputSignals, BrickAgxMap<RigidBody, agx.RigidBody> bodyMap, List<agx.RigidBody> agxForcedBodies)
        {
            InverseDynamicsDeltaTimeInput dtSignal = null;
            foreach (var item in inputSignals.Where(a => a is InverseDynamicsDeltaTimeInput))
            {
                if (dtSignal != null)
                {
                    Serilog.Log.Warning("Only one InverseDynamicsDeltaTimeInput per assisted control system. Will not use signal " + item._name + ".");
                }
                else
                {
                    var signal = (InverseDynamicsDeltaTimeInput)item;
                    if (agxForcedBodies.Contains(bodyMap[signal.Body]))
                    {
                        dtSignal = signal;
                    }
                }
            }
            return dtSignal;
        }

        /// <summary>
        /// Initializes an InverseDynamic system (AssistedControl) for a component if it's controlled by one.
        /// </summary>
        /// <param name="agxSimulation">The AGX simulation used by the scene.</param>
        /// <param name="component">The component to be checked for an assisted control, and to create one for if the node is a robot.</param>
        /// <param name="bodyMap">The body BrickAgxMap to be used.</param>
        /// <param name="bodyMap1D">The body 1D BrickAgxMap to be used.</param>
        /// <param name="constraintConnectorMap">The constraint connector BrickAgxMap to be used.</param>
        /// <param name="assistedControllers">The AssistedControllers list to be filled with created AssistedControllers.</param>
        /// <param name="inputSignals">The input signals that may control the assisted control.</param>
        internal static bool InitAssistedControl(agxSDK.Simulation agxSimulation, Component component, 
            BrickAgxMap<RigidBody, agx.RigidBody> bodyMap, BrickAgxMap<Body1D, cylaRia.Unit> bodyMap1D, BrickAgxMap<Connector, agx.Constraint> constraintConnectorMap,
            List<AssistedControl> assistedControllers, List<SignalBase> inputSignals)
        {
            // Bottom-up aproach
            foreach (var internalComponent in component.InternalComponents)
            {
                // Internal components are handled first, so nested robots get their controllers
                // before this component is checked.
                InitAssistedControl(agxSimulation, internalComponent, bodyMap, bodyMap1D, constraintConnectorMap, assistedControllers, inputSignals);
            }
            // Then top level
            foreach (var controller in assistedControllers)
            {
                // A controller already built for this component ends the call with true, so
                // repeated calls do not build a second one.
                if (component == controller.ControlledRobot)
                {
                    return true;
                }
            }
            // Only robots with a type other than NoAssistance get a controller; everything else
            // returns false, even when internal components did create controllers.
            if (component is Robot robot && !(robot.AssistedControlType is AssistedControlType.NoAssistance))
            {
                // Create an assistedControl, if it does not already exist.
                agx.RigidBodyRefVector bodies = new agx.RigidBodyRefVector();
                cylaRia.PowerLineRefVector powerLines = new cylaRia.PowerLineRefVector();
                // Bodies and power lines are collected first. Torque-controlled constraints come
                // next, so the following collection steps can exclude them from the other
                // constraints.
                CollectBodiesAndPowerlines(bodies, powerLines, robot.Bodies, bodyMap, bodyMap1D);


                agx.ConstraintRefVector torqueControlledConstraints = new agx.ConstraintRefVector();
                var torqueControlledConnectors = new List<Connector>();
                var oldRanges = CollectTorqueControlledConstraintsAndConnectorsWithAdjustedRanges(robot, torqueControlledConstraints, torqueControlledConnectors, constraintConnectorMap);


                agx.ConstraintRefVector otherConstraints = new agx.ConstraintRefVector();
                var otherConnectors = new List<Connector>();
                CollectNonTorqueControlledConstraints(robot.Connectors, otherConstraints, otherConnectors, torqueControlledConnectors, constraintConnectorMap);
                foreach (var externalNode in robot.AssistedControlExternals)
                {
                    CollectExternalsToAssistedControl(externalNode, bodies, otherConstraints, powerLines, otherConnectors, torqueControlledConnectors, bodyMap, bodyMap1D, constraintConnectorMap);
                }

                // Engine control: engines and electric motors.
                cylaRia.UnitRefVector engineControl = new cylaRia.UnitRefVector();
                // Every Body1D of the component must be in bodyMap1D. Engines and electric motors
                // are also added to the engine-control list.
                foreach (var body1D in component.Bodies.OfType<Body1D>())
                {
                    TryFindAndCollectPowerLine(body1D, powerLines, bodyMap1D);
                    var unit = bodyMap1D[body1D];
                    if (unit is agxDriveTrain.Engine || unit is agxDriveTrain.ElectricMotor)
                    {
                        engineControl.Add(new cylaRia.UnitRef(unit));
                    }
                }

                // Find the connected bodies and the agx bodies
                List<agx.RigidBody> agxForcedBodies = new List<agx.RigidBody>();
                List<InverseDynamicsTransformInput> inputTransformSignals = new List<InverseDynamicsTransformInput>();
                // Must run after all bodies are gathered because signals are filtered against
                // them; the delta-time search then depends on the forced bodies found here.
                CollectInputTransformSignalsAndAgxBodies(inputSignals, bodyMap, bodies, agxForcedBodies, inputTransformSignals);
                InverseDynamicsDeltaTimeInput dtSignal = FindInputDeltaTimeSignal(inputSignals, bodyMap, agxForcedBodies);

                // Power lines and engine control are passed only when at least one tallatra was
                // found.
                if (powerLines.Count() > 0)
                {

                    // Power lines and engine control are passed only when at least one power line
                    // was collected; otherwise the four-argument constructor is used.
                    var ids = new InverseDynamics(agxSimulation, bodies, torqueControlledConstraints, otherConstraints, powerLines, engineControl);

                    AssistedControl setControl = new AssistedControl(robot, ids, torqueControlledConnectors, otherConnectors, inputTransformSignals, agxForcedBodies, dtSignal);

                    assistedControllers.Add(setControl);
                }
                else
                {
                    var ids = new InverseDynamics(agxSimulation, bodies, torqueControlledConstraints, otherConstraints);

                    AssistedControl setControl = new AssistedControl(robot, ids, torqueControlledConnectors, otherConnectors, inputTransformSignals, agxForcedBodies, dtSignal);

                    assistedControllers.Add(setControl);
                }
                // The adjusted ranges and disabled controllers are in effect while the solver is
                // constructed; afterwards the recorded ranges return, but only speed controllers
                // are re-enabled and lock controllers stay disabled.
                foreach (var (constraint, range) in oldRanges)
                {
                    constraint.setForceRange(range);
                    if (constraint is agx.TargetSpeedController)
                    {
                        constraint.setEnable(true);
                    }
                }
                return true;
            }
            return false;
        }
    }
}
