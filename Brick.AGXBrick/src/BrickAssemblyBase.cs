/*
 * Maps a scene description of components (rigid bodies, geometries, materials, contact materials,
 * connectors, drive-train bodies, signals and ROS endpoints) onto AGX simulation objects, keeping
 * one map per kind from each scene object to its AGX counterpart. AddComponent is the entry point:
 * it first links anything loaded from an external .agx, .aagx or .urdf file by name or UUID, then
 * creates AGX objects for everything else in a fixed order, with bodies before geometries,
 * constraints and power lines. Subclasses decide, through the abstract Add hooks, where created
 * objects are placed. After building, SyncInputParameters pushes scene inputs into AGX and
 * SyncOutputParameters writes AGX results back into scene objects, each under the shared sync lock
 * and then recursing into bundled assemblies. ResetAgx re-applies positions, joint angles and
 * parameters without recreating anything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using agx;
using agxCollide;
using agxDriveTrain;
using agxModel;
using cylaRia;
using agxSDK;
using agxUtil;
using evmeTor;
using Brick.Math;
using Brick.Physics;
using Brick.Physics.DriveTrain;
using Brick.Physics.Mechanics;
using Brick.Robotics;
using Brick.ROS;
using Brick.Scene;
using Brick.Signal;
using Serilog;
using Constraint = agx.Constraint;
using Connector = Brick.Physics.Connector;
using ContactMaterial = Brick.Physics.ContactMaterial;
using HingeConnector = Brick.Physics.Mechanics.HingeConnector;
using Interaction = Brick.Physics.Interaction;
using Material = Brick.Physics.Material;
using RigidBody = Brick.Physics.Mechanics.RigidBody;
using RigidBodyAttachment = Brick.Physics.Mechanics.RigidBodyAttachment;
using Transform = Brick.Scene.Transform;
using Utils = Brick.Physics.Utils;
using Vec3 = Brick.Math.Vec3;

namespace Brick.AGXBrick;
using Geometry = Brick.Physics.Geometry;
using Node = Brick.Scene.Node;
using Path = System.IO.Path;

public abstract class BrickAssemblyBase
{
    /// <summary>
    /// Scene rigid body to AGX body. The map is queried from both sides: by scene body to fetch the
    /// AGX body, and by AGX body (Contains(agxBody.get())) so one AGX body is never linked to two
    /// scene bodies.
    /// </summary>
    protected BrickAgxMap<RigidBody, agx.RigidBody> _bodyMap = new BrickAgxMap<RigidBody, agx.RigidBody>();

    /// <summary>
    /// Power lines built in ConnectPowerLineUnits; PositionAgxBodies zeroes the dimensions of their
    /// units on every reset.
    /// </summary>
    protected List<PowerLine>
        _driveTrains =
            new List<PowerLine>();

    /// <summary>
    /// Suction grippers; pump state flows from scene to AGX in SyncInputParameters and back in
    /// SyncOutputParameters.
    /// </summary>
    protected
        BrickAgxMap<SuctionGripper, agxModel.SuctionGripper> _SuctionGripperMap =
        new BrickAgxMap<SuctionGripper, agxModel.SuctionGripper>();

    /// <summary>
    /// Gear interactions to AGX gears, filled while connecting drive-train units; ratios and
    /// compliance are set in UpdateAgxParameters, holonomic gears are rebound on reset and each
    /// gear's current force is read back as torque.
    /// </summary>
    protected
        BrickAgxMap<GearInteraction, agxDriveTrain.Gear> _1DGearMap = new BrickAgxMap<GearInteraction, agxDriveTrain.Gear>();

    /// <summary>
    /// Gear boxes; the selected gear is checked against the number of ratios every time it is
    /// pushed to AGX.
    /// </summary>
    protected
        BrickAgxMap<GearBoxInteraction, agxDriveTrain.GearBox> _GearBoxMap =
        new BrickAgxMap<GearBoxInteraction, agxDriveTrain.GearBox>();

    /// <summary>
    /// Torque converters; the lock-up flag is pushed on every input sync.
    /// </summary>
    protected
        BrickAgxMap<TorqueConverterConnector, agxDriveTrain.TorqueConverter> _TorqueConverterMap =
        new BrickAgxMap<TorqueConverterConnector, agxDriveTrain.TorqueConverter>();

    /// <summary>
    /// Drive-train bodies to AGX units, filled by UUID linking of external units or by
    /// CreatePowerLineUnits for the rest.
    /// </summary>
    protected
        BrickAgxMap<Brick.Physics.DriveTrain.Body1D, cylaRia.Unit> _1DBodyMap =
        new BrickAgxMap<Brick.Physics.DriveTrain.Body1D, cylaRia.Unit>();

    /// <summary>
    /// Plain dictionary keyed by scene material; HandleExternalMaterials also searches its keys by
    /// name, so two scene materials may map to the same AGX material.
    /// </summary>
    protected
        Dictionary<Brick.Physics.Material, agx.Material> _brickAgxMaterialMap =
        new Dictionary<Brick.Physics.Material, agx.Material>();

    /// <summary>
    /// Scene geometry to AGX geometry for both body-owned and static geometries; only those whose
    /// parent is a component are moved by PositionAgxStaticGeometries.
    /// </summary>
    protected
        BrickAgxMap<Geometry, agxCollide.Geometry> _brickAgxGeometryMap =
        new BrickAgxMap<Geometry, agxCollide.Geometry>();

    /// <summary>
    /// Contact materials; besides scene-declared ones, it gains entries built from AGX contact
    /// materials that the scene never declared.
    /// </summary>
    protected
        Dictionary<ContactMaterial, agx.ContactMaterial> _brickAgxContactMaterialMap =
        new Dictionary<ContactMaterial, agx.ContactMaterial>();

    /// <summary>
    /// Observer frames created for attachment output signals; read every output sync to get
    /// accelerations and angular velocities.
    /// </summary>
    protected
        BrickAgxMap<RigidBodyAttachmentOutput, ObserverFrame> _brickAttachmentOutputAgxAttachmentObserverFrameMap =
        new BrickAgxMap<RigidBodyAttachmentOutput, ObserverFrame>();

    /// <summary>
    /// One entry per interaction; several interactions of one connector share the same AGX
    /// constraint. This is the map the per-step motor, lock and friction sync walks.
    /// </summary>
    protected
        Dictionary<Interaction, agx.Constraint> _brickInteractionAgxConstraintMap =
        new Dictionary<Interaction, agx.Constraint>();

    /// <summary>
    /// Connector to AGX constraint; the reverse lookup by AGX constraint is what keeps an already
    /// linked constraint from being linked again.
    /// </summary>
    protected
        BrickAgxMap<Connector, agx.Constraint> _agxConstraintBrickConnectorMap =
        new BrickAgxMap<Connector, agx.Constraint>();

    /// <summary>
    /// Sets rather than lists, because a robot's signals can be reached both through the recursive
    /// component values and through ExtractRobotSignals and must be kept once.
    /// </summary>
    protected
        HashSet<SignalBase> _brickInputSignals =
        new HashSet<SignalBase>();

    protected
        HashSet<SignalBase>
        _brickOutputSignals = new HashSet<SignalBase>();

    /// <summary>
    /// Assisted controllers consulted in SyncInputParameters for gravity compensation, inverse
    /// dynamics and extra joint forces and unit torques.
    /// </summary>
    protected List<AssistedControl> _assistedControllers = new List<AssistedControl>();

    /// <summary>
    /// File loggers start logging when registered, are updated each output sync and are flushed and
    /// closed in Shutdown.
    /// </summary>
    protected List<FileLogger> _brickFileLoggers = new List<FileLogger>();

    /// <summary>
    /// Private, yet ConnectToROS reads these lists on bundled assemblies, which C# allows because
    /// they are the same class.
    /// </summary>
    private List<Publisher> _brickPublishers = new List<Publisher>();

    private List<Subscriber> _brickSubscribers = new List<Subscriber>();

    // Other BrickAssemblies that are bundled within the current agx component
    protected List<BrickAssemblyBase> _assemblies = new List<BrickAssemblyBase>();

    /// <summary>
    /// Groups and pairs gathered across AddComponent calls; HandleCollisionGroups turns them into
    /// enabled or disabled group pairs in the collision space.
    /// </summary>
    protected List<CollisionGroup> _collisionGroups = new List<CollisionGroup>();
    protected List<CollisionGroup.CollisionGroupPair> _collisionGroupPairs = new List<CollisionGroup.CollisionGroupPair>();
    protected bool _internalCollisionsEnabled = true;

    protected BrickAssemblyBase()
    {
    }

    /// <summary>
    /// When false, both sync methods return at once, and since their recursion into bundled
    /// assemblies sits after that check, bundled assemblies are not synced either.
    /// </summary>
    public bool SynchronizeWithAgx { get; set; } = true;
    /// <summary>
    /// Set by CreateROSConnection when the component tree holds exactly one client; ConnectToROS
    /// may replace it with the single client found across this and its bundled assemblies.
    /// </summary>
    public Client? RosClient { get; private set; } = null;
    public abstract IEnumerable<GeometryRef> GetAgxGeometries();
    /// <summary>
    /// These hooks decide where each created or linked AGX object goes; this class only calls them
    /// and never adds objects to the simulation directly.
    /// </summary>
    protected abstract void AddAgxGeometry(agxCollide.Geometry geometry);
    protected abstract void AddAgxRigidBody(agx.RigidBody rb);
    protected abstract void AddAgxAssembly(agxSDK.Assembly assembly);
    protected abstract void AddAgxConstraint(agx.Constraint constraint);
    protected abstract void AddCylaRia(PowerLine powerLine);
    protected abstract void AddAgxTwoBodyTire(agxModel.TwoBodyTire twoBodyTire);
    protected abstract void AddSuctionGripper(agxModel.SuctionGripper suctionGripper);


    internal abstract void AddTrimeshDeformer(TrimeshDeformer trimeshDeformer);

    protected abstract void AddAgxOneBodyTire(agxModel.OneBodyTire oneBodyTire);

    /// <summary>
    /// Simulation searched when linking external bodies, constraints, geometries, materials and
    /// power lines, and read for time step and time stamp during sync.
    /// </summary>
    public abstract agxSDK.Simulation AgxSimulation { get; }

    /// <summary>
    /// Second place searched when linking externals; while it is null those searches cover only the
    /// simulation.
    /// </summary>
    public agxSDK.Assembly AgxAssembly { get; set; }

    /// <summary>
    /// Virtual so a subclass can narrow the set of AGX bodies that external linking searches by
    /// name or UUID.
    /// </summary>
    public virtual IEnumerable<RigidBodyRef> getRigidBodies()
    {
        return AgxSimulation.getRigidBodies();
    }

    public virtual IEnumerable<ConstraintRef> getConstraints()
    {
        return AgxSimulation.getConstraints();
    }

    public BrickAgxMap<RigidBody, agx.RigidBody> BodyMap => _bodyMap;

    public BrickAgxMap<Brick.Physics.DriveTrain.Body1D, cylaRia.Unit> Body1DMap => _1DBodyMap;

    public Dictionary<Interaction, agx.Constraint> InteractionMap => _brickInteractionAgxConstraintMap;

    public BrickAgxMap<Connector, agx.Constraint> ConnectorMap => _agxConstraintBrickConnectorMap;

    /// <summary>
    /// Uses the map indexer; lookup of a body that was never mapped behaves as BrickAgxMap's
    /// indexer does.
    /// </summary>
    public agx.RigidBody GetAgxBody(Brick.Physics.Mechanics.RigidBody body)
    {
        return _bodyMap[body];
    }

    public agxCollide.Geometry GetAgxGeometry(Brick.Physics.Geometry brickGeometry)
    {
        return _brickAgxGeometryMap[brickGeometry];
    }

    /// <summary>
    /// ContainsKey first so an unmapped contact material yields null instead of the
    /// KeyNotFoundException a Dictionary indexer throws.
    /// </summary>
    public agx.ContactMaterial? GetAgxContactMaterial(Brick.Physics.ContactMaterial brickContactMaterial)
    {
        if (_brickAgxContactMaterialMap.ContainsKey(brickContactMaterial))
            return _brickAgxContactMaterialMap[brickContactMaterial];
        else
            return null;
    }

    
    /// <summary>
    /// Same null-on-missing pattern as GetAgxContactMaterial, using the map's own Contains.
    /// </summary>
    public agxModel.SuctionGripper? GetAgxSuctionGripper(SuctionGripper brickSuctionGripper)
    {
        if (_SuctionGripperMap.Contains(brickSuctionGripper))
            return _SuctionGripperMap[brickSuctionGripper];
        else
            return null;
    }

    public agx.ObserverFrame GetAgxObserverFrame(RigidBodyAttachmentOutput brickRBA)
    {
        return _brickAttachmentOutputAgxAttachmentObserverFrameMap[brickRBA];
    }

    public agx.Constraint GetAgxConstraint(AttachmentPairConnector apConnector)
    {
        return _agxConstraintBrickConnectorMap[apConnector];
    }
    
    /// <summary>
    /// Each access builds a new list from the set, so callers that change the returned list do not
    /// change the signals this assembly syncs.
    /// </summary>
    public List<SignalBase> OutputSignals => _brickOutputSignals.ToList();
    public List<SignalBase> InputSignals => _brickInputSignals.ToList();
    public List<AssistedControl> AssistedControllers => _assistedControllers;

    /// <summary>
    /// Fetched from the simulation on every access, so it throws when AgxSimulation is null; the
    /// external material handlers test AgxSimulation first for that reason.
    /// </summary>
    public MaterialManager MaterialManager => AgxSimulation.getMaterialManager();

    /// <summary>
    /// Builds all AGX objects for one component tree; calling it again for another tree adds to the
    /// same maps, and several later steps act on every mapped entry, not only the new component's.
    /// </summary>
    public virtual void AddComponent(Physics.Component component)
    {
        // Sub-components with an external file are linked first and with the parent passed as
        // root, so their linked bodies, connectors and materials land in the parent before it is
        // positioned and built.
        foreach (var subComponent in component.InternalComponents.Where(c => c.ExternalFilepath != null))
        {
            HandleExternals(subComponent, component);
        }

        if (component.ExternalFilepath != null)
        {
            HandleExternals(component, component);
        }

        // Materials must be linked before contact materials, because
        // HandleExternalContactMaterials resolves both sides of a contact material by name in
        // rootComponent.Materials, which this step may extend.
        HandleExternalMaterials(component);
        
        HandleExternalContactMaterials(component);

        //Only in case the assembly is not loaded from external resources
        if (!Utils.IsPositioned(component))
        {
            var allowSecondaryConstraintTypeVariations = true;
            ComponentLoader.InitializeComponent(component,
                allowSecondaryConstraintTypeVariations);
            // Results are logged only in the branch where InitializeComponent just positioned the
            // component, and only when the component asks for it.
            if (component.LogPositioningResults)
            {
                LogPositioningResults(component);
            }
        }

        // Each group first propagates its membership to its member geometries and is then kept for
        // HandleCollisionGroups.
        foreach (var cg in component.CollisionGroups)
        {
            cg.PropagateToMemberGeometries();
            _collisionGroups.Add(cg);
        }

        foreach (var cgPair in component.CollisionGroupPairs)
        {
            _collisionGroupPairs.Add(cgPair);
        }

        // Bodies are created and positioned before geometries, because static geometry positioning
        // and all later steps look bodies up in _bodyMap.
        CreateAgxBodies(component);

        PositionAgxBodies(component);

        CreateAgxGeometries(component);

        PositionAgxStaticGeometries(component);

        // Must run after the bodies exist, since ConfigureAgxContactMaterial receives _bodyMap.
        var nameMaterialMap = MapMaterialsByName(component);
        CreateAgxContactMaterials(component, nameMaterialMap);

        // Constraints need the body map filled; ResetSecondaryConstraints then winds hinge and
        // cylindrical angles to the connector angles, which requires the constraints to exist.
        CreateAgxConstraints(component);

        ResetSecondaryConstraints(component);

        // Units are created after constraints because the unit factory receives the interaction
        // map, but they are wired into power lines only later by ConnectPowerLineUnits.
        CreatePowerLineUnits(component);
        
        CreateSuctionGrippers(component);

        CreateSignals(component);

        CreateROSConnection(component);

        ConnectPowerLineUnits(component);

        // Tires are built last among physics objects, from bodies already present in _bodyMap.
        CreateOneOrTwoBodyTire(component);

        // No component filter here, so parameters are pushed for every mapped object, including
        // those from earlier AddComponent calls.
        UpdateAgxParameters();

        // Connector force and torque outputs read getLastForce, which AGX fills only for
        // constraints with force computation enabled, so it is switched on for each constraint
        // such a signal reads.
        foreach (var signal in _brickOutputSignals.Where(a => a is ConnectorVectorOutput))
        {
            var bCVO = (ConnectorVectorOutput)signal;
            if (bCVO.Connector != null)
            {
                var agxConstraint = GetAgxConstraint(bCVO.Connector);
                agxConstraint?.setEnableComputeForces(true);
            }
        }

        // Walks every body in _bodyMap and attaches each Brick.Visual.File found among the body's
        // values.
        LoadVisuals(component);
    }

    /// <summary>
    /// Replaces how a body is drawn: every shape's render data is cleared, then a non-colliding
    /// geometry carrying the mesh from the file is added at the file's local transform. A missing
    /// file only logs a warning and leaves the body's render data untouched.
    /// </summary>
    private void LoadVisuals(agx.RigidBody rb, Brick.Visual.File file)
    {
        if (!System.IO.File.Exists(file.AbsoluteFilepath))
        {
            file.lWarn("Could not load visual file: " + file.AbsoluteFilepath);
            return;
        }

        // One shared empty render data instance is enough because it carries no mesh; it hides the
        // collision shapes visually without removing them.
        var emptyRenderData = new agxCollide.RenderData();
        foreach (var geom in rb.getGeometries())
        {
            foreach (var shape in geom.getShapes())
            {
                shape.setRenderData(emptyRenderData);
            }
        }

        var trimesh = Brick.Physics.Geometry.Trimesh.Create().ReadFromFile(file.AbsoluteFilepath);
        // Only the X component of the file scaling is used, so the mesh is scaled uniformly; a
        // scaling of (2,1,1) doubles it along all three axes.
        trimesh.Scale = file.Scaling.X;
        var renderData = AgxInterpreter.CreateTrimeshRenderData(trimesh);
        var localTransform = agx.AffineMatrix4x4.identity();
        localTransform.setTranslate((agx.Vec3)file.LocalTransform.Position);
        localTransform.setRotate((agx.Quat)file.LocalTransform.Rotation);
        // Collisions are disabled on this geometry, so the zero-radius sphere below only carries
        // render data and takes no part in contacts.
        var visualGeometry = new agxCollide.Geometry();
        visualGeometry.setEnableCollisions(false);
        visualGeometry.setLocalTransform(localTransform);
        var carrierShape = new agxCollide.Sphere(0.0);
        visualGeometry.add(carrierShape);
        carrierShape.setRenderData(renderData);
        rb.add(visualGeometry);
        // Registered through the hook as well as on the body, so the subclass can track it like
        // any other geometry.
        AddAgxGeometry(visualGeometry);
    }

    /// <summary>
    /// The component argument is not used to filter; every mapped body is visited.
    /// </summary>
    private void LoadVisuals(Physics.Component component)
    {
        foreach (var (rb, agxBody) in _bodyMap)
        {
            foreach (var file in rb._Values.OfType<Brick.Visual.File>())
            {
                LoadVisuals(agxBody, file);
            }
        }
    }

    public void ClearAgxSimulation()
    {
        ClearAgxSimulation(AgxSimulation);
    }

    /// <summary>
    /// Empties a simulation of all bodies, constraints and geometries, in that order, then lets AGX
    /// collect freed objects; a failed removal is logged and the loop continues.
    /// </summary>
    public static void ClearAgxSimulation(agxSDK.Simulation agxSimulation)
    {
        var rigidBodyRefVector = new RigidBodyRefVector(agxSimulation.getRigidBodies());
        // Enabled states are captured for every body before any removal, and restored by index
        // after each removal, so reload keeps each body's original state.
        var isEnabledArray = rigidBodyRefVector.Select(rb => rb.isEnabled()).ToArray();
        foreach (var (rb, idx) in rigidBodyRefVector.WithIndex())
        {
            var wasRemoved = agxSimulation.remove(rb.get());
            if (!wasRemoved)
            {
                Log.Error($"Failed to remove body: {rb}");
            }

            // The simulation can re-enable (?) the rb when removing it! We need to manually enable it after calling agxSimulation.remove(rb.get()) so we don't get bodies of dufferent states after scene reload.
            rb.setEnable(isEnabledArray[idx]);
        }

        // Constraints are removed after bodies; each failed removal is logged but does not stop
        // the others.
        foreach (var constraint in new ConstraintRefSetVector(agxSimulation.getConstraints()))
        {
            var wasRemoved = agxSimulation.remove(constraint.get());
            if (!wasRemoved)
            {
                Log.Error($"Failed to remove constraint: {constraint}");
            }
        }

        foreach (var geom in new GeometryRefVector(agxSimulation.getGeometries()))
        {
            var wasRemoved = agxSimulation.remove(geom.get());
            if (!wasRemoved)
            {
                Log.Error($"Failed to remove geometry: {geom}");
            }
        }

        // Called once after all removals so AGX can release the removed objects in a single pass.
        agxSimulation.garbageCollect();
    }

    internal void LinkExternalComponent(BrickAssembly externalAssembly, Physics.Component externalComp)
    {
    }

    /// <summary>
    /// Finds the AGX constraint whose name or UUID string equals the connector's external reference
    /// and extends it with the connector's data. Returns null when the constraint is already linked
    /// to this connector or when extending fails; throws ArgumentException when nothing matches,
    /// which LinkExternalConstraints turns into a warning.
    /// </summary>
    protected agx.Constraint? LinkExternalAttachmentPairConnector(AttachmentPairConnector apConnector)
    {
        foreach (var agxConstraint in getConstraints())
        {
            if (agxConstraint.getName() == apConnector.ExternalReference ||
                agxConstraint.getUuid().str() == apConnector.ExternalReference)
            {
                // A constraint already linked to a different connector is skipped, so two
                // connectors with the same reference can bind to two distinct constraints of that
                // name.
                if (_agxConstraintBrickConnectorMap.Contains(agxConstraint.get()))
                {
                    if (_agxConstraintBrickConnectorMap[agxConstraint.get()] != apConnector) continue;
                    return null;
                }

                // ExtendAgxConstraint receives _bodyMap, so the connector's bodies must already be
                // linked; HandleExternals links bodies before constraints for this reason.
                if (!ExternalConnectorUtils.ExtendAgxConstraint(agxConstraint.get(), apConnector, _bodyMap)) return null;

                return agxConstraint.get();
            }
        }

        // Only reached when no constraint matched the reference at all.
        throw new ArgumentException("Could not find constraint in AGX assembly with name " +
                                    apConnector.ExternalReference);
    }

    /// <summary>
    /// Overwrites the dimensions of every shape of the matching kind inside the external geometry
    /// with the scene values; shapes of other kinds are left as loaded, and scene geometry types
    /// not listed here change nothing.
    /// </summary>
    protected void LinkExternalShapeSpecificGeometry(Geometry bGeom, agxCollide.Geometry agxGeom)
    {
        if (bGeom is Brick.Physics.Geometry.Sphere sphere)
        {
            var shapes = agxGeom.getShapes();
            foreach (var shapeRef in shapes)
            {
                var agxSphere = shapeRef.asSphere();
                if (agxSphere != null)
                {
                    agxSphere.setRadius(sphere.Radius);
                }
            }
        }

        if (bGeom is Brick.Physics.Geometry.Box box)
        {
            var shapes = agxGeom.getShapes();
            foreach (var shapeRef in shapes)
            {
                var agxBox = shapeRef.asBox();
                if (agxBox != null)
                {
                    // AGX boxes take half extents, so scene lengths (2, 1, 0.5) become half
                    // extents (1, 0.5, 0.25).
                    agxBox.setHalfExtents((agx.Vec3)(box.Lengths * 0.5));
                }
            }
        }

        if (bGeom is Brick.Physics.Geometry.Cylinder cylinder)
        {
            var shapes = agxGeom.getShapes();
            foreach (var shapeRef in shapes)
            {
                var agxCylinder = shapeRef.asCylinder();
                if (agxCylinder != null)
                {
                    agxCylinder.setRadius(cylinder.Radius);
                    agxCylinder.setHeight(cylinder.Length);
                }
            }
        }

        if (bGeom is Brick.Physics.Geometry.Plane plane)
        {
            var shapes = agxGeom.getShapes();
            foreach (var shapeRef in shapes)
            {
                var agxPlane = shapeRef.asPlane();
                if (agxPlane != null)
                {
                    // The plane coefficients A, B, C are normalized before use while D is passed
                    // unchanged; A, B, C = (0, 0, 2) gives normal (0, 0, 1).
                    agxPlane.setDistance(plane.D);
                    var n = new Vec3(plane.A, plane.B, plane.C);
                    agxPlane.setNormal((agx.Vec3)n.normal());
                }
            }
        }
        if (bGeom is Brick.Physics.Geometry.Line line)
        {
            var shapes = agxGeom.getShapes();
            foreach (var shapeRef in shapes)
            {
                var agxLine = shapeRef.asLine();
                if (agxLine != null)
                {
                    agxLine.setFirstPoint((agx.Vec3)line.Point1);
                    agxLine.setSecondPoint((agx.Vec3)line.Point2);
                }
            }
        }
    }

    /// <summary>
    /// Applies scene overrides to an AGX geometry loaded from a file. Each _...IsDefault flag marks
    /// a value the scene did not set explicitly; in that case the value from the file is kept.
    /// Returns the same AGX geometry it was given.
    /// </summary>
    protected agxCollide.Geometry LinkExternalGeometry(agxCollide.Geometry agxGeom, Geometry bGeom,
        List<Material> brickMaterials)
    {
        // The material is looked up in the map first and otherwise fetched or created by name; a
        // null result leaves the file's material in place.
        if (!bGeom._materialIsDefault) //If material is default, don't override the allready assigned material.
        {
            var material = _brickAgxMaterialMap.Keys.Contains(bGeom.Material)
                ? _brickAgxMaterialMap[bGeom.Material]
                : null;
            if (material == null)
                material = AgxInterpreter.GetOrCreateAgxMaterial(_brickAgxMaterialMap, brickMaterials,
                    bGeom.Material.Name);
            if (material != null)
            {
                agxGeom.setMaterial(material);
            }
        }

        // Collision groups are only added, never removed, so the geometry keeps any groups it had
        // from the file.
        foreach (var cg in bGeom.CollisionGroups)
        {
            agxGeom.addGroup(cg.Name);
        }

        if (!bGeom
                ._renderMaterialIsDefault) //If rendermaterial is default, don't override the allready assigned materials.
        {
            AgxInterpreter.ExtendGarriTixData(bGeom, agxGeom.getShapes());
        }

        if (!bGeom
                ._enableCollisionsIsDefault) //If enableCollisions is default, don't override the allready assigned value.
        {
            agxGeom.setEnableCollisions(bGeom.EnableCollisions);
        }

        if (!bGeom._isSensorIsDefault) //If isSensor is default, don't override the allready state value.
        {
            agxGeom.setSensor(bGeom.IsSensor);
        }

        // Shape dimensions are applied last and always, since they carry no default flag.
        LinkExternalShapeSpecificGeometry(bGeom, agxGeom);

        return agxGeom;
    }


    /// <summary>
    /// Searches only the given body's own geometries and returns the first whose name or UUID
    /// string equals the reference, or null when none matches.
    /// </summary>
    protected agxCollide.Geometry? LinkExternalGeometry(agx.RigidBody agxBody, Geometry bGeom, List<Material> brickMaterials)
    {
        foreach (var agxGeom in agxBody.getGeometries())
        {
            if (agxGeom.getName() == bGeom.ExternalReference ||
                agxGeom.getUuid().str() == bGeom.ExternalReference)
            {
                return LinkExternalGeometry(agxGeom.get(), bGeom, brickMaterials);
            }
        }

        return null;
    }

    /// <summary>
    /// Looks up a drive-train unit by UUID in every power line that the power line controller holds
    /// for this simulation, stopping at the first match. Returns null when the body is already
    /// mapped or nothing matches, unlike LinkExternalBody, which throws.
    /// </summary>
    protected cylaRia.Unit LinkExternalPowerLineBody(Brick.Physics.DriveTrain.Body1D body1D)
    {
        if (_1DBodyMap.Contains(body1D))
            return null;
        PowerLinePtrVector powerLines = new PowerLinePtrVector();
        // The controller fills the passed vector, so the search covers power lines that exist in
        // the simulation, not only those in _driveTrains.
        PowerLineController.instance().getPowerLines(AgxSimulation, powerLines);

        cylaRia.Unit? target = null;
        foreach (var powerLine in powerLines)
        {
            foreach (var element in powerLine.getUnits())
            {
                // Tallatra units are matched by UUID only, unlike bodies which also match by
                // name.
                if (body1D.ExternalReference == element.getUuid().ToString())
                {
                    target = element.get();
                    break;
                }
            }

            // The inner break ends only the unit loop, so this second check stops the outer loop
            // once a match is found.
            if (target != null)
                break;
        }

        return target;
    }

    /// <summary>
    /// Moves a drive-train body that exists only in the temporary component into the real parent
    /// and maps it to its unit.
    /// </summary>
    internal void LinkNonDeclaredExternalPowerLineBody(Physics.Component parentComponent,
        Physics.Component tmpComponent,
        Brick.Physics.DriveTrain.Body1D body1D, cylaRia.Unit unit)
    {
        body1D.SetParent(parentComponent);
        parentComponent.Add(body1D);

        // Removing from the temporary component changes the collection the caller is enumerating;
        // the caller breaks out of that loop right after this call, which keeps the enumeration
        // valid.
        tmpComponent.Bodies.Remove(body1D);
        _1DBodyMap.Add(body1D, unit);
    }

    /// <summary>
    /// For every unit not yet mapped, takes the first unmapped temporary drive-train body whose
    /// external reference equals the unit's UUID, moves it into the component and maps it. Returns
    /// the bodies moved, so HandleExternals can add them to the root.
    /// </summary>
    internal List<Brick.Physics.DriveTrain.Body1D> LinkNonDeclaredExternalPowerLineBodies(Physics.Component component,
        Physics.Component tmpComponent)
    {
        var retVal = new List<Brick.Physics.DriveTrain.Body1D>();
        PowerLinePtrVector powerLines = new PowerLinePtrVector();
        PowerLineController.instance().getPowerLines(AgxSimulation, powerLines);

        cylaRia.Unit? unit = null;
        foreach (var powerLine in powerLines)
        {
            foreach (var element in powerLine.getUnits())
            {
                // Units already mapped, whether declared or linked earlier, are skipped so each
                // unit gets one scene body.
                if (!_1DBodyMap.Contains(element.get()))
                {
                    foreach (var body1D in tmpComponent.Bodies.OfType<Brick.Physics.DriveTrain.Body1D>())
                    {
                        if (!_1DBodyMap.Contains(body1D) && body1D.ExternalReference == element.getUuid().ToString())
                        {
                            unit = element.get();
                            LinkNonDeclaredExternalPowerLineBody(component, tmpComponent, body1D, unit);
                            retVal.Add(body1D);
                            break;
                        }
                    }
                }
            }
        }

        return retVal;
    }
    

    /// <summary>
    /// Links a declared scene body to an AGX body by name or UUID, searching the simulation first
    /// and then AgxAssembly, and links each of its geometries that has a reference. Returns null
    /// when the body is already mapped and throws when no free AGX body matches.
    /// </summary>
    protected agx.RigidBody? LinkExternalBody(RigidBody brickBody, List<Material> brickMaterials)
    {
        if (_bodyMap.Contains(brickBody))
            return null;

        foreach (var agxBody in getRigidBodies())
        {
            if (agxBody.getName() == brickBody.ExternalReference ||
                agxBody.getUuid().str() == brickBody.ExternalReference)
            {
                // An AGX body already mapped is skipped, so several scene bodies referring to the
                // same name bind to distinct AGX bodies in search order.
                if (_bodyMap.Contains(agxBody.get())) continue;
                ExternalBodyUtils.SetAgxBody(brickBody, agxBody.get());
                foreach (var geom in brickBody.Geometries)
                {
                    if (geom.ExternalReference == null) continue;
                    var agxGeom = LinkExternalGeometry(agxBody.get(), geom, brickMaterials);
                    _brickAgxGeometryMap.Add(geom, agxGeom);
                }

                return agxBody.get();
            }
        }

        // Reached only when no simulation body matched; the assembly search repeats the same
        // rules.
        if (AgxAssembly != null)
        {
            foreach (var agxBody in AgxAssembly.getRigidBodies())
            {
                if (agxBody.getName() == brickBody.ExternalReference ||
                    agxBody.getUuid().str() == brickBody.ExternalReference)
                {
                    if (_bodyMap.Contains(agxBody.get())) continue;
                    ExternalBodyUtils.SetAgxBody(brickBody, agxBody.get());
                    foreach (var geom in brickBody.Geometries)
                    {
                        if (geom.ExternalReference == null) continue;
                        var agxGeom = LinkExternalGeometry(agxBody.get(), geom, brickMaterials);
                        _brickAgxGeometryMap.Add(geom, agxGeom);
                    }

                    return agxBody.get();
                }
            }
        }

        // Thrown rather than returned as null, so a scene body whose reference cannot be resolved
        // stops the load.
        throw new ArgumentException("Brick RigidBody " + brickBody.Name + " with external reference " +
                                    brickBody.ExternalReference + " was not linked to an agx Body");
    }

    /// <summary>
    /// Logs, for each rigid body, whether it can still rotate or translate after positioning. For
    /// each body it walks up from the body through enclosing components until both freedoms are
    /// found or the given component is reached; at the body level it checks the body's own
    /// attachments, above it the attachments linking that component to the rest.
    /// </summary>
    public void LogPositioningResults(Physics.Component component)
    {
        foreach (var body in component.Bodies)
        {
            if (body is not RigidBody brickBody) continue;
            bool canRotate = false;
            bool canTranslate = false;
            Node iter = brickBody;
            List<RigidBodyAttachment> allAttachments = new List<RigidBodyAttachment>();
            // The loop ends either when both flags are true or at the break below once the parent
            // is the given component, so a body directly inside it is checked only once.
            while (!canRotate || !canTranslate)
            {
                var parentComponent = iter.Parent as Physics.Component;
                var attachments = brickBody.Attachments;
                // Above the body level the attachments come from FindExternalAttachments, that is,
                // those joining the current component to others within the given component.
                if (iter != brickBody)
                {
                    attachments =
                        AttachmentPairConnector.FindExternalAttachments(iter as Physics.Component, component);
                }

                if (!canRotate)
                {
                    canRotate = AttachmentPairConnector.CanRotate(attachments, parentComponent, false);
                    if (canRotate)
                    {
                        foreach (var attachment in attachments)
                        {
                            allAttachments.Add(attachment);
                        }
                    }
                }

                if (!canTranslate)
                {
                    canTranslate = AttachmentPairConnector.CanTranslate(attachments, parentComponent, false);
                    if (canTranslate)
                    {
                        foreach (var attachment in attachments)
                        {
                            allAttachments.Add(attachment);
                        }
                    }
                }

                // The parent is tested after checking, so the given component's own level is
                // included before the walk stops.
                if (parentComponent == component) break;
                iter = parentComponent;
            }

            // Attachment sets that allowed a freedom were gathered above; each degree of freedom
            // on the body's own attachments is now checked against them with a 0.01 tolerance, and
            // only the ones that pass are logged.
            if (canRotate || canTranslate)
            {
                if (canTranslate && canRotate)
                {
                    Log.Information(body.Name + " is free to rotate and translate");
                }

                foreach (var attachment in brickBody.Attachments)
                {
                    foreach (var dof in attachment.Dofs)
                    {
                        var nodeRotate = false;
                        var nodeTranslate = false;
                        var usedString = "";
                        if (dof is DegreeOfFreedom.RotationalDegreeOfFreedom rDof)
                        {
                            var degThreshold = 0.01;
                            if (AttachmentPairConnector.NodeAllowRotation(brickBody, allAttachments, rDof,
                                    degThreshold, true) != null)
                            {
                                nodeRotate = true;
                                usedString = "rotate";
                            }
                        }

                        if (dof is DegreeOfFreedom.TranslationalDegreeOfFreedom tDof)
                        {
                            var posThreshold = 0.01;
                            if (AttachmentPairConnector.NodeAllowTranslation(brickBody, allAttachments, tDof,
                                    posThreshold, true) != null)
                            {
                                nodeTranslate = true;
                                usedString = "translate";
                            }
                        }

                        if (dof.RelativeAttachment != null && dof.RelativeAttachment.Body != null)
                        {
                            // The relative body is whichever side of the degree of freedom is not
                            // this body; the line is logged only when that side is a rigid body.
                            RigidBody? relativeBody = (dof.Attachment.Body == brickBody
                                ? dof.RelativeAttachment.Body as RigidBody
                                : dof.Attachment.Body as RigidBody);
                            if (relativeBody != null && (nodeTranslate || nodeRotate))
                            {
                                Log.Information(body.Name + " is free to " + usedString + " relative " +
                                                relativeBody.Name);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Bundled assemblies are then reset, synced, searched for forces and given ROS endpoints
    /// through _assemblies.
    /// </summary>
    public void AddBrickAssembly(BrickAssembly assembly)
    {
        _assemblies.Add(assembly);
        AddAgxAssembly(assembly.AgxAssembly);
    }

    /// <summary>
    /// Builds a fresh BrickAssembly with its own maps for the component and bundles it; the
    /// component's objects are therefore not in this assembly's maps.
    /// </summary>
    public BrickAssembly AddBrickAssembly(Physics.Component component)
    {
        var retVal = new BrickAssembly();
        retVal.AddComponent(component);
        AddBrickAssembly(retVal);
        return retVal;
    }

    /// <summary>
    /// Adds linked drive-train bodies to the root component, skipping any body whose AGX unit is
    /// already represented there. For example, if the root holds body A mapped to unit U and the
    /// list holds body B also mapped to U, B is not added.
    /// </summary>
    private void AddBodies1D(Physics.Component component, List<Brick.Physics.DriveTrain.Body1D> bodies)
    {
        foreach (var body1D in bodies)
        {
            if (_1DBodyMap.Contains(body1D))
            {
                var isContained = false;
                foreach (var bodyInComponent in component.Bodies)
                {
                    // The test compares mapped AGX units, not scene bodies, because two scene
                    // bodies can refer to the same unit.
                    if (bodyInComponent is not Brick.Physics.DriveTrain.Body1D otherBody1D ||
                        !_1DBodyMap.Contains(otherBody1D) || _1DBodyMap[otherBody1D] != _1DBodyMap[body1D]) continue;
                    isContained = true;
                    break;
                }

                if (!isContained)
                {
                    component.Add(body1D);
                }
            }
        }
    }

    /// <summary>
    /// Same rule as AddBodies1D for rigid bodies: a linked body is added to the component unless a
    /// body already there maps to the same AGX body.
    /// </summary>
    private void AddBodies(Physics.Component component, List<RigidBody> bodies)
    {
        foreach (var rb in bodies)
        {
            if (_bodyMap.Contains(rb))
            {
                var isContained = false;
                foreach (var bodyInComponent in component.Bodies)
                {
                    if (bodyInComponent is not RigidBody body || !_bodyMap.Contains(body) ||
                        _bodyMap[body] != _bodyMap[rb]) continue;
                    isContained = true;
                    break;
                }

                if (!isContained)
                {
                    component.Add(rb);
                }
            }
        }
    }

    /// <summary>
    /// Adds each connector not already in the component, compared by reference.
    /// </summary>
    private void AddConnectors(Physics.Component component, List<Connector> connectors)
    {
        foreach (var connector in connectors)
        {
            if (component.Connectors.Contains(connector)) continue;
            component.Add(connector);
        }
    }

    /// <summary>
    /// Merges the child's collision groups and pairs into the root without duplicates; returns at
    /// once when both are the same component.
    /// </summary>
    private void CopyCollisionGroupInfo(Physics.Component childComponent, Physics.Component rootComponent)
    {
        if (childComponent == rootComponent) return;
        foreach (var cg in childComponent.CollisionGroups)
        {
            if (!rootComponent.CollisionGroups.Contains(cg))
                rootComponent.CollisionGroups.Add(cg);
        }

        foreach (var cgp in childComponent.CollisionGroupPairs)
        {
            if (!rootComponent.CollisionGroupPairs.Contains(cgp))
                rootComponent.CollisionGroupPairs.Add(cgp);
        }
    }

    /// <summary>
    /// Links scene materials to AGX materials in three passes. First, each AGX material links to at
    /// most one unmapped scene material whose reference equals its UUID or name, and scene
    /// parameters are pushed into it. Second, any scene material with a reference still unlinked
    /// causes an ArgumentException. Third, each AGX material whose snake-cased name matches no
    /// mapped scene material gets a scene material created or reused and added to the root.
    /// </summary>
    internal void HandleExternalMaterials(Physics.Component rootComponent)
    {
        // Check external materials in simulation and add
        if(AgxSimulation == null || MaterialManager == null || MaterialManager.getMaterialVector() == null
           || MaterialManager.getMaterialVector().Count == 0) return;
        
        // The outer loop is over AGX materials, so the break below moves to the next AGX material
        // after one link.
        foreach (var agxMaterial in MaterialManager.getMaterialVector())
        {
            foreach (var mat in rootComponent.Materials)
            {
                // A scene material mapped earlier is skipped, so it can link only once even if
                // several AGX materials match.
                if(_brickAgxMaterialMap.ContainsKey(mat)) continue;

                // Try link from previosly created component that was copy-pasted here i.e. the reference is a snakefied name.
                if (mat.ExternalReference != null)
                {
                    if (mat.ExternalReference == agxMaterial.getUuid().str() || mat.ExternalReference == agxMaterial.getName())
                    {
                        AgxInterpreter.PropagateMaterialParametersToAgx(mat, agxMaterial);
                        _brickAgxMaterialMap.Add(mat, agxMaterial);
                        break;
                    }
                }
            }
        }

        // Reached only when the manager has materials; with none, the early return above skips
        // this check as well.
        var extMaterials = rootComponent.Materials.Where(m => m.ExternalReference != null);
        foreach (var extMaterial in extMaterials)
        {
            if (!_brickAgxMaterialMap.ContainsKey(extMaterial))
            {
                throw new ArgumentException("Brick Material " + extMaterial.Name + " was not linked to an agx Material.");
            }
        }

        // Create materials in brick's data structure from agx, for use by external references in the supplied assembly
        foreach (var agxMaterial in MaterialManager.getMaterialVector())
        {
            // Compared against scene material names after snake-casing, so an AGX material already
            // present in the scene under its snake-cased name is not created twice.
            var snakefiedMaterialName = WriteYmlUtils.SnakeCaseify(agxMaterial.getName());
            // If not existing in brickmaterial map
            if(!_brickAgxMaterialMap.Keys.Any(bM => bM.Name == snakefiedMaterialName))
            {
                // The name map is built from contact materials, so a material named there is
                // reused instead of created.
                var nameMaterialMap = MapMaterialsByName(rootComponent);
                var brickMaterial = AgxSceneReader.GetOrCreateBrickMaterial(nameMaterialMap, agxMaterial);
                _brickAgxMaterialMap.Add(brickMaterial, agxMaterial);

                // The root gets the material only when no material of that name is in it yet; the
                // map entry is added either way.
                if (rootComponent.Materials.Find(
                        m => m.Name == brickMaterial.Name) == null)
                {
                    rootComponent.Add(brickMaterial);
                }
            }

        }
    }

    /// <summary>
    /// For each AGX contact material, first tries a scene contact material whose reference equals
    /// its UUID (names are not matched here) and resolves both its sides by AGX material names in
    /// the root. If none links, and no mapped scene contact material covers the same pair of names,
    /// a scene contact material is created for it and its materials are mapped and added to the
    /// root.
    /// </summary>
    internal void HandleExternalContactMaterials(Physics.Component rootComponent)
    {
        // Check external contact materials in simulation and add
        if(AgxSimulation == null || MaterialManager == null || MaterialManager.getContactMaterialVector() == null
           || MaterialManager.getContactMaterialVector().Count == 0) return;
        
        foreach (var agxCM in MaterialManager.getContactMaterialVector())
        {
            var found = false;
            foreach (var brickCM in rootComponent.ContactMaterials)
            {
                if (_brickAgxContactMaterialMap.ContainsKey(brickCM)) continue;
                if (brickCM.ExternalReference == null) continue;
                if (brickCM.ExternalReference != agxCM.getUuid().str()) continue;
                AgxInterpreter.PropagateContactMaterialParametersToAgx(brickCM, agxCM);
                // Both sides are overwritten from the AGX material names; if either name is
                // missing from the root materials, the entry is skipped and the next scene contact
                // material is tried.
                brickCM.Material1 = rootComponent.Materials.Find(c => c.Name == agxCM.getMaterial1().getName());
                brickCM.Material2 = rootComponent.Materials.Find(c => c.Name == agxCM.getMaterial2().getName());
                if (brickCM.Material1 == null || brickCM.Material2 == null) continue;
                _brickAgxContactMaterialMap.Add(brickCM, agxCM);
                found = true;
                break;
            }

            // found stays false both when nothing matched and when matches were skipped for
            // missing materials.
            if (!found)
            {
                var foundInAgxMap = false;
                foreach (var brickCM in _brickAgxContactMaterialMap.Keys)
                {
                    // The pair is checked in both orders: an AGX contact material for (steel,
                    // rubber) counts as covered by a mapped scene one for (rubber, steel).
                    if (agxCM.getMaterial1().getName() == brickCM.Material1.Name &&
                        agxCM.getMaterial2().getName() == brickCM.Material2.Name
                        || agxCM.getMaterial1().getName() == brickCM.Material2.Name &&
                        agxCM.getMaterial2().getName() == brickCM.Material1.Name)
                    {
                        foundInAgxMap = true;
                        break;
                    }
                }

                if (foundInAgxMap) continue;
                // Each side is mapped and added to the root only if not already mapped, so
                // materials shared by several contact materials are added once.
                var newBrickContactMat = AgxSceneReader.CreateBrickContactMaterial(agxCM, rootComponent);

                if (!_brickAgxMaterialMap.ContainsKey(newBrickContactMat.Material1))
                {
                    _brickAgxMaterialMap.Add(newBrickContactMat.Material1, agxCM.getMaterial1());
                    rootComponent.Materials.Add(newBrickContactMat.Material1);
                }

                if (!_brickAgxMaterialMap.ContainsKey(newBrickContactMat.Material2))
                {
                    _brickAgxMaterialMap.Add(newBrickContactMat.Material2, agxCM.getMaterial2());
                    rootComponent.Materials.Add(newBrickContactMat.Material2);
                }

                _brickAgxContactMaterialMap.Add(newBrickContactMat, agxCM);
            }
        }
    }

    /// <summary>
    /// Re-expresses each temporary body's local transform relative to the declared component, by
    /// multiplying the body's matrix with the inverse of the component's. With pure translations, a
    /// component at (1, 0, 0) and a body at (3, 0, 0) give the body (2, 0, 0).
    /// </summary>
    internal void UpdateExternalLocalTransform(Physics.Component declaredComponent, Physics.Component tmpComponent)
    {
        var parentTransform = declaredComponent.LocalTransform;
        var inverse = AgxInterpreter.AffineMatrix(parentTransform).inverse();
        foreach (var tmpBody in tmpComponent.Bodies)
        {
            Brick.Scene.Node tmpBodyAsANode = tmpBody;
            // Position and rotation are copied into the existing LocalTransform rather than
            // replacing it, so other holders of that transform see the change.
            var newLocalTransform = AgxSceneReader.Transform(AgxInterpreter.AffineMatrix(tmpBodyAsANode.LocalTransform) * inverse);
            tmpBodyAsANode.LocalTransform.Position = newLocalTransform.Position;
            tmpBodyAsANode.LocalTransform.Rotation = newLocalTransform.Rotation;
        }
    }

    /// <summary>
    /// Loads a component's external file into AGX and links it to the scene. PopulateAgxExternals
    /// returns a temporary component that mirrors the file; declared objects are linked by
    /// reference, then objects present only in the temporary component are moved into the child.
    /// The linked results are added to the root without duplicates, and collision groups and
    /// materials are merged into it.
    /// </summary>
    internal void HandleExternals(Physics.Component childComponent, Physics.Component rootComponent)
    {
        var tmpComponent = PopulateAgxExternals(childComponent);

        // Runs before linking, so groups added later by AddCollisionGroups and
        // LinkExternalGeometry are kept; it strips groups from every geometry GetAgxGeometries
        // returns, not only the newly loaded ones.
        if (!rootComponent.InternalCollisionsEnabled)
        {
            // Disable all internal child collisions.
            foreach (var agxGeom in GetAgxGeometries())
            {
                agxGeom.removeAllGroups();
            }
        }

        // Tallatra bodies are linked before rigid bodies, and both before constraints, which
        // need the body map.
        var linkedPowerLineBodies = LinkExternalPowerLineBodies(childComponent);
        var linkedNonDeclaredPowerLineBodies = LinkNonDeclaredExternalPowerLineBodies(childComponent, tmpComponent);
        
        var linkedBodies = LinkExternalBodies(childComponent, tmpComponent, rootComponent.Materials);
        var linkedNonDeclaredBodies = LinkNonDeclaredExternalBodies(childComponent, tmpComponent);

        var linkedConstraints = LinkExternalConstraints(childComponent);
        var linkedNonDeclaredConnectors = LinkNonDeclaredExternalConnectors(childComponent, tmpComponent);

        // Called after all linking so the child sees its final bodies and connectors.
        childComponent.PostParsingExternals();

        // Update non-declared parent's bodies, constraints etc.
        AddBodies1D(rootComponent, linkedPowerLineBodies);
        AddBodies1D(rootComponent, linkedNonDeclaredPowerLineBodies);
        
        // Declared and non-declared lists go through the same duplicate check, so an object found
        // by both paths enters the root once.
        AddBodies(rootComponent, linkedBodies);
        AddBodies(rootComponent, linkedNonDeclaredBodies);


        AddConnectors(rootComponent, linkedConstraints);
        AddConnectors(rootComponent, linkedNonDeclaredConnectors);

        // The temporary component's groups are merged too, so groups defined only in the file
        // reach the root.
        CopyCollisionGroupInfo(childComponent, rootComponent);
        CopyCollisionGroupInfo(tmpComponent, rootComponent);

        // Material copying is by name with the root's existing materials winning, which keeps
        // materials linked earlier in HandleExternalMaterials.
        CopyMaterials(rootComponent, tmpComponent);
    }

    /// <summary>
    /// Resolves the external path and instantiates a temporary component from it, loading the
    /// file's objects into AgxSimulation and AgxAssembly. Any other extension, or a URDF path on a
    /// component that is not a UrdfModel, throws.
    /// </summary>
    private Physics.Component PopulateAgxExternals(Physics.Component externalComponent)
    {
        var assertedAbsoluteFilepath = externalComponent.AssertResolveExternalResourceFilepath(externalComponent.ExternalFilepath);
        if (Path.GetExtension(assertedAbsoluteFilepath) == ".agx" ||
            Path.GetExtension(assertedAbsoluteFilepath) == ".aagx")
        {
            // The loaded objects go into the simulation and assembly here; linking later searches
            // both by name or UUID.
            return AgxSceneReader.InstantiateBrickComponent(assertedAbsoluteFilepath,
                AgxSimulation, AgxAssembly, null);
        }

        if (Path.GetExtension(assertedAbsoluteFilepath) == ".urdf")
        {
            var urdfModel = externalComponent as UrdfModel;
            if (urdfModel != null) return urdfModel.InstantiateBrickComponent(AgxSimulation, AgxAssembly);
        }

        throw new Exception("Failed to load external: " + externalComponent.ExternalFilepath);
    }

    /// <summary>
    /// Adds each collision group, from this component up through every ancestor, to all geometries
    /// of the AGX body, when the group lists the body or any component visited so far. For a body
    /// in C1 inside C2, a group on C2 listing C1 applies because C1 is already in the visited list
    /// when C2 is checked.
    /// </summary>
    private void AddCollisionGroups(Physics.Component component, RigidBody bBody, agx.RigidBody agxRb,
        List<Physics.Component> components = null)
    {
        if (components == null) components = new List<Physics.Component>();
        // The visited list grows by one component per level and is passed up, so membership is
        // tested against the whole path from the start.
        components.Add(component);
        foreach (var cg in component.CollisionGroups)
        {
            foreach (var nc in components)
            {
                if (!cg.Members.Contains(nc)) continue;
                foreach (var agxGeom in agxRb.getGeometries())
                {
                    agxGeom.addGroup(cg.Name.ToString());
                }
            }

            // With a null body, as LinkNonDeclaredExternalBody passes, only component membership
            // applies.
            if (bBody != null && cg.Members.Contains(bBody))
            {
                foreach (var agxGeom in agxRb.getGeometries())
                {
                    agxGeom.addGroup(cg.Name.ToString());
                }
            }
        }

        // Recursion stops at the first parent that is not a physics component.
        var parentComponent = component.Parent as Brick.Physics.Component;
        if (parentComponent != null)
        {
            AddCollisionGroups(parentComponent, bBody, agxRb, components);
        }
    }

    /// <summary>
    /// Copies materials and contact materials into the root only when no entry of the same name
    /// exists, so the root's version wins on a name clash.
    /// </summary>
    internal void CopyMaterials(Physics.Component rootComponent, Physics.Component externalComponent)
    {
        foreach (var material in externalComponent.Materials)
        {
            if (rootComponent.Materials.FirstOrDefault(m => m.Name == material.Name) == null)
            {
                rootComponent.Add(material);
            }
        }

        foreach (var contactMaterial in externalComponent.ContactMaterials)
        {
            if (rootComponent.ContactMaterials.FirstOrDefault(m => m.Name == contactMaterial.Name) == null)
            {
                rootComponent.Add(contactMaterial);
            }
        }
    }

    /// <summary>
    /// Matches by UUID only; returns null when nothing matches or when the match is not a rigid
    /// body.
    /// </summary>
    internal Brick.Physics.Mechanics.RigidBody findTmpBody(Physics.Component tmpC, agx.RigidBody body)
    {
        foreach (var b in tmpC.Bodies)
        {
            if (b.ExternalReference == body.getUuid().str())
            {
                return b as Brick.Physics.Mechanics.RigidBody;
            }
        }

        return null;
    }

    /// <summary>
    /// Links each declared rigid body that has a reference and is not yet mapped, then moves the
    /// geometries of the matching temporary body into it and applies collision groups. Returns the
    /// bodies linked in this call.
    /// </summary>
    internal List<RigidBody> LinkExternalBodies(Physics.Component component, Physics.Component tmpComponent,
        List<Brick.Physics.Material> brickMaterials)
    {
        var linkedBodies = new List<Brick.Physics.Mechanics.RigidBody>();
        foreach (var body in component.Bodies.OfType<Brick.Physics.Mechanics.RigidBody>())
        {
            if (_bodyMap.Contains(body) || body.ExternalReference == null) continue;
            agx.RigidBody? agxBody = LinkExternalBody(body, brickMaterials);
            if (agxBody != null)
            {
                _bodyMap.Add(body, agxBody);
                linkedBodies.Add(body);

                // The temporary body for the same AGX body holds geometries read from the file;
                // they are reparented onto the declared body so geometries the scene did not
                // declare still appear under it.
                var tempBrickBody = findTmpBody(tmpComponent, agxBody);
                if (tempBrickBody != null)
                {
                    LinkNonDeclaredExternalGeometries(tempBrickBody, body);
                }

                // Groups are applied after the geometries are linked so every geometry of the AGX
                // body gets them.
                AddCollisionGroups(component, body, agxBody, null);
            }
        }

        return linkedBodies;
    }
    
    /// <summary>
    /// Links each declared drive-train body that has a reference and is not yet mapped; bodies
    /// without a matching unit are left unmapped without error.
    /// </summary>
    internal List<Brick.Physics.DriveTrain.Body1D> LinkExternalPowerLineBodies(Physics.Component component)
    {
        var linkedBody1Ds = new List<Brick.Physics.DriveTrain.Body1D>();
        foreach (var body in component.Bodies.OfType<Brick.Physics.DriveTrain.Body1D>())
        {
            if (_1DBodyMap.Contains(body) || body.ExternalReference == null) continue;
            var agxUnit = LinkExternalPowerLineBody(body);
            if (agxUnit != null)
            {
                _1DBodyMap.Add(body, agxUnit);
                linkedBody1Ds.Add(body);
            }
        }

        return linkedBody1Ds;
    }

    /// <summary>
    /// Maps each temporary geometry that has a reference and is still unmapped to the AGX geometry
    /// with the same UUID, searching the simulation then the assembly. An AGX geometry already
    /// mapped counts as found but is not mapped again; only a reference found nowhere throws. When
    /// a target body is given, every geometry is reparented onto it, mapped or not.
    /// </summary>
    internal void LinkNonDeclaredExternalGeometries(RigidBody bTempRigidBody,
        RigidBody? bRigidBody = null)
    {
        foreach (var tmpGeom in bTempRigidBody.Geometries)
        {
            if (tmpGeom.ExternalReference != null && !_brickAgxGeometryMap.Contains(tmpGeom))
            {
                var found = false;
                if (AgxSimulation != null)
                {
                    foreach (var agxGeom in AgxSimulation.getGeometries())
                    {
                        if (agxGeom.getUuid().ToString() != tmpGeom.ExternalReference) continue;
                        found = true;

                        // Already mapped here means another scene geometry owns it, so this one
                        // stays unmapped without error.
                        if (_brickAgxGeometryMap.Contains(agxGeom.get()))
                        {
                            break;
                        }
                        else
                        {
                            _brickAgxGeometryMap.Add(tmpGeom, agxGeom.get());
                            break;
                        }
                    }
                }

                // The assembly is searched only when the simulation had no match.
                if (!found && AgxAssembly != null)
                {
                    foreach (var agxGeom in AgxAssembly.getGeometries())
                    {
                        if (agxGeom.getUuid().ToString() != tmpGeom.ExternalReference) continue;
                        found = true;

                        if (_brickAgxGeometryMap.Contains(agxGeom.get()))
                        {
                            break;
                        }
                        else
                        {
                            _brickAgxGeometryMap.Add(tmpGeom, agxGeom.get());
                            break;
                        }
                    }
                }

                // Only a reference found in neither place throws; an already mapped AGX geometry
                // does not.
                if (!found && !_brickAgxGeometryMap.Contains(tmpGeom))
                {
                    throw new BrickException("Could not link external geometry to AGX geometry " +
                                             tmpGeom.ExternalReference);
                }
            }

            // Reparenting is separate from mapping, so it also covers geometries without a
            // reference.
            if (bRigidBody != null)
            {
                bRigidBody.Add(tmpGeom);
                tmpGeom.SetParent(bRigidBody);
            }
        }
    }

    /// <summary>
    /// Moves a body found only in the temporary component into the parent, adds it to every
    /// ancestor component that lacks it, maps its geometries in place and maps it to the AGX body.
    /// </summary>
    internal void LinkNonDeclaredExternalBody(Physics.Component parentComponent,
        Physics.Component tmpComponent, Brick.Physics.Body bBody, agx.RigidBody agxBody)
    {
        bBody.SetParent(parentComponent);
        parentComponent.Add(bBody);

        // Walking every ancestor makes the body visible to components higher up, which list their
        // bodies separately.
        Physics.Component? parentIter = parentComponent.Parent as Physics.Component;
        while (parentIter != null)
        {
            if (!parentIter.Bodies.Contains(bBody)) parentIter.Add(bBody);
            parentIter = parentIter.Parent as Physics.Component;
        }

        RigidBody? bRigidBody = bBody as RigidBody;
        if (bRigidBody != null)
        {
            LinkNonDeclaredExternalGeometries(bRigidBody, null);
        }

        // Removal changes the collection the caller is iterating; the caller breaks right after
        // this call, keeping the enumeration valid.
        tmpComponent.Bodies.Remove(bBody);
        ExternalBodyUtils.SetAgxBody(bBody as RigidBody, agxBody);
        _bodyMap.Add(bBody as RigidBody, agxBody);

        // No body is passed, so only groups listing the parent or its ancestors are applied.
        AddCollisionGroups(parentComponent, null, agxBody, null);
    }

    /// <summary>
    /// For each unmapped AGX body in the simulation, then in the assembly, moves the first
    /// temporary body whose reference equals its UUID into the component. Returns the moved bodies.
    /// </summary>
    internal List<RigidBody> LinkNonDeclaredExternalBodies(Physics.Component component, Physics.Component tmpComponent)
    {
        var retVal = new List<Brick.Physics.Mechanics.RigidBody>();
        foreach (var agxBody in getRigidBodies())
        {
            if (!_bodyMap.Contains(agxBody.get()))
            {
                foreach (var bBody in tmpComponent.Bodies)
                {
                    if (bBody.ExternalReference != agxBody.getUuid().str()) continue;
                    LinkNonDeclaredExternalBody(component, tmpComponent, bBody, agxBody.get());
                    retVal.Add(bBody as RigidBody);
                    break;
                }
            }
        }

        // The assembly pass also skips temporary bodies already moved in the first pass, so one
        // body is not linked to two AGX bodies.
        if (AgxAssembly != null)
        {
            foreach (var agxBody in AgxAssembly.getRigidBodies())
            {
                if (!_bodyMap.Contains(agxBody.get()))
                {
                    foreach (var bBody in tmpComponent.Bodies)
                    {
                        if (bBody.ExternalReference != agxBody.getUuid().str() || retVal.Contains<Brick.Physics.Body>(bBody)) continue;
                        LinkNonDeclaredExternalBody(component, tmpComponent, bBody, agxBody.get());
                        retVal.Add(bBody as RigidBody);
                        break;
                    }
                }
            }
        }

        return retVal;
    }

    /// <summary>
    /// Links declared attachment pair connectors that have a reference to AGX constraints, mapping
    /// every interaction and the connector itself. A connector whose constraint cannot be found is
    /// logged as a warning and the load continues.
    /// </summary>
    internal List<Connector> LinkExternalConstraints(Physics.Component component)
    {
        var linkedConstraints = new List<Connector>();
        foreach (var apConnector in component.Connectors.OfType<AttachmentPairConnector>()
                     .Where(c => c.ExternalReference != null))
        {
            try
            {
                var agxConstraint = LinkExternalAttachmentPairConnector(apConnector);
                if (agxConstraint != null)
                {
                    linkedConstraints.Add(apConnector);
                    foreach (var interaction in apConnector.Interactions)
                    {
                        _brickInteractionAgxConstraintMap.Add(interaction, agxConstraint);
                    }

                    _agxConstraintBrickConnectorMap.Add(apConnector, agxConstraint);
                    // The no-dof entries are added in both directions, one per attachment, so
                    // positioning logs see the connector from either body.
                    if (!component.WantInternalPositioning)
                    {
                        // Add nodofs to make all attached connectors considered in log positioning results
                        var nodof =
                            apConnector.CreateNoDof(apConnector.Attachment1,
                                apConnector.Attachment2);
                        var nodof2 =
                            apConnector.CreateNoDof(apConnector.Attachment2,
                                apConnector.Attachment1);
                        apConnector.Attachment1.Dofs.Add(nodof);
                        apConnector.Attachment2.Dofs.Add(nodof2);
                    }
                }
            }
            catch (ArgumentException e)
            {
                // The message always cites a missing constraint, since the search is the only part
                // that throws ArgumentException here.
                Log.Warning("Could not link external constraint to AGX constraint since no constraint found with external reference: " + apConnector.ExternalReference + ".");
            }
        }

        return linkedConstraints;
    }

    /// <summary>
    /// Moves a connector found only in the temporary component into the component and every
    /// ancestor lacking it, extends the AGX constraint with it and maps its interactions and
    /// itself.
    /// </summary>
    internal void LinkNonDeclaredExternalConnector(Physics.Component component,
        Physics.Component tmpComponent, AttachmentPairConnector apConnector, Constraint agxConstraint)
    {
        tmpComponent.Connectors.Remove(apConnector);
        component.Add(apConnector);
        Physics.Component? parentIter = component.Parent as Physics.Component;
        while (parentIter != null)
        {
            if (!parentIter.Connectors.Contains(apConnector)) parentIter.Add(apConnector);
            parentIter = parentIter.Parent as Physics.Component;
        }

        ExternalConnectorUtils.ExtendAgxConstraint(agxConstraint, apConnector, _bodyMap);
        foreach (var interaction in apConnector.Interactions)
        {
            _brickInteractionAgxConstraintMap.Add(interaction, agxConstraint);
        }

        _agxConstraintBrickConnectorMap.Add(apConnector, agxConstraint);
        if (!component.WantInternalPositioning)
        {
            // Add nodofs to make all attached connectors considered in log positioning results
            var nodof = apConnector.CreateNoDof(apConnector.Attachment1,
                apConnector.Attachment2);
            var nodof2 = apConnector.CreateNoDof(apConnector.Attachment2,
                apConnector.Attachment1);
            apConnector.Attachment1.Dofs.Add(nodof);
            apConnector.Attachment2.Dofs.Add(nodof2);
        }
    }

    /// <summary>
    /// For each unmapped AGX constraint in the simulation, then the assembly, moves the first
    /// temporary connector whose reference equals its UUID into the component. Returns the moved
    /// connectors.
    /// </summary>
    internal List<Connector> LinkNonDeclaredExternalConnectors(Physics.Component component,
        Physics.Component tmpComponent)
    {
        var linkedDeclaredConnectors = new List<Connector>();
        foreach (var agxConstraint in getConstraints())
        {
            if (!_agxConstraintBrickConnectorMap.Contains(agxConstraint.get()))
            {
                foreach (var apConnector in tmpComponent.Connectors.Where(c => c is AttachmentPairConnector)
                             .Cast<AttachmentPairConnector>())
                {
                    if (apConnector.ExternalReference == agxConstraint.getUuid().str())
                    {
                        LinkNonDeclaredExternalConnector(component, tmpComponent, apConnector, agxConstraint.get());
                        linkedDeclaredConnectors.Add(apConnector);
                        break;
                    }
                }
            }
        }

        if (AgxAssembly != null)
        {
            foreach (var agxConstraint in AgxAssembly.getConstraints())
            {
                if (!_agxConstraintBrickConnectorMap.Contains(agxConstraint.get()))
                {
                    foreach (var apConnector in tmpComponent.Connectors.Where(c => c is AttachmentPairConnector)
                                 .Cast<AttachmentPairConnector>())
                    {
                        // Connectors already moved in the first pass are skipped here so one
                        // connector binds to one constraint.
                        if (!linkedDeclaredConnectors.Contains(apConnector) &&
                            apConnector.ExternalReference == agxConstraint.getUuid().str())
                        {
                            LinkNonDeclaredExternalConnector(component, tmpComponent, apConnector, agxConstraint.get());
                            linkedDeclaredConnectors.Add(apConnector);
                            break;
                        }
                    }
                }
            }
        }

        return linkedDeclaredConnectors;
    }

    /// <summary>
    /// Creates AGX bodies for scene rigid bodies. Bodies with a reference were linked during
    /// HandleExternals, so only geometries the interpreter builds for them are added to the
    /// existing AGX body; the body itself is not added again.
    /// </summary>
    private void CreateAgxBodies(Physics.Component component)
    {
        foreach (var childElem in component.Bodies)
        {
            if (childElem is not RigidBody rb) continue;
            // Linked bodies already sit in the simulation or assembly from the file, which is why
            // they skip AddAgxRigidBody.
            if (rb.ExternalReference != null)
            {
                var agxBody = GetAgxBody(rb);
                if (agxBody == null) continue;
                var agxGeoms = AgxInterpreter.CreateAgxGeometries(rb, agxBody, _brickAgxMaterialMap, component.Materials,
                    _brickAgxGeometryMap);
                foreach (var geom in agxGeoms)
                {
                    AddAgxGeometry(geom);
                }
            }
            else
            {
                // The interpreter fills _brickAgxGeometryMap while building, so body geometries
                // are mapped here rather than in CreateAgxGeometries.
                var agxBody = AgxInterpreter.CreateAgxBody(rb, _brickAgxMaterialMap,
                    component.Materials,
                    _brickAgxGeometryMap);
                AddAgxRigidBody(agxBody);
                _bodyMap.Add(rb, agxBody);
            }
        }
    }

    /// <summary>
    /// Pushes scene pose and velocity into AGX bodies, limited to one component's bodies when
    /// given. Then it zeroes drive-train state for all power lines, rebinds holonomic gears and
    /// zeroes shaft accumulated angles, regardless of the component filter.
    /// </summary>
    public void PositionAgxBodies(Physics.Component? component = null)
    {
        foreach (var (rb, agxBody) in _bodyMap)
        {
            // With a null component every mapped body is positioned.
            if (component != null && !component.Bodies.Contains(rb)) continue;
            AgxInterpreter.PropagatePositionAndVelocityDataToAgx(rb, agxBody);
        }

        // Reset load in power lines to avoid creepage velocities
        foreach (var pl in _driveTrains)
        {
            foreach (var unit in pl.getUnits())
            {
                var dims = unit.getDimensions();
                foreach (var dim in dims)
                {
                    if (dim == null) continue;
                    if (dim.get() == null || dim.get().isExternalBody()) continue;
                    dim.get().setValue(0);
                    dim.get().setGradient(0);
                }
            }
        }

        // Rebinding follows the zeroing above, so holonomic gears bind to the reset unit state.
        foreach (var (iact1D, agxGear) in _1DGearMap)
        {
            if (agxGear is agxDriveTrain.HolonomicGear gear)
            {
                gear.rebind();
            }
        }

        // Zeroing accumulated angle makes RotatingBodyAngleOutput start from 0 after each reset.
        foreach (var (bBody1D, agxUnit) in _1DBodyMap)
        {
            if (agxUnit is agxDriveTrain.Shaft shaft)
            {
                shaft.setAccumulatedAngle(0);
            }
        }
    }

    /// <summary>
    /// Sets the winding count of one rotational row so the constraint reports the wanted angle,
    /// including angles beyond plus or minus pi. For wanted 3π/2 ≈ 4.712 and current 0: sign is +1,
    /// one winding gives 2π − 0 = 6.283, difference = 4.712 − 6.283 = −1.571, which is within pi,
    /// so the winding number is set to −1.
    /// </summary>
    internal static void ResetAngle(AttachmentPair ap, uint rowIndex, double wantedRadian)
    {
        if (ap == null || !ap.valid() || rowIndex < 0) return;
        // Both attachments are transformed first so the current angle is computed from the bodies'
        // present frames.
        ap.getAttachment1().transform();
        ap.getAttachment2().transform();
        // Rows that are not rotational angles return without change.
        var rowAngle = RotationalAngle.safeCast(ap.getAngle(rowIndex));
        if (rowAngle == null) return;
        var currentAngle = rowAngle.calculateCurrentAngle(ap);
        var difference = wantedRadian - currentAngle;
        var sign = difference > 0 ? 1 : -1;
        var numWindings = 0;

        // Wanted angles within plus or minus pi need no winding; beyond that, windings are added
        // in the direction of the difference until what remains is within pi.
        if (System.Math.Abs(wantedRadian) > System.Math.PI)
        {
            numWindings += sign;
            var difference2 = numWindings * 2 * System.Math.PI - currentAngle;
            difference = wantedRadian - difference2;
            while (System.Math.Abs(difference) > System.Math.PI && difference * sign > 0)
            {
                numWindings += sign;
                difference2 = numWindings * 2 * System.Math.PI - currentAngle;
                difference = wantedRadian - difference2;
            }
        }

        // The stored winding number is the negated count, and transform then recomputes the angle
        // from it.
        rowAngle.setLastAngle(currentAngle);
        rowAngle.setWindingNumber(-numWindings);
        rowAngle.transform(ap);
    }

    /// <summary>
    /// Winds hinge and cylindrical constraints to the connector's angle, given in degrees and
    /// converted to radians. With a component, only its connectors are reset.
    /// </summary>
    public void ResetSecondaryConstraints(Physics.Component? component = null)
    {
        foreach (var (connector, agxConstraint) in _agxConstraintBrickConnectorMap)
        {
            if (component != null && !component.Connectors.Contains(connector)) continue;
            if (agxConstraint.asHinge() != null)
            {
                if (connector is HingeConnector hingeConnector)
                {
                    var ap = agxConstraint.asHinge().getAttachmentPair();
                    var deg = hingeConnector.Angle;
                    var rad = deg.ToRad();

                    // Row 0 is a hinge's only rotational row.
                    ResetAngle(ap, 0, rad);
                }
            }

            if (agxConstraint.asCylindricalJoint() != null)
            {
                if (connector is CylindricalConnector cylConnector)
                {
                    var ap = agxConstraint.asCylindricalJoint().getAttachmentPair();
                    var deg = cylConnector.Angle;
                    var rad = deg.ToRad();

                    // Row 1 is used for the cylindrical joint's rotation.
                    ResetAngle(ap, 1, rad);
                }
            }
        }
    }

    /// <summary>
    /// Only geometries owned by a component are static; those owned by bodies move with their body
    /// and are skipped.
    /// </summary>
    private void UpdateStaticGeometryPosition(Geometry bGeom, agxCollide.Geometry agxGeom)
    {
        if (bGeom.Parent is Physics.Component)
        {
            // Committed first, as bodies are (PropagatePositionAndVelocityDataToAgx): the world
            // transform is only derived from the local ones on a commit.
            bGeom.CommitTransform(true);
            agxGeom.setPosition(bGeom.Transform.Position);
            agxGeom.setRotation(bGeom.Transform.Rotation);
        }
    } 

    /// <summary>
    /// With a component, only its geometries are moved; body-owned geometries in the map are
    /// skipped inside UpdateStaticGeometryPosition.
    /// </summary>
    public void PositionAgxStaticGeometries(Physics.Component? component = null)
    {
        foreach (var (bGeom, agxGeom) in _brickAgxGeometryMap)
        {
            if (component != null && !component.Geometries.Contains(bGeom)) continue;
            UpdateStaticGeometryPosition(bGeom, agxGeom);
        }
    }

    /// <summary>
    /// Pushes the conveyor speed only when the geometry is a conveyor box, is mapped and its AGX
    /// geometry is a surface velocity belt; anything else is ignored.
    /// </summary>
    private void UpdateSurfaceVelocity(Geometry bGeom)
    {
        if (bGeom is SurfaceVelocityConveyorBox conveyorBox)
        {
            if (!_brickAgxGeometryMap.Contains(bGeom)) return;
            var agxGeom = _brickAgxGeometryMap[bGeom];
            if (agxGeom is SurfaceVelocityConveyorBelt belt)
            {
                belt.setSpeed(conveyorBox.Speed);
            }
        }
    }

    /// <summary>
    /// Pushes mass, inertia, compliance, damping, gear and material parameters into AGX. The
    /// component filter limits bodies and interactions only; surface velocities, gears, gear boxes,
    /// materials and contact materials are updated for everything mapped.
    /// </summary>
    public void UpdateAgxParameters(Physics.Component? component = null)
    {
        foreach (var (rb, agxBody) in _bodyMap)
        {
            if (component != null && !component.Bodies.Contains(rb)) continue;
            AgxInterpreter.PropagateMassAndInertiaToAgx(rb, agxBody);
            // Add external geometry surfacevelocity
            if (rb is RigidBody bRB)
            {
                foreach (var geom in bRB.Geometries)
                {
                    UpdateSurfaceVelocity(geom);
                }
            }
        }

        // Handle non-external geoemtries' surfacevelocity
        foreach (var (geom, agxGeom) in _brickAgxGeometryMap)
        {
            UpdateSurfaceVelocity(geom);
        }

        // Interactions are filtered by their connector, so every interaction of a connector in the
        // component is updated.
        foreach (var (interaction, agxConstraint) in _brickInteractionAgxConstraintMap)
        {
            if (component != null && !component.Connectors.Contains(interaction.Connector)) continue;
            AgxInterpreter.PropagateComplianceAndDampingToAgx(interaction, agxConstraint);
            if (interaction.Connector is AttachmentPairConnector apConnector)
            {
                AgxInterpreter.ActivateInteraction1Ds(apConnector, agxConstraint,
                    apConnector.MainInteraction);
            }
        }

        // Ratios are always pushed; compliance and damping only when stiffness is positive.
        // Stiffness 1e6 gives compliance 1e-6, and with damping 2e4 a damping of 0.02; stiffness 0
        // avoids dividing by zero and leaves both unchanged.
        foreach (var (iact1D, gear) in _1DGearMap)
        {
            gear.setGearRatio(iact1D.GearRatio);
            if (iact1D.Stiffness > 0)
            {
                if (gear is SlipGear slipGear)
                {
                    slipGear.setViscousCompliance(1.0 / iact1D.Stiffness);
                }
            }

            if (iact1D.Stiffness > 0)
            {
                if (gear is HolonomicGear holGear)
                {
                    holGear.setViscousDamping(iact1D.Damping / iact1D.Stiffness);
                }
            }
        }

        // The full ratio list is rebuilt from scratch each time so removed or reordered scene
        // ratios replace the old ones.
        foreach (var (iact1D, gearBox) in _GearBoxMap)
        {
            var ratios = new RealVector();
            foreach (var val in iact1D.GearRatios)
            {
                ratios.Add(val);
            }

            gearBox.setGearRatios(ratios);
            // Gear indices start at 0: three ratios allow gears 0 to 2, and gear 3 only logs a
            // warning while the ratios are still set.
            if (iact1D.GearRatios.Count >= iact1D.Gear + 1)
            {
                gearBox.setGear((int)iact1D.Gear);
            }
            else
            {
                Log.Warning(
                    $"Cannot set gear {iact1D.Gear} in gear box. It only has {iact1D.GearRatios.Count} gears");
            }
        }

        // Scene material values overwrite AGX ones every call, including materials created from
        // AGX in HandleExternalMaterials.
        foreach (var (material, agxMaterial) in _brickAgxMaterialMap)
        {
            AgxInterpreter.PropagateMaterialParametersToAgx(material, agxMaterial);
        }

        foreach (var (brickCM, agxContactMaterial) in _brickAgxContactMaterialMap)
        {
            AgxInterpreter.PropagateContactMaterialParametersToAgx(brickCM, agxContactMaterial);
        }
    }

    /// <summary>
    /// Positions, joint angles, static geometries and parameters are re-applied in that order, then
    /// each bundled assembly is reset with the same component filter.
    /// </summary>
    public void ResetAgx(Physics.Component? component = null)
    {
        PositionAgxBodies(component);
        ResetSecondaryConstraints(component);
        PositionAgxStaticGeometries(component);
        UpdateAgxParameters(component);
        foreach (var asbl in _assemblies)
        {
            asbl.ResetAgx(component);
        }
    }

    /// <summary>
    /// Finds a static AGX geometry, one with no body, whose name or UUID string equals the
    /// reference, in the simulation first and then the assembly; returns null when none matches.
    /// </summary>
    private agxCollide.Geometry? LinkExternalStaticGeometry(Physics.Component component, Geometry bGeom)
    {
        foreach (var agxGeom in AgxSimulation.getGeometries())
        {
            if (agxGeom.getRigidBody() != null) continue;
            if (agxGeom.getName() == bGeom.ExternalReference ||
                agxGeom.getUuid().str() == bGeom.ExternalReference)
            {
                return LinkExternalGeometry(agxGeom.get(), bGeom, component.Materials);
            }
        }

        if (AgxAssembly != null)
        {
            foreach (var agxGeom in AgxAssembly.getGeometries())
            {
                if (agxGeom.getRigidBody() != null) continue;
                if (agxGeom.getName() == bGeom.ExternalReference ||
                    agxGeom.getUuid().str() == bGeom.ExternalReference)
                {
                    return LinkExternalGeometry(agxGeom.get(), bGeom, component.Materials);
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Handles geometries owned directly by the component: referenced ones are linked to existing
    /// AGX geometries, others are created, mapped, registered and given their collision groups.
    /// </summary>
    private void CreateAgxGeometries(Physics.Component component)
    {
        foreach (var bGeom in component.Geometries.OfType<Geometry>())
        {
            if (bGeom.ExternalReference != null)
            {
                var agxGeom = LinkExternalStaticGeometry(component, bGeom);
                // A linked geometry already mapped keeps its first scene owner.
                if (agxGeom != null && !_brickAgxGeometryMap.Contains(bGeom))
                    _brickAgxGeometryMap.Add(bGeom, agxGeom);
            }
            else
            {
                var agxGeom = AgxInterpreter.CreateAgxGeometry(bGeom,
                    _brickAgxMaterialMap, component.Materials);
                if (agxGeom != null)
                {
                    _brickAgxGeometryMap.Add(bGeom, agxGeom);
                    AddAgxGeometry(agxGeom);

                    // Created geometries get their groups here; linked ones got them in
                    // LinkExternalGeometry.
                    foreach (var cg in bGeom.CollisionGroups)
                    {
                        agxGeom.addGroup(cg.Name.ToString());
                    }
                }
            }
        }
    }

    /// <summary>
    /// Creates AGX units for drive-train bodies without a reference; referenced ones were linked in
    /// HandleExternals.
    /// </summary>
    public void CreatePowerLineUnits(Physics.Component component)
    {
        foreach (var body1D in component.Bodies.OfType<Brick.Physics.DriveTrain.Body1D>())
        {
            if (body1D.ExternalReference != null) continue;
            var unit = AgxInterpreter.Unit(body1D, _brickInteractionAgxConstraintMap);

            _1DBodyMap.Add(body1D, unit);
        }
    }

    /// <summary>
    /// Wires units into power lines. Each engine or fixed-velocity engine becomes the source of a
    /// new power line; connectors then join units and fill the gear, gear box and torque converter
    /// maps; power lines are registered; units still without a power line are collected into one
    /// extra power line.
    /// </summary>
    public void ConnectPowerLineUnits(Physics.Component component)
    {
        // With no units, connectors are not processed, so the gear and converter maps stay empty.
        if (_1DBodyMap.Count <= 0) return;
        foreach (var (body1D, unit) in _1DBodyMap)
        {
            // If engine, first create powerline owned by the engine and then power lines owned by gears
            if (unit is agxDriveTrain.Engine || unit is agxDriveTrain.FixedVelocityEngine)
            {
                // Solve type is set before the power line is registered so it takes effect from
                // the first step.
                var powerLine = new PowerLine();
                powerLine.setSolveType(Constraint.SolveType.DIRECT_AND_ITERATIVE);
                powerLine.setSource(unit);
                _driveTrains.Add(powerLine);
            }
        }

        // Gears, gear boxes and converters are created here, after the engine power lines exist,
        // so connected units can join them.
        foreach (var connector in component.Connectors.Where(c => c is not null))
        {
            AgxInterpreter.ConnectCylaRiaUnits(connector, _1DBodyMap, _brickInteractionAgxConstraintMap, _1DGearMap, _GearBoxMap, _TorqueConverterMap);
        }

        foreach (var powerLine in _driveTrains)
        {
            AddCylaRia(powerLine);
        }

        // Catch units which are not assigned to a powerline
        if (_1DBodyMap.Count > 0)
        {
            // At most one extra power line is created; it stays null if every unit already belongs
            // to one.
            PowerLine powerLine = null;
            foreach (var (body1D, unit) in _1DBodyMap)
            {
                if (unit.getPowerLine() != null)
                    continue;
                if (powerLine == null)
                    powerLine = new PowerLine();

                powerLine.add(unit);
            }

            if (powerLine != null)
            {
                _driveTrains.Add(powerLine);
                powerLine.setSolveType(Constraint.SolveType.DIRECT_AND_ITERATIVE);
                AddCylaRia(powerLine);
            }
        }
    }

    /// <summary>
    /// Falls back to the manager's default material when no root material has that name or it is
    /// not mapped.
    /// </summary>
    private agx.Material? GetAgxMaterial(Brick.Physics.Component component, string materialName)
    {
        var material =
            component.Materials.FirstOrDefault(m => m.Name == materialName);
        if (material != null && _brickAgxMaterialMap.ContainsKey(material))
        {
            return _brickAgxMaterialMap[material];
        }
        else
        {
            return MaterialManager.getDefaultMaterial();
        }
    }

    /// <summary>
    /// Registers the materials named by contact materials without a reference; a name appearing
    /// twice keeps its first material.
    /// </summary>
    internal Dictionary<string, Physics.Material> MapMaterialsByName(Physics.Component component)
    {
        var nameMaterialMap = new Dictionary<string, Physics.Material>();
        // First register all materials defined in contact-materials
        foreach (var cm in component.ContactMaterials)
        {
            if (cm.ExternalReference == null)
            {
                if (!nameMaterialMap.ContainsKey(cm.Material1.Name))
                {
                    nameMaterialMap.Add(cm.Material1.Name, cm.Material1);
                }

                if (!nameMaterialMap.ContainsKey(cm.Material2.Name))
                {
                    nameMaterialMap.Add(cm.Material2.Name, cm.Material2);
                }
            }
        }

        return nameMaterialMap;
    }

    /// <summary>
    /// Creates or reuses the AGX contact material for each scene contact material whose two sides
    /// are set and which is not yet mapped. Sides resolve through GetAgxMaterial, so two unknown
    /// names both resolve to the default material and share one AGX contact material.
    /// </summary>
    private void CreateAgxContactMaterials(Physics.Component component,
        Dictionary<string, Physics.Material> nameMaterialMap)
    {
        foreach (var contactMaterial in component.ContactMaterials)
        {
            if (contactMaterial.Material1 == null || contactMaterial.Material2 == null) continue;
            if (_brickAgxContactMaterialMap.ContainsKey(contactMaterial)) continue;
            var mat1 = GetAgxMaterial(component, contactMaterial.Material1.Name);
            var mat2 = GetAgxMaterial(component, contactMaterial.Material2.Name);

            // An existing contact material for the pair is reused before one is created.
            var agxContactMaterial = MaterialManager.getContactMaterial(
                mat1, mat2);

            if (agxContactMaterial == null)
            {
                agxContactMaterial = MaterialManager.getOrCreateContactMaterial(
                    mat1, mat2);
            }

            // Referenced contact materials were linked during external handling, so only
            // unreferenced ones are mapped and configured here.
            if (agxContactMaterial != null && contactMaterial.ExternalReference == null)
            {
                _brickAgxContactMaterialMap.Add(contactMaterial, agxContactMaterial);
                AgxInterpreter.ConfigureAgxContactMaterial(contactMaterial, agxContactMaterial,
                    _bodyMap);
            }
        }
    }

    /// <summary>
    /// Referenced connectors were linked earlier and only get compliance, damping and 1D
    /// interactions applied; all others are created by the interpreter, which fills both constraint
    /// maps. Every mapped interaction's constraint then gets force computation enabled and is
    /// registered.
    /// </summary>
    private void CreateAgxConstraints(Physics.Component component)
    {
        foreach (var connector in component.Connectors)
        {
            if (connector is AttachmentPairConnector apConnector &&
                apConnector.ExternalReference != null)
            {
                if (_brickInteractionAgxConstraintMap.ContainsKey(apConnector.MainInteraction))
                {
                    var agxConstraint =
                        _brickInteractionAgxConstraintMap[
                            apConnector.MainInteraction];
                    AgxInterpreter.SetComplianceAndDamping(apConnector.MainInteraction, agxConstraint);
                    AgxInterpreter.ActivateInteraction1Ds(apConnector, agxConstraint,
                        apConnector.MainInteraction);
                }
            }
            else
            {
                Constraint? torqueRefAgxConstraint = null;
                if (connector != null)
                {
                    AgxInterpreter.CreateAgxConstraints(connector, _bodyMap,
                        _brickInteractionAgxConstraintMap,
                        _agxConstraintBrickConnectorMap, torqueRefAgxConstraint);
                }
            }
        }

        // This walks the whole interaction map, including constraints from earlier calls and
        // external ones; a constraint shared by several interactions is passed to the hook once
        // per interaction.
        foreach (var (interaction, agxConstraint) in _brickInteractionAgxConstraintMap)
        {
            agxConstraint.setEnableComputeForces(true);
            AddAgxConstraint(agxConstraint);
        }
    }
    
    /// <summary>
    /// Searches recursive values, so grippers in nested components are found; each is built from
    /// the body and geometry maps and registered.
    /// </summary>
    public void CreateSuctionGrippers(Brick.Physics.Component component)
    {
        foreach (var sg in component._RecursiveValues.OfType<SuctionGripper>())
        {
            var agxSuctionGripper = AgxInterpreter.CreateSuctionGripper(sg, _bodyMap, _brickAgxGeometryMap, this);
            AddSuctionGripper(agxSuctionGripper);
            _SuctionGripperMap.Add(sg, agxSuctionGripper);
        }
    }
    

    /// <summary>
    /// Tires are searched recursively; a one-body tire that cannot be built returns null and is
    /// skipped.
    /// </summary>
    public void CreateOneOrTwoBodyTire(Brick.Physics.Component component)
    {
        var recs = component._RecursiveValues;

        foreach (var twoBodyTire in recs.OfType<TwoBodyTire>())
        {
            var tbt = AgxInterpreter.CreateAgxTwoBodyTire(twoBodyTire, _bodyMap);
            AddAgxTwoBodyTire(tbt);
        }
        
        foreach (var oneBodyTire in recs.OfType<OneBodyTire>())
        {
            var obt = AgxInterpreter.CreateAgxOneBodyTire(oneBodyTire, _bodyMap);
            // Only non-null one-body tires are registered.
            if (obt != null)
            {
                AddAgxOneBodyTire(obt);
            }
        }
    }

    /// <summary>
    /// Collects signals from robots depth-first, children before the component itself, sorting each
    /// by IsInput into the input or output set.
    /// </summary>
    private void ExtractRobotSignals(Physics.Component component)
    {
        foreach (var child in component.InternalComponents)
        {
            ExtractRobotSignals(child);
        }

        // Signals already collected by CreateSignals are ignored by the set.
        if (component is Robot robot)
        {
            foreach (var signal in robot.GetSignals())
            {
                if (signal.IsInput)
                {
                    _brickInputSignals.Add(signal);
                }
                else
                {
                    _brickOutputSignals.Add(signal);
                }
            }
        }
    }

    /// <summary>
    /// Creates an AGX observer frame for each output signal that reads an attachment, placed at the
    /// attachment's local pose on its parent body.
    /// </summary>
    private void CreateAgxObserverFrames()
    {
        foreach (var os in _brickOutputSignals.Where(os => os is RigidBodyAttachmentOutput))
        {
            var osRba = (RigidBodyAttachmentOutput)os;
            if (osRba.Attachment != null)
            {
                // A parent that is not a rigid body leaves the AGX body null and the frame is
                // created with no body.
                var parentBody = osRba.Attachment.Parent as Brick.Physics.Mechanics.RigidBody;

                agx.RigidBody agxParentBody = null;
                if (parentBody != null)
                {
                    agxParentBody = GetAgxBody(parentBody);
                }

                // Frame attached to rb
                var attachmentFrame = new agx.Frame();
                // The local pose goes through an AGX frame so its matrix can be passed to the
                // observer frame.
                attachmentFrame.setLocalTranslate(osRba.Attachment.LocalTransform.Position);
                attachmentFrame.setLocalRotate(osRba.Attachment.LocalTransform.Rotation);

                var agxAttachment =
                    new agx.ObserverFrame(osRba.Attachment.Name, agxParentBody, attachmentFrame.getLocalMatrix());

                //Needs to be added to agxSimulation when agx component is fully assembled

                _brickAttachmentOutputAgxAttachmentObserverFrameMap.Add(osRba, agxAttachment);
            }
        }
    }

    /// <summary>
    /// Registers every signal and file logger found recursively, then robot signals, then observer
    /// frames, which need the output set filled.
    /// </summary>
    public void CreateSignals(Physics.Component component)
    {
        var recs = component._RecursiveValues;

        foreach (var signal in recs.OfType<SignalBase>())
        {
            AddSignal(signal);
        }

        foreach (var fileLogger in recs.OfType<FileLogger>())
        {
            AddFileLogger(fileLogger);
        }

        // Observer frames are created after all output signals are known.
        ExtractRobotSignals(component);
        CreateAgxObserverFrames();
    }

    /// <summary>
    /// Collects publishers and subscribers from robots depth-first, children before the component
    /// itself, into the given lists.
    /// </summary>
    private void ExtractRobotROSCommunication(Physics.Component component, List<Subscriber> subscribers,
        List<Publisher> publishers)
    {
        foreach (var child in component.InternalComponents)
        {
            ExtractRobotROSCommunication(child, subscribers, publishers);
        }

        if (component is Robot robot)
        {
            foreach (var pub in robot.GetRosPublishers())
            {
                publishers.Add(pub);
            }

            foreach (var sub in robot.GetRosSubscribers())
            {
                subscribers.Add(sub);
            }
        }
    }

    /// <summary>
    /// Signals are sorted by IsInput; the set keeps a signal added twice only once.
    /// </summary>
    private void AddSignal(SignalBase signal)
    {
        if (signal.IsInput)
        {
            _brickInputSignals.Add(signal);
        }
        else
        {
            _brickOutputSignals.Add(signal);
        }
    }

    /// <summary>
    /// Logging starts as soon as the logger is registered, before any simulation step.
    /// </summary>
    private void AddFileLogger(FileLogger logger)
    {
        _brickFileLoggers.Add(logger);
        logger.StartLogging();
    }

    /// <summary>
    /// Collects the component tree's ROS client, publishers and subscribers; does nothing when
    /// there is no client. More than one client throws.
    /// </summary>
    public void CreateROSConnection(Physics.Component component)
    {
        var recs = component._RecursiveValues;

        var rosClients = recs.OfType<Client>();
        if (rosClients != null && rosClients.Any())
        {
            try
            {
                // Single throws InvalidOperationException for more than one element, which is
                // turned into a BrickException.
                RosClient = rosClients.Single();
            }
            catch (InvalidOperationException)
            {
                throw new BrickException("Multiple ROS.Client components found! Only a single ROS.Client" +
                                         " component can be defined.");
            }

            // Publishers and subscribers are gathered only when a client exists, then robots' ones
            // are appended.
            foreach (var pub in recs.OfType<Publisher>())
            {
                _brickPublishers.Add(pub);
            }

            foreach (var sub in recs.OfType<Subscriber>())
            {
                _brickSubscribers.Add(sub);
            }

            ExtractRobotROSCommunication(component, _brickSubscribers, _brickPublishers);
        }
    }

    /// <summary>
    /// Gathers clients from this assembly and each directly bundled one; exactly one is allowed
    /// overall and becomes this assembly's client. It then connects and advertises and subscribes
    /// this assembly's endpoints and those of each bundled assembly through that one client.
    /// </summary>
    public void ConnectToROS()
    {
        var rosClients = new List<Client>();
        foreach (var assembly in _assemblies)
        {
            if (assembly.RosClient != null)
            {
                rosClients.Add(assembly.RosClient);
            }
        }

        if (RosClient != null)
        {
            rosClients.Add(RosClient);
        }

        // With no client anywhere, RosClient stays null and the method returns below.
        if (rosClients.Any())
        {
            try
            {
                RosClient = rosClients.Single();
            }
            catch (InvalidOperationException)
            {
                throw new BrickException("Multiple ROS.Client components found! Only one ROS.Client" +
                                         " component is allowed.");
            }
        }

        if (RosClient == null) return;
        RosClient.Connect();

        // Bundled assemblies' endpoints use this client, since their own RosClient may be null.
        advertiseAndSubscribe(_brickPublishers, _brickSubscribers);

        foreach (var assembly in _assemblies)
        {
            advertiseAndSubscribe(assembly._brickPublishers, assembly._brickSubscribers);
        }
    }

    /// <summary>
    /// Advertises every publisher topic and subscribes every subscriber topic on the shared client.
    /// </summary>
    private void advertiseAndSubscribe(List<Publisher> publishers, List<Subscriber> subscribers)
    {
        foreach (var publisher in publishers)
        {
            RosClient.Advertise(publisher.Topic, publisher.GetMessageType());
        }

        foreach (var subscriber in subscribers)
        {
            RosClient.Subscribe(subscriber.Topic, subscriber.GetMessageType());
            // Each subscriber's handler is attached to the client's single MessageReceived event
            // rather than to a topic.
            RosClient.MessageReceived += subscriber.Receive;
        }
    }

    /// <summary>
    /// Pushes scene inputs into AGX before a step. The first locked section updates assisted
    /// controllers, pumps, motors, locks, gear boxes, converters and adhesion; the second pushes
    /// drive-train unit inputs. Bundled assemblies are synced afterwards, outside the lock.
    /// </summary>
    public void SyncInputParameters()
    {
        if (!SynchronizeWithAgx) return;
        var simulationTimestep = AgxSimulation.getTimeStep();
        // The shared lock keeps other threads from changing scene values while they are read here.
        lock (SyncLockSingleton.Instance.SyncLock)
        {
            foreach (var assistedController in _assistedControllers)
            {
                if (assistedController.ControlledRobot.AssistedControlType is AssistedControlType.GravityCompensation)
                {
                    assistedController.UpdateGravityCompensation();
                }
                else if (assistedController.ControlledRobot.AssistedControlType is
                             AssistedControlType.AdaptiveInverseDynamics or
                             AssistedControlType.SequentialInverseDynamics
                             or AssistedControlType.SequentialInverseDynamicsWithGravityCompensation)
                {
                    assistedController.UpdateInverseDynamics(_bodyMap);
                }
            }

            // Pump state is pushed only for grippers that have a vacuum system.
            foreach (var (bSuctionGripper, agxSuctionGripper) in _SuctionGripperMap)
            {
                if (agxSuctionGripper.getVacuumSystem() != null)
                {
                    agxSuctionGripper.getVacuumSystem().setEnablePump(bSuctionGripper.Vacuum.EnablePump);
                }
            }
            
            // Interactions added to a connector after creation are mapped here to the connector's
            // constraint and get compliance and damping on first sight.
            foreach (var (bConnector, agxConstraint) in _agxConstraintBrickConnectorMap)
            {
                foreach (var iact in bConnector.Interactions)
                {
                    if (!_brickInteractionAgxConstraintMap.ContainsKey(iact))
                    {
                        _brickInteractionAgxConstraintMap.Add(iact, agxConstraint);
                        AgxInterpreter.PropagateComplianceAndDampingToAgx(iact, agxConstraint);
                    }
                }
            }

            foreach (var (iact, agxConstraint) in _brickInteractionAgxConstraintMap)
            {
                // The extra force comes from the assisted controller whose ActiveConnectors
                // contains this connector, at the same index in JointMotorForces; when several
                // controllers match, the last one wins.
                var motorForce = 0.0;
                foreach (var assistedController in _assistedControllers)
                {
                    var idx = 0;
                    foreach (var ctrConnector in assistedController.ActiveConnectors)
                    {
                        if (iact.Connector == ctrConnector)
                        {
                            motorForce = assistedController.JointMotorForces[idx];
                            break;
                        }

                        idx++;
                    }
                }

                // The speed is updated from the time step before it is pushed below.
                if (iact is AttachmentPairInteraction.AngleRotationalMotorInteraction1D rot1D)
                {
                    rot1D.UpdateSpeed(simulationTimestep);
                }

                if (iact is AttachmentPairInteraction.Interaction1D cast1D)
                {
                    if (cast1D is AttachmentPairInteraction.MotorInteraction1D motor1D)
                    {
                        // The motor is chosen by constraint type; on a cylindrical joint the first
                        // degree of freedom is translational and the second rotational.
                        TargetSpeedController agxMotor = null;
                        var agxHinge = agxConstraint.asHinge();
                        var agxPrismatic = agxConstraint.asPrismatic();
                        var agxCylindrical = agxConstraint.asCylindricalJoint();
                        if (agxHinge != null)
                        {
                            agxMotor = agxHinge.getMotor1D();
                        }
                        else if (agxPrismatic != null)
                        {
                            agxMotor = agxPrismatic.getMotor1D();
                        }
                        else if (agxCylindrical != null)
                        {
                            if (cast1D is AttachmentPairInteraction.TranslationalMotorInteraction1D)
                            {
                                agxMotor =
                                    agxCylindrical.getMotor1D(agx.Constraint2DOF.DOF.FIRST);
                            }
                            else if (cast1D is AttachmentPairInteraction.RotationalMotorInteraction1D)
                            {
                                agxMotor =
                                    agxCylindrical.getMotor1D(agx.Constraint2DOF.DOF.SECOND);
                            }
                            else
                            {
                                throw new BrickException(
                                    $"[{iact}] Tried to set the speed of unknown MotorInteraction for CylindricalJoint");
                            }
                        }
                        else
                        {
                            throw new BrickException(
                                $"[{iact}] Cannot set speed of unknown AGX constraint {agxConstraint.getName()}");
                        }

                        // A constant force sets the range to one clamped value so the motor
                        // applies exactly that force. With MinForce −100, MaxForce 100,
                        // ConstantForce 30 and controller force 90, the sum 120 is clamped to 100
                        // and the range becomes [100, 100].
                        if (motor1D.EnableConstantForce)
                        {
                            var constrainingForce = System.Math.Min(
                                System.Math.Max(motor1D.MinForce, motor1D.ConstantForce + motorForce),
                                motor1D.MaxForce);
                            agxMotor.setForceRange(constrainingForce, constrainingForce);
                        }
                        else
                        {
                            // Without constant force, the controller force is not used and the
                            // motor works within the scene range.
                            agxMotor.setForceRange(motor1D.MinForce,
                                motor1D.MaxForce);
                        }

                        agxMotor.setEnable(motor1D.Enabled);
                        agxMotor.setSpeed(motor1D.Speed);
                        agxMotor.ReturnToPool();
                    }

                    // Lock selection follows the same rules as the motor above.
                    if (cast1D is AttachmentPairInteraction.LockInteraction1D lock1D)
                    {
                        LockController agxLock = null;
                        var agxHinge = agxConstraint.asHinge();
                        var agxPrismatic = agxConstraint.asPrismatic();
                        var agxCylindrical = agxConstraint.asCylindricalJoint();
                        if (agxHinge != null)
                        {
                            agxLock = agxHinge.getLock1D();
                        }
                        else if (agxPrismatic != null)
                        {
                            agxLock = agxPrismatic.getLock1D();
                        }
                        else if (agxCylindrical != null)
                        {
                            if (cast1D is AttachmentPairInteraction.TranslationalLockInteraction1D)
                            {
                                agxLock = agxCylindrical.getLock1D(agx.Constraint2DOF.DOF.FIRST);
                            }
                            else if (cast1D is AttachmentPairInteraction.RotationalLockInteraction1D)
                            {
                                agxLock = agxCylindrical.getLock1D(agx.Constraint2DOF.DOF.SECOND);
                            }
                            else
                            {
                                throw new BrickException(
                                    $"[{iact}] Tried to set the speed of unknown MotorInteraction for CylindricalJoint");
                            }
                        }
                        else
                        {
                            throw new BrickException(
                                $"[{iact}] Cannot set speed of unknown AGX constraint {agxConstraint.getName()}");
                        }

                        agxLock.setForceRange(lock1D.MinForce, lock1D.MaxForce);
                        agxLock.setEnable(lock1D.Enabled);

                        // Rotational lock positions are stored in degrees and converted to
                        // radians; translational ones are used as is.
                        var position = lock1D is AttachmentPairInteraction.RotationalLockInteraction1D
                            ? lock1D.Position.ToRad()
                            : lock1D.Position;
                        agxLock.setPosition(position);
                        agxLock.ReturnToPool();
                    }
                }
            }

            // AGX Gearbox inputs
            foreach (var (iact1D, gearBox) in _GearBoxMap)
            {
                // The gear is re-selected every step with the same bounds check as
                // UpdateAgxParameters, but the ratio list is not rebuilt.
                if (iact1D.GearRatios.Count >= iact1D.Gear + 1)
                {
                    gearBox.setGear((int)iact1D.Gear);
                }
                else
                {
                    Log.Warning(
                        $"Cannot set gear {iact1D.Gear} in gear box. It only has {iact1D.GearRatios.Count} gears");
                }
            }

            // The lock-up flag is also written into the converter's interaction so both stay in
            // step.
            foreach (var (iact1D, converter) in _TorqueConverterMap)
            {
                converter.enableLockUp(iact1D.LockUpEnable);
                iact1D.Interaction.LockUpEnable = iact1D.LockUpEnable;
            }
            
            // Adhesion is pushed every step from each mapped contact material.
            foreach (var (iact, contactMaterial) in _brickAgxContactMaterialMap)
            {
                contactMaterial.setAdhesion(iact.AdhesiveForce, iact.AdhesiveOverlap);
            }
        }

        lock (SyncLockSingleton.Instance.SyncLock)
        {
            foreach (var (bBody1D, agxUnit) in _1DBodyMap)
            {
                // The torque comes from the first assisted controller whose MotorTorqueMap holds
                // this unit; the outer break stops at that controller.
                var motorTorque = 0.0;
                foreach (var assistedController in _assistedControllers)
                {
                    var idx = 0;
                    var foundUnit = false;
                    foreach (var (unit, np) in assistedController.MotorTorqueMap)
                    {
                        if (agxUnit == unit)
                        {
                            motorTorque = np;
                            foundUnit = true;
                            break;
                        }

                        idx++;
                    }

                    if (foundUnit)
                        break;
                }

                // Each drive-train body kind pushes its own input; if the AGX unit has a different
                // type, nothing is pushed.
                if (bBody1D is Brick.Physics.DriveTrain.FixedVelocityEngine fve1D)
                {
                    if (agxUnit is agxDriveTrain.FixedVelocityEngine agxEngine)
                    {
                        agxEngine.setTargetRpm(fve1D.TargetRPM);
                        // The torque range is symmetric: MaxTorque 50 gives [−50, 50].
                        agxEngine.setTorqueRange(new RangeReal(-fve1D.MaxTorque, fve1D.MaxTorque));
                    }
                }
                else if (bBody1D is Brick.Physics.DriveTrain.Engine eng1D)
                {
                    if (agxUnit is agxDriveTrain.Engine agxEngine)
                    {
                        agxEngine.setIdleRPM(eng1D.IdleRPM);
                        agxEngine.setThrottle(eng1D.Throttle);
                    }
                }
                else if (bBody1D is LowLevelTorqueMotor tqMot)
                {
                    if (agxUnit is agxDriveTrain.Engine engine)
                    {
                        // Run low level PID-controller and add effect to shaft
                        var retVal = tqMot.InnerTorqueLoop(simulationTimestep, motorTorque);
                        engine.getRotationalDimension().addLoad(retVal);
                    }
                }
                else if (bBody1D is TorqueDrivenEngine tdEngine)
                {
                    // Set torque as rhs. torqueload
                    if (agxUnit is agxDriveTrain.Engine engine)
                    {
                        // The scene torque and the controller torque are summed and added as a
                        // load on the engine's rotational dimension each step.
                        engine.getRotationalDimension().addLoad(tdEngine.Torque + motorTorque);
                    }
                }
            }
        }

        // Each bundled assembly takes the lock itself, so it is not held here.
        foreach (var asbl in _assemblies)
        {
            asbl.SyncInputParameters();
        }
    }

    /// <summary>
    /// Converts a world vector into the reference node's frame when one is given, otherwise passes
    /// it unchanged.
    /// </summary>
    private void UpdateVectorOutputSignal(Brick.Scene.Node referenceNode, VectorOutput bVO, agx.Vec3 newWorldData)
    {
        var localTqVec = newWorldData;
        // If reference node, transform from world frame to reference frame
        if (referenceNode != null)
        {
            localTqVec = referenceNode.vectorToLocal(newWorldData);
        }

        bVO.UpdateData(localTqVec);
    }

    /// <summary>
    /// Fills an attachment output with linear acceleration or angular velocity, relative to the
    /// parent body when requested and the parent is mapped; other attachment output kinds receive a
    /// zero vector.
    /// </summary>
    private void HandleRigidBodyAttachmentOutput(RigidBodyAttachmentOutput bRBAO)
    {
        if (bRBAO.Attachment == null) return;

        var agxAttachment = GetAgxObserverFrame(bRBAO);
        if (agxAttachment == null) return;

        agx.Vec3 relativeData = new agx.Vec3();

        // The parent body lookup is needed only for relative values.
        var bParent = bRBAO.Attachment.Parent as Brick.Physics.Mechanics.RigidBody;
        var agxParent = GetAgxBody(bParent);

        // Update signals
        if (bRBAO is AttachmentLinearAccelerationOutput lAccelOut)
        {
            if (lAccelOut.RelativeBodyFrame && agxParent != null)
            {
                relativeData = agxAttachment.getRelativeAcceleration(agxParent);
            }
            else
            {
                relativeData = agxAttachment.getAcceleration();
            }
        }
        else if (bRBAO is AttachmentAngularVelocityOutput aVelOut)
        {
            if (aVelOut.RelativeBodyFrame && agxParent != null)
            {
                relativeData = agxAttachment.getRelativeAngularVelocity(agxParent);
            }
            else
            {
                relativeData = agxAttachment.getAngularVelocity();
            }
        }

        // Data is written even when no branch matched, which leaves a zero vector.
        bRBAO.UpdateData(relativeData);
    }

    /// <summary>
    /// Reads the constraint's last force and torque for its first body (index 0) and passes force
    /// for force outputs and torque for any other connector output.
    /// </summary>
    private void HandleConnectorVectorOutput(ConnectorVectorOutput bCVO)
    {
        var agxConstraint = GetAgxConstraint(bCVO.Connector);
        if (agxConstraint == null) return;

        var forceData = new agx.Vec3();
        var torqueData = new agx.Vec3();
        // These values are filled only when force computation is enabled, which AddComponent and
        // CreateAgxConstraints ensure.
        agxConstraint.getLastForce(0, ref forceData, ref torqueData);

        var relevantData = new agx.Vec3();
        if (bCVO is ForceVectorOutput)
        {
            relevantData = forceData;
        }
        else
        {
            relevantData = torqueData;
        }

        UpdateVectorOutputSignal(bCVO.ReferenceRigidBody, bCVO, relevantData);
    }

    private void HandleVectorOutput(VectorOutput bVO)
    {
        if (bVO is ConnectorVectorOutput bCVO)
        {
            HandleConnectorVectorOutput(bCVO);
        }
        else if (bVO is RigidBodyAttachmentOutput bRBAO)
        {
            HandleRigidBodyAttachmentOutput(bRBAO);
        }
    }

    /// <summary>
    /// The shaft's rotational dimension gradient, a scalar, is written into all three components of
    /// both velocities; 12.5 becomes (12.5, 12.5, 12.5).
    /// </summary>
    private void HandleRotatingBodyVelocityOutput(RotatingBodyVelocityOutput bRBV)
    {
        if (bRBV.RotatingBody == null || !_1DBodyMap.Contains(bRBV.RotatingBody)) return;
        if (_1DBodyMap[bRBV.RotatingBody] is agxDriveTrain.Shaft agxShaft)
        {
            var fv = agxShaft?.getRotationalDimension();
            var gradient = fv?.getGradient() ?? 0;
            bRBV.RotatingBody.Kinematics.LinearVelocity = new Vec3(gradient);
            bRBV.RotatingBody.Kinematics.AngularVelocity = new Vec3(gradient);
        }
    }

    /// <summary>
    /// Copies the engine's current torque into the scene engine; a missing or non-fixed-velocity
    /// unit leaves it unchanged.
    /// </summary>
    private void HandleFixedVelocityEngineTorqueOutput(FixedVelocityEngineTorqueOutput bFVEt)
    {
        if (bFVEt.Engine == null || !_1DBodyMap.Contains(bFVEt.Engine)) return;
        if (_1DBodyMap[bFVEt.Engine] is agxDriveTrain.FixedVelocityEngine agxFixedVelocityEngine)
        {
            bFVEt.Engine.LastTorque = agxFixedVelocityEngine?.getCurrentTorque() ?? 0;
        }
    }

    private void HandleRotatingBodyAccumulatedAngle(RotatingBodyAngleOutput bRBA)
    {
        if (bRBA.RotatingBody == null || !_1DBodyMap.Contains(bRBA.RotatingBody)) return;
        if (_1DBodyMap[bRBA.RotatingBody] is agxDriveTrain.Shaft agxShaft)
        {
            // Write as angle of pos vector in brick
            var accAngle = agxShaft?.getAccumulatedAngle() ?? 0;
            // The scalar angle fills all three components, as with velocities.
            bRBA.RotatingBody.Transform.Position.X = accAngle;
            bRBA.RotatingBody.Transform.Position.Y = accAngle;
            bRBA.RotatingBody.Transform.Position.Z = accAngle;
        }
    }

    /// <summary>
    /// Writes AGX results back into scene objects after a step. The first locked section updates
    /// time, body poses, pumps, gear torques, signal outputs, contact depths, joint readings and
    /// unit RPMs; the second publishes to ROS and updates loggers with the same time stamp. Bundled
    /// assemblies follow, outside the lock.
    /// </summary>
    public void SyncOutputParameters()
    {
        if (!SynchronizeWithAgx) return;
        // Read once before the lock so every output in this call uses the same time stamp.
        var simulationTime = AgxSimulation.getTimeStamp();
        lock (SyncLockSingleton.Instance.SyncLock)
        {
            // The filter runs lazily inside the lock, when the loop enumerates it.
            var signals = _brickOutputSignals.Where(a => a is TimeOutput);
            foreach (var signal in signals.Cast<TimeOutput>())
            {
                signal.Time = simulationTime;
            }

            // Velocities are copied only for bodies with kinematics; pose is always copied.
            foreach (var (bRb, agxRb) in _bodyMap)
            {
                var agxT = agxRb.getTransform();
                bRb.Transform.Position.set(agxT.getTranslate());
                bRb.Transform.Rotation.set(agxT.getRotate());
                if (bRb.Kinematics != null)
                {
                    bRb.Kinematics.LinearVelocity.set(agxRb.getVelocity());
                    bRb.Kinematics.AngularVelocity.set(agxRb.getAngularVelocity());
                }
            }

            foreach (var (bSuctionGripper, agxSuctionGripper) in _SuctionGripperMap)
            {
                if (agxSuctionGripper.getVacuumSystem() != null)
                {
                    bSuctionGripper.Vacuum.EnablePump = agxSuctionGripper.getVacuumSystem().getEnablePump();
                }
            }
            
            // The gear constraint's current force is stored as torque.
            foreach (var (iact, gear) in _1DGearMap)
            {
                iact.CurrentTorque = gear.getConstraint().getCurrentForce();
            }

            foreach (var os in _brickOutputSignals)
            {
                // The first matching case wins, so a signal that is a VectorOutput is handled only
                // by the vector path.
                switch (os)
                {
                    case VectorOutput bVO:
                        HandleVectorOutput(bVO);
                        break;
                    case RotatingBodyVelocityOutput bRBV:
                        HandleRotatingBodyVelocityOutput(bRBV);
                        break;
                    case FixedVelocityEngineTorqueOutput bFVEt:
                        HandleFixedVelocityEngineTorqueOutput(bFVEt);
                        break;
                    case RotatingBodyAngleOutput bRBA:
                        HandleRotatingBodyAccumulatedAngle(bRBA);
                        break;
                }
            }

            // Each contact output is marked invalid first, so without contact it reports no
            // measurement.
            foreach (var signal in _brickOutputSignals.Where(a => a is ContactDepthOutput))
            {
                var cdOut = (ContactDepthOutput)signal;

                // Reset data
                cdOut.SetInvalid();

                // A pair output passes its second geometry; otherwise null is passed for the
                // second geometry.
                var agxGeomContactPtrVector = new GeometryContactPtrVector();
                if (_brickAgxGeometryMap.Contains(cdOut.Geometry))
                {
                    var agxGeom = _brickAgxGeometryMap[cdOut.Geometry];
                    agxCollide.Geometry agxGeom2 = null;
                    if (cdOut is GeometryPairContactDepthOutput gPairCDOut)
                    {
                        agxGeom2 = _brickAgxGeometryMap[gPairCDOut.PairGeometry];
                    }

                    // When contacts exist, the deepest point is kept; maxDepth starts at −1 so any
                    // depth greater than −1 can replace it.
                    if (AgxSimulation.getSpace().getGeometryContacts(agxGeomContactPtrVector, agxGeom, agxGeom2) != 0)
                    {
                        var maxDepth = -1.0;
                        var contactPosition = new Vec3();
                        foreach (var agxGeomContact in agxGeomContactPtrVector)
                        {
                            if (agxGeomContact.points().size() == 0) continue;
                            var cPoints = agxGeomContact.points();

                            foreach (var p in Enumerable.Range(0, (int)cPoints.size()))
                            {
                                var idx = (uint)p;
                                // With points at depths 0.002 and 0.005, the second replaces the
                                // first and 0.005 is kept.
                                if (cPoints.at(idx).getDepth() <= maxDepth) continue;

                                maxDepth = cPoints.at(idx).getDepth();
                                var unit = cPoints.at(idx).getNormal();
                                var nv = new agx.Vec3(unit[0], unit[1], unit[2]);
                                // The stored position lies half the depth along the normal from
                                // the contact point.
                                var avgContactPos = cPoints.at(idx).getPoint() + nv * cPoints.at(idx).getDepth() * 0.5;
                                contactPosition = new Vec3(avgContactPos[0], avgContactPos[1], avgContactPos[2]);
                            }
                        }

                        // A measurement counts as valid only for depth 0 or more; if every contact
                        // had no points, depth stays −1 and the position stays zero.
                        cdOut.SetMeasurement(maxDepth, maxDepth >= 0);
                        if (cdOut is ContactDistanceOutput cDistOut)
                        {
                            cDistOut.SetContactPosition(contactPosition);
                        }
                    }
                }
            }

            // Reads back joint angle, speed and force for motors, locks and friction of each 1D
            // interaction.
            foreach (var (iact, agxConstraint) in _brickInteractionAgxConstraintMap)
            {
                if (iact is AttachmentPairInteraction.Interaction1D cast1D)
                {
                    var agxHinge = agxConstraint.asHinge();
                    var agxPrismatic = agxConstraint.asPrismatic();
                    var agxCylindrical = agxConstraint.asCylindricalJoint();
                    // The one-degree-of-freedom view is the hinge if present, otherwise the
                    // prismatic, otherwise null.
                    Constraint1DOF agxConstraint1Dof = agxHinge != null ? agxHinge : agxPrismatic;
                    if (cast1D is AttachmentPairInteraction.MotorInteraction1D motor1D)
                    {
                        if (agxConstraint1Dof != null)
                        {
                            // Rotational angles are converted to degrees; translational positions
                            // are stored as is.
                            var angle = cast1D is AttachmentPairInteraction.RotationalMotorInteraction1D
                                ? agxConstraint1Dof.getAngle().ToDeg()
                                : agxConstraint1Dof.getAngle();
                            motor1D.Angle = angle;
                            motor1D.CurrentSpeed = agxConstraint1Dof.getCurrentSpeed();
                            motor1D.CurrentForce = agxConstraint1Dof.getMotor1D().getCurrentForce();
                        }
                        else if (agxCylindrical != null)
                        {
                            if (cast1D is AttachmentPairInteraction.TranslationalMotorInteraction1D)
                            {
                                var dof = Constraint2DOF.DOF.FIRST;
                                motor1D.Angle = agxCylindrical.getAngle(dof);
                                motor1D.CurrentSpeed = agxCylindrical.getCurrentSpeed(dof);
                                motor1D.CurrentForce = agxCylindrical.getMotor1D(dof).getCurrentForce();
                            }
                            else
                            {
                                var dof = Constraint2DOF.DOF.SECOND;
                                motor1D.Angle = agxCylindrical.getAngle(dof).ToDeg();
                                motor1D.CurrentSpeed = agxCylindrical.getCurrentSpeed(dof);
                                motor1D.CurrentForce = agxCylindrical.getMotor1D(dof).getCurrentForce();
                            }
                        }
                        else
                        {
                            throw new BrickException($"[{iact}] Cannot get angle of unknown AGX constraint {agxConstraint}");
                        }
                    }
                    else if (cast1D is AttachmentPairInteraction.LockInteraction1D lock1D)
                    {
                        if (agxConstraint1Dof != null)
                        {
                            lock1D.CurrentForce = agxConstraint1Dof.getLock1D().getCurrentForce();
                        }
                        else if (agxCylindrical != null)
                        {
                            if (cast1D is AttachmentPairInteraction.TranslationalLockInteraction1D)
                            {
                                var dof = Constraint2DOF.DOF.FIRST;
                                lock1D.CurrentForce = agxCylindrical.getLock1D(dof).getCurrentForce();
                            }
                            else
                            {
                                var dof = Constraint2DOF.DOF.SECOND;
                                lock1D.CurrentForce = agxCylindrical.getLock1D(dof).getCurrentForce();
                            }
                        }
                    }

                    // Friction is read in addition to motor or lock data because it is a separate
                    // if, not an else.
                    if (cast1D is AttachmentPairInteraction.FrictionInteraction1D friction1D)
                    {
                        if (agxConstraint1Dof != null && agxConstraint1Dof.getFrictionController() != null)
                        {
                            friction1D.CurrentForce = agxConstraint1Dof.getFrictionController().getCurrentForce();
                        }
                        else if (agxCylindrical != null)
                        {
                            if (cast1D is AttachmentPairInteraction.TranslationalFrictionInteraction1D)
                            {
                                var dof = Constraint2DOF.DOF.FIRST;
                                friction1D.CurrentForce = agxCylindrical.getFrictionController(dof).getCurrentForce();
                            }
                            else
                            {
                                var dof = Constraint2DOF.DOF.SECOND;
                                friction1D.CurrentForce = agxCylindrical.getFrictionController(dof).getCurrentForce();
                            }
                        }
                    }
                }
            }

            // RPM is read from each rotational unit, and low-level torque motors get the force of
            // their referenced holonomic gear.
            foreach (var (bBody1D, agxUnit) in _1DBodyMap)
            {
                if (bBody1D is RotatingBody1D rotFvt)
                {
                    if (agxUnit is cylaRia.RotationalUnit rotUnit)
                    {
                        rotFvt.RPM = rotUnit.getRPM();
                    }
                }

                // The gear is fetched with the map indexer by the motor's gear interaction.
                if (bBody1D is LowLevelTorqueMotor torMotIntFvt)
                {
                    if (_1DGearMap[torMotIntFvt.GearReference.Interaction] is HolonomicGear gear)
                    {
                        torMotIntFvt.postCallback(gear.getConstraint().getCurrentForce());
                    }
                }
            }
        }


        // A second lock section keeps ROS publishing and file logging separate from the state
        // updates above.
        lock (SyncLockSingleton.Instance.SyncLock)
        {
            foreach (var publisher in _brickPublishers)
            {
                publisher.Publish(RosClient,simulationTime);
            }

            foreach (var logger in _brickFileLoggers)
            {
                logger.UpdateLog(simulationTime);
            }
        }

        // Bundled assemblies sync their own outputs after this one, each under its own lock.
        foreach (var asbl in _assemblies)
        {
            asbl.SyncOutputParameters();
        }
    }

    /// <summary>
    /// Used when internal collisions are disabled: only group pairs listed in collisionGroupPairs
    /// keep colliding. For groups A, B, C with the pair (A, B), the pair A–B stays enabled, while
    /// A–A, B–B, C–C, A–C and B–C are disabled.
    /// </summary>
    private static void HandleCollisionGroupsEnableCollision(agxSDK.Simulation agxSimulation,
        List<Brick.Physics.CollisionGroup> collisionGroups,
        List<Brick.Physics.CollisionGroup.CollisionGroupPair> collisionGroupPairs)
    {
        // Geometries with no group receive this group so they can be disabled against everything
        // too.
        var disabledAgainstEverythingCGName = "DisabledAgainstEverythingCollisionsGroup";

        foreach (var geom in agxSimulation.getGeometries())
        {
            var cgs = geom.findGroupIdCollection();
            if (cgs.getNames().Count == 0 && cgs.getIds().Count == 0)
            {
                geom.get().addGroup(disabledAgainstEverythingCGName);
            }
        }

        // The group is disabled against itself and, in the loop below, against every scene group.
        agxSimulation.getSpace().setEnablePair(disabledAgainstEverythingCGName, disabledAgainstEverythingCGName, false);
        // Each ordered pair of scene groups is tested, including a group with itself.
        foreach (var cg1 in collisionGroups)
        {
            agxSimulation.getSpace().setEnablePair(cg1.Name, disabledAgainstEverythingCGName, false);
            foreach (var cg2 in collisionGroups)
            {
                var isFound = false;
                foreach (var pair in collisionGroupPairs)
                {
                    if ((pair.Group1 == cg1 && pair.Group2 == cg2) || (pair.Group1 == cg2 && pair.Group2 == cg1))
                    {
                        isFound = true;
                        break;
                    }
                }

                // A pair matches in either order, so (B, A) covers (A, B).
                if (!isFound)
                {
                    agxSimulation.getSpace()
                        .setEnablePair(cg1.Name, cg2.Name, false); //disable all other collisions
                }
            }
        }
    }

    /// <summary>
    /// Applies collision groups to a simulation. When internal collisions are disabled, listed
    /// pairs are the only ones left enabled; otherwise listed pairs are the ones disabled, so the
    /// same pair list has opposite effects in the two modes.
    /// </summary>
    public static void HandleCollisionGroups(agxSDK.Simulation agxSimulation,
        List<Brick.Physics.CollisionGroup> collisionGroups,
        List<Brick.Physics.CollisionGroup.CollisionGroupPair> collisionGroupPairs, bool enableInternalCollisions)
    {
        if (!enableInternalCollisions)
        {
            HandleCollisionGroupsEnableCollision(agxSimulation, collisionGroups, collisionGroupPairs);
            return;
        }

        // With internal collisions enabled, every other group pair keeps its default.
        foreach (var pair in collisionGroupPairs)
        {
            agxSimulation.getSpace().setEnablePair(pair.Group1.Name, pair.Group2.Name, false);
        }
    }

    /// <summary>
    /// Returns four vectors for the named body on the connector's main constraint: force and torque
    /// in world frame, then both in the body frame. Returns null when the main interaction is not
    /// mapped or no constraint body has the rigid body's name.
    /// </summary>
    public List<Vec3> CollectForcesAndTorques(AttachmentPairConnector attachmentPairConnector, RigidBody rb)
    {
        var force = new agx.Vec3(0, 0, 0);
        var torque = new agx.Vec3(0, 0, 0);
        List<Vec3> data;
        if (!_brickInteractionAgxConstraintMap.ContainsKey(attachmentPairConnector.MainInteraction))
            return null; //Jacobians are hosted by the secondary constriant. They have references to which main constraints they affect.
        var agxConstraint = _brickInteractionAgxConstraintMap[attachmentPairConnector.MainInteraction];
        if (agxConstraint != null)
        {
            for (ulong j = 0; j < agxConstraint.getNumBodies(); j++)
            {
                var body = agxConstraint.getBodyAt(j);
                // Bodies are matched by name, and the first match is used.
                if (body.getName() == rb.Name)
                {
                    agxConstraint.getLastForce(body, ref force, ref torque);
                    // The list holds force and torque in world frame, then both in the body's
                    // frame.
                    data = new List<Vec3>();
                    data.Add(new Vec3(force));
                    data.Add(new Vec3(torque));
                    data.Add(new Vec3(body.getFrame().transformVectorToLocal(force)));
                    data.Add(new Vec3(body.getFrame().transformVectorToLocal(torque)));
                    return data;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Searches this assembly first, then each directly bundled assembly, returning the first
    /// non-null result.
    /// </summary>
    public List<Vec3> CollectForcesAndTorquesRecursive(AttachmentPairConnector attachmentPairConnector, RigidBody rb)
    {
        var data = CollectForcesAndTorques(attachmentPairConnector, rb);
        if (data != null) return data;
        foreach (var assembly in _assemblies)
        {
            data = assembly.CollectForcesAndTorques(attachmentPairConnector, rb);
            if (data != null) return data;
        }

        return null;
    }

    /// <summary>
    /// Closes the ROS client when it is alive, then flushes and closes every file logger.
    /// </summary>
    public void Shutdown()
    {
        if (RosClient != null && RosClient.IsAlive())
        {
            try
            {
                RosClient.Close();
            }
            catch (System.Exception e)
            {
                Log.Error("Closing ROS connection failed!\n");
                // The exception is rethrown after logging, so loggers are not flushed or closed
                // when closing ROS fails.
                throw;
            }
        }

        // Each logger is flushed before being closed so its buffered entries are written.
        foreach (var logger in _brickFileLoggers)
        {
            logger.Flush();
            logger.Close();
        }
    }
}
