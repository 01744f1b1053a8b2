/*
 * Places Brick components into an agxSDK.Assembly. AgxAssemblyExtensions flatten nested assemblies
 * recursively. BrickAssembly overrides the base class's add hooks so that each AGX object is added
 * straight into its assembly, and its getters return the flattened contents. The simulation is
 * only stored, either the given one or a newly created one.
 */
using System.Collections.Generic;
using System.Linq;
using Brick.Physics;
using Brick.Physics.Mechanics;
using Brick.Scene;

namespace Brick.AGXBrick
{
    public static class AgxAssemblyExtensions
    {
        public static IEnumerable<agx.RigidBodyRef> GatherAllRigidBodies(this agxSDK.Assembly a)
        {
            // Yields the assembly's own bodies first and then those of each sub-assembly,
            // depth-first. The top level is read when the method is called, and nested assemblies
            // are read lazily while the result is enumerated.
            return a.getRigidBodies().Concat(a.getAssemblies().SelectMany(a2 => GatherAllRigidBodies(a2.get())));
        }

        public static IEnumerable<agx.ConstraintRef> GatherAllConstraints(this agxSDK.Assembly a)
        {
            return a.getConstraints().Concat(a.getAssemblies().SelectMany(a2 => GatherAllConstraints(a2.get())));
        }

        public static IEnumerable<agxCollide.GeometryRef> GatherAllGeometries(this agxSDK.Assembly a)
        {
            return a.getGeometries().Concat(a.getAssemblies().SelectMany(a2 => GatherAllGeometries(a2.get())));
        }
    }

    public class BrickAssembly : BrickAssemblyBase
    {
        /// <summary>
        /// Set once by the constructor and never replaced.
        /// </summary>
        public override agxSDK.Simulation AgxSimulation { get; }

        public override IEnumerable<agx.RigidBodyRef> getRigidBodies()
        {
            return AgxAssembly.GatherAllRigidBodies();
        }

        public override IEnumerable<agx.ConstraintRef> getConstraints()
        {
            return AgxAssembly.GatherAllConstraints();
        }

        public override IEnumerable<agxCollide.GeometryRef> GetAgxGeometries()
        {
            return AgxAssembly.GatherAllGeometries();
        }

        /// <summary>
        /// Components loaded from an external file are rejected with a BrickException before
        /// anything is added.
        /// </summary>
        public static BrickAssembly CreateFromComponent(Component component)
        {
            var a = new BrickAssembly();
            if (component.ExternalFilepath != null)
            {
                throw new BrickException("Cannot add component to BrickAssembly. External components are not supported for BrickAssemblies right now. Use BrickSimulation instead.");
            }
            a.AddComponent(component);
            return a;
        }

        /// <summary>
        /// Chains down to the three-argument constructor, creating an empty assembly and then a new
        /// simulation.
        /// </summary>
        public BrickAssembly() : this(new agxSDK.Assembly()) { }

        public BrickAssembly(agxSDK.Assembly assembly) : this(assembly, new agxSDK.Simulation()) { }

        public BrickAssembly(agxSDK.Assembly assembly, agxSDK.Simulation simulation)
        {
            AgxAssembly = assembly;
            AgxSimulation = simulation;
        }

        /// <summary>
        /// Each add hook puts the object into the wrapped assembly only; adding it to the
        /// simulation is left to whoever uses AgxSimulation.
        /// </summary>
        protected override void AddAgxGeometry(agxCollide.Geometry geometry)
        {
            AgxAssembly.add(geometry);
        }

        protected override void AddAgxRigidBody(agx.RigidBody rb)
        {
            AgxAssembly.add(rb);
        }

        protected override void AddAgxAssembly(agxSDK.Assembly assembly)
        {
            AgxAssembly.add(assembly);
        }

        protected override void AddAgxConstraint(agx.Constraint constraint)
        {
            AgxAssembly.add(constraint);
        }

        protected override void AddCylaRia(cylaRia.PowerLine powerLine)
        {
            AgxAssembly.add(powerLine);
        }

        protected override void AddSuctionGripper(agxModel.SuctionGripper suctionGripper)
        {
            AgxAssembly.add(suctionGripper);
        }

        internal override void AddTrimeshDeformer(agxUtil.TrimeshDeformer trimeshDeformer)
        {
            AgxAssembly.add(trimeshDeformer);
        }

        protected override void AddAgxTwoBodyTire(agxModel.TwoBodyTire twoBodyTire)
        {
            AgxAssembly.add(twoBodyTire);
        }

        protected override void AddAgxOneBodyTire(agxModel.OneBodyTire oneBodyTire)
        {
            AgxAssembly.add(oneBodyTire);
        }

        /// <summary>
        /// Forwards the collision groups, group pairs and internal-collision flag stored by the
        /// base class to the overload for the given simulation.
        /// </summary>
        public void HandleCollisionGroups(agxSDK.Simulation simulation)
        {
            HandleCollisionGroups(simulation, _collisionGroups, _collisionGroupPairs, _internalCollisionsEnabled);
        }
    }
}
