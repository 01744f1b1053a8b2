/*
 * Builds a Brick Component from an AGX scene, either read from a .agx file or taken from an
 * assembly already loaded into a simulation. InstantiateBrickComponent derives the component name
 * from the file path, reads the file into a simulation and hands the assembly to
 * InstantiateBrickComponentFromAssembly. That method works in a fixed order: collision groups,
 * rigid bodies with their geometries and materials, power-line units as 1D drive-train bodies,
 * geometries without a body, contact materials, disabled collision pairs, and finally constraints
 * as attachment-pair connectors. During one conversion a material map keyed by snake-cased name
 * and a body map from Brick body to AGX body are shared between the steps, and the connector step
 * looks bodies up in that map, so bodies must exist before constraints are converted. Throughout,
 * AGX compliance becomes Brick stiffness as its inverse, and AGX damping is multiplied by that
 * stiffness or by Young's modulus.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Brick.Math;
using Brick.Physics;
using Brick.Physics.DriveTrain;
using static Brick.Physics.KinematicsData;
using Brick.Physics.Mechanics;
using static Brick.Physics.Mechanics.AttachmentPairInteraction;
using static Brick.Physics.Mechanics.PrismaticInteraction;
using Brick.Robotics;
using Brick.Scene;
using Serilog;
using DriveTrain = Brick.Physics.DriveTrain;

namespace Brick.AGXBrick
{
    using File = System.IO.File;
    /// <summary>
    /// This class reads an AGX scene from a file and instantiates a brick System
    /// </summary>
    public static class AgxSceneReader
    {
        /// <summary>
        /// Helper function to get Brick transform from AGX affine matrix
        /// </summary>
        /// <param name="agxTransform"></param>
        /// <returns></returns>
        public static Scene.Transform Transform(agx.AffineMatrix4x4 agxTransform)
        {
            // Only the translation and the rotation of the affine matrix are read into the Brick
            // transform.
            return new Scene.Transform()
            {
                Position = agxTransform.getTranslate(),
                Rotation = agxTransform.getRotate()
            };
        }

        /// <summary>
        /// Converts AGX RigidBody::MotonControl to Brick MotionControl
        /// </summary>
        public static Physics.MotionControl MotionControl(agx.RigidBody.MotionControl agxMotionControl)
        {
            // Each of the three AGX motion-control values maps one to one onto Brick. Any other
            // value throws a BrickException, so an unknown mode stops the conversion instead of
            // silently falling back to a default.
            switch (agxMotionControl)
            {
                case agx.RigidBody.MotionControl.STATIC:
                    return Physics.MotionControl.Static;
                case agx.RigidBody.MotionControl.KINEMATICS:
                    return Physics.MotionControl.Kinematics;
                case agx.RigidBody.MotionControl.DYNAMICS:
                    return Physics.MotionControl.Dynamics;
                default:
                    throw new BrickException("Unknown motion control");
            }
        }

        /// <summary>
        /// Builds Brick mass properties from the mass, the principal inertia vector and the pose of
        /// the center-of-mass frame relative to the body. Only the principal inertiae are read, so
        /// the Inertia field receives the diagonal values that AGX reports.
        /// </summary>
        public static Physics.MassProperties.MassProperties3D MassProperties(agx.MassProperties agxMassProps, agx.Frame cmFrame)
        {
            // LocalTransform uses a nested object initializer, so by C# rules Position and
            // Rotation are assigned on the LocalTransform instance that the new object already
            // holds; no new transform object is created.
            return new Physics.MassProperties.MassProperties3D()
            {
                Mass = agxMassProps.getMass(),
                Inertia = agxMassProps.getPrincipalInertiae(),
                LocalTransform =
                       {
                            Position = cmFrame.getLocalTranslate(),
                            Rotation = cmFrame.getLocalRotate()
                       }
            };
        }

        /// <summary>
        /// Converts an AGX body into a Brick rigid body with its name, the UUID string as external
        /// reference, mass properties, motion control and the AGX position and rotation. Geometries
        /// are not added here; CreateBrickBody adds them afterwards.
        /// </summary>
        public static Physics.Mechanics.RigidBody RigidBody(agx.RigidBody agxRigidBody)
        {
            // As in MassProperties, the nested LocalTransform initializer writes into the body's
            // existing transform object.
            RigidBody rb = new RigidBody
            {
                Name = agxRigidBody.getName(),
                ExternalReference = agxRigidBody.getUuid().str(),
                MassProperties = MassProperties(agxRigidBody.getMassProperties(), agxRigidBody.getCmFrame()),
                MotionControl = MotionControl(agxRigidBody.getMotionControl()),
                LocalTransform = { Position = agxRigidBody.getPosition(), Rotation = agxRigidBody.getRotation() },
                Kinematics = new Kinematics3D(),
            };
            // Both velocities are set to zero vectors, so the Brick body starts at rest whatever
            // velocity the AGX body had.
            rb.Kinematics.LinearVelocity = new Vec3();
            rb.Kinematics.AngularVelocity = new Vec3();
            return rb;
        }

        /// <summary>
        /// Finds the brick material in the materialMap if exists or creates a new brick material.
        /// </summary>
        /// <param name="materialMap">A dictionary mapping brick material names to brick material objects</param>
        /// <param name="agxGeom">An agx geometry from which the agx material is taken</param>
        /// <returns></returns>
        private static Physics.Material GetOrCreateBrickMaterial(Dictionary<string, Material> materialMap, agxCollide.Geometry agxGeom)
        {
            // A geometry without an AGX material gets the single "DefaultMaterial" entry. That
            // entry is created on first need and shared by every such geometry converted with the
            // same map.
            agx.Material agxMaterial = agxGeom.getMaterial();
            if (agxMaterial == null)
            {
                string mName = "DefaultMaterial";
                if (!materialMap.ContainsKey(mName))
                {
                    materialMap.Add(mName, Physics.Materials.DefaultMaterial.Create());
                }
                return materialMap[mName];
            }
            // A geometry that has a material defers to the name-keyed overload, so geometries that
            // share an AGX material also share one Brick material.
            return GetOrCreateBrickMaterial(materialMap, agxMaterial);
        }

        /// <summary>
        /// Creates a new Brick material on each call, without consulting any map. The name is the
        /// snake-cased AGX name, the material is marked LocallyDefined, and the surface and bulk
        /// values are copied from the AGX surface and bulk materials.
        /// </summary>
        public static Physics.Material CreateBrickMaterial(agx.Material agxMaterial)
        {
            Brick.Physics.Material bMaterial = Material.Create();
            bMaterial.LocallyDefined = true;
            string brickMaterialName = WriteYmlUtils.SnakeCaseify(agxMaterial.getName());
            bMaterial.Name = brickMaterialName;
            bMaterial.Surface.Roughness = agxMaterial.getSurfaceMaterial().getRoughness();
            bMaterial.Surface.AdhesiveForce = agxMaterial.getSurfaceMaterial().getAdhesion();
            bMaterial.Surface.AdhesiveOverlap = agxMaterial.getSurfaceMaterial().getAdhesiveOverlap();
            bMaterial.Surface.Viscosity = agxMaterial.getSurfaceMaterial().getViscosity();
            bMaterial.Bulk.Density = agxMaterial.getBulkMaterial().getDensity();
            bMaterial.Bulk.Viscosity = agxMaterial.getBulkMaterial().getViscosity();
            bMaterial.Bulk.YoungsModulus = agxMaterial.getBulkMaterial().getYoungsModulus();
            // Bulk damping is stored as the AGX damping multiplied by Young's modulus. For
            // example, an AGX damping of 0.05 with a Young's modulus of 4e8 is stored as 2e7.
            // Young's modulus must be assigned first because this line reads it back.
            bMaterial.Bulk.Damping = agxMaterial.getBulkMaterial().getDamping() * bMaterial.Bulk.YoungsModulus;

            return bMaterial;
        }

        /// <summary>
        /// Finds the brick material in the materialMap if exists or creates a new brick material.
        /// </summary>
        /// <param name="materialMap">A dictionary mapping brick material names to brick material objects</param>
        /// <param name="agxMaterial">An agx material</param>
        /// <returns></returns>
        public static Physics.Material GetOrCreateBrickMaterial(Dictionary<string, Material> materialMap, agx.Material agxMaterial)
        {
            // Lookup is by snake-cased name, so two AGX materials whose names snake-case to the
            // same string share one Brick material. The first one converted decides its values.
            string brickName = WriteYmlUtils.SnakeCaseify(agxMaterial.getName());
            if (materialMap.ContainsKey(brickName)) return materialMap[brickName];
            Material brickMaterial = CreateBrickMaterial(agxMaterial);
            // The key is the new material's Name, which CreateBrickMaterial set to the same
            // snake-cased string used in the lookup above, so a later lookup finds it.
            materialMap.Add(brickMaterial.Name, brickMaterial);
            return brickMaterial;
        }

        /// <summary>
        /// Creates the brick geometry object from an agx geometry object
        /// </summary>
        /// <param name="agxGeom"></param>
        /// <param name="inverseRbTransform"></param>
        /// <param name="materialMap"></param>
        /// <returns></returns>
        public static Physics.Geometry CreateBrickGeometry(agxCollide.Geometry agxGeom, agx.AffineMatrix4x4 inverseRbTransform, Dictionary<string, Material> materialMap)
        {

            // Geometry type
            Physics.Geometry geom = null;
            // Only the first shape of the geometry is read; any further shapes in the same AGX
            // geometry are not converted.
            agxCollide.Shape agxShape = agxGeom.getShapes()[0].get();
            // Shape kinds are tested in sequence with the as* casts, and the first cast that
            // returns non-null decides the Brick geometry type.
            if (agxShape.asCylinder() != null)
            {
                var agxCylinder = agxShape.asCylinder();
                geom = new Physics.Geometry.Cylinder
                {
                    Length = agxCylinder.getHeight(),
                    Radius = agxCylinder.getRadius(),
                };
            }
            else if (agxShape.asCapsule() != null)
            {
                var agxCapsule = agxShape.asCapsule();
                geom = new Physics.Geometry.Capsule
                {
                    Length = agxCapsule.getHeight(),
                    Radius = agxCapsule.getRadius()
                };
            }
            else if (agxShape.asBox() != null)
            {
                var agxBox = agxShape.asBox();
                // AGX stores half extents, so they are doubled into full side lengths. For
                // example, half extents (0.5, 1, 2) become Lengths (1, 2, 4).
                geom = new Physics.Geometry.Box
                {
                    Lengths = agxBox.getHalfExtents() * 2
                };
            }
            else if (agxShape.asSphere() != null)
            {
                var agxSphere = agxShape.asSphere();
                geom = new Physics.Geometry.Sphere
                {
                    Radius = agxSphere.getRadius()
                };
            }
            else if (agxShape.asPlane() != null)
            {
                var agxPlane = agxShape.asPlane();
                // The plane equation is copied directly: the normal's three components become A, B
                // and C, and the AGX distance becomes D.
                geom = new Physics.Geometry.Plane()
                {
                    A = agxPlane.getNormal()[0],
                    B = agxPlane.getNormal()[1],
                    C = agxPlane.getNormal()[2],
                    D = agxPlane.getDistance(),
                };
            }
            else if (agxShape.asConvex() != null)
            {
                var agxConvex = agxShape.asConvex();
                var brickConvex = new Physics.Geometry.Convex();
                brickConvex.Vertices = new ObjList<Vec3>();
                // Convex vertices are copied one by one by index, converting between the AGX
                // unsigned vertex count and index and a C# int range.
                foreach (int i in Enumerable.Range(0, (int)agxConvex.getNumVertices()))
                {
                    Vec3 v = agxConvex.getVertex((uint)i);
                    brickConvex.Vertices.Add(v);
                }
                geom = brickConvex;
            }
            else if (agxShape.asCone() != null)
            {
                var agxCone = agxShape.asCone();
                geom = new Physics.Geometry.Cone
                {
                    TopRadius = agxCone.getTopRadius(),
                    BottomRadius = agxCone.getBottomRadius(),
                    Height = agxCone.getHeight(),
                };
            }
            else if (agxShape.asTrimesh() != null)
            {
                var agxTrimesh = agxShape.asTrimesh();
                var brickTrimesh = new Physics.Geometry.Trimesh();
                brickTrimesh.Indices = new List<int>();
                brickTrimesh.Vertices = new List<Brick.Math.Vec3>();
                brickTrimesh.Normals = new List<Brick.Math.Vec3>();
                // Vertices, indices and normals are copied as three separate lists in AGX order,
                // and each unsigned index is cast to int. The triangle layout of the index list is
                // therefore kept as AGX stores it.
                foreach (var v in agxTrimesh.getMeshData().getVertices())
                    brickTrimesh.Vertices.Add(v);
                foreach (var i in agxTrimesh.getMeshData().getIndices())
                    brickTrimesh.Indices.Add((int)i);
                foreach (var n in agxTrimesh.getMeshData().getNormals())
                    brickTrimesh.Normals.Add(n);
                geom = brickTrimesh;
            }
            else
            {
                // An unsupported shape kind returns null before any shared properties are set.
                // Callers check for null and skip the geometry.
                return null;
            }
            // Creation done

            /*
             *  Handle extra properties not handled by constructors
             */

            // Transform
            agx.AffineMatrix4x4 agxTransform = agxShape.getTransform();
            // The shape's transform is multiplied by the inverse body transform passed in, which
            // gives the geometry's pose relative to its body. For geometries without a body, an
            // identity matrix is passed, so the shape transform is used unchanged.
            geom.LocalTransform = Transform(agxTransform * inverseRbTransform);

            // Collisions enabled
            geom.EnableCollisions = agxGeom.getEnableCollisions();

            // Name
            geom.Name = agxGeom.getName();

            // Material
            Material material = GetOrCreateBrickMaterial(materialMap, agxGeom);
            // The material comes from the shared map, so geometries with the same material name
            // reference one Brick material object.
            geom.Material = material;

            // External reference
            geom.ExternalReference = agxGeom.getUuid().ToString();

            // Render data
            agxCollide.RenderData garriTixData = agxShape.getRenderData();
            // Render data is applied only while the geometry still has its default render
            // material. If AGX marks the shape as not rendered, RenderMaterial is set to null
            // instead of being converted.
            if (garriTixData != null && geom._renderMaterialIsDefault)
            {
                if (garriTixData.getShouldRender())
                {
                    geom.RenderMaterial = CreateBrickRenderData(garriTixData);
                }
                else
                {
                    geom.RenderMaterial = null;
                }
            }

            return geom;
        }

        public static Physics.Geometry.RenderData CreateBrickRenderData(agxCollide.RenderData garriTixData)
        {
            // Converts AGX render data to a Brick render material. If there is no AGX render
            // material, every color is set to mid grey (0.5, 0.5, 0.5) with full opacity.
            // Otherwise only the colors and transparency that AGX reports as set are copied, and
            // the rest keep the Brick defaults.
            var brickRenderData = new Physics.Geometry.RenderData();
            var agxMaterial = garriTixData.getRenderMaterial();

            if (agxMaterial == null)
            {
                brickRenderData.DefaultColor = new Vec3(0.5, 0.5, 0.5);
                brickRenderData.DiffuseColor = new Vec3(0.5, 0.5, 0.5);
                brickRenderData.AmbientColor = new Vec3(0.5, 0.5, 0.5);
                brickRenderData.SpecularColor = new Vec3(0.5, 0.5, 0.5);
                brickRenderData.EmissiveColor = new Vec3(0.5, 0.5, 0.5);
                brickRenderData.Opacity = 1.0;

                return brickRenderData;
            }

            // Each color keeps only its x, y and z components; the fourth component of the AGX
            // Vec4f is not carried over.
            if (agxMaterial.hasDiffuseColor())
            {
                agx.Vec4f diff = agxMaterial.getDiffuseColor();
                brickRenderData.DiffuseColor = new Vec3(diff.x, diff.y, diff.z);
            }
            if (agxMaterial.hasAmbientColor())
            {
                agx.Vec4f amb = agxMaterial.getAmbientColor();
                brickRenderData.AmbientColor = new Vec3(amb.x, amb.y, amb.z);
            }
            if (agxMaterial.hasSpecularColor())
            {
                agx.Vec4f spec = agxMaterial.getSpecularColor();
                brickRenderData.SpecularColor = new Vec3(spec.x, spec.y, spec.z);
            }
            if (agxMaterial.hasEmissiveColor())
            {
                agx.Vec4f em = agxMaterial.getEmissiveColor();
                brickRenderData.EmissiveColor = new Vec3(em.x, em.y, em.z);
            }
            if (agxMaterial.hasTransparency())
            {
                // AGX transparency is turned into opacity. For example, a transparency of 0.25
                // gives an opacity of 0.75.
                brickRenderData.Opacity = 1.0 - agxMaterial.getTransparency();
            }

            return brickRenderData;
        }


        /// <summary>
        /// Searches the list linearly for an exact name match and returns the first group found. If
        /// none matches, a group with an empty member list is created, appended to the list and
        /// returned, so repeated calls with one name always yield the same group.
        /// </summary>
        public static CollisionGroup GetOrCreateCollisionGroup(List<CollisionGroup> collisionGroups, string name)
        {
            foreach (CollisionGroup existing in collisionGroups)
            {
                if (existing.Name == name) return existing;
            }

            var newGroup = new CollisionGroup();
            newGroup.Name = name;
            newGroup.Members = new ObjList<Scene.Node>();
            collisionGroups.Add(newGroup);
            return newGroup;
        }

        private static void HandleCollisionGroups(agxCollide.Geometry agxGeom, Physics.Geometry bGeom, List<CollisionGroup> collisionGroups)
        {
            // Every group name and every numeric group id on the geometry becomes a Brick
            // collision group. Membership is recorded in both directions: the geometry joins the
            // group's members and the group joins the geometry's list.
            agxCollide.GroupIdCollection collectionGroupIds = agxGeom.findGroupIdCollection();
            foreach (string name in collectionGroupIds.getNames())
            {
                CollisionGroup group = GetOrCreateCollisionGroup(collisionGroups, name);
                group.Members.Add(bGeom);
                bGeom.CollisionGroups.Add(group);
            }

            foreach (uint id in collectionGroupIds.getIds())
            {
                // Numeric ids are turned into their decimal strings. Group id 5 and a group named
                // "5" therefore resolve to the same Brick group.
                CollisionGroup group = GetOrCreateCollisionGroup(collisionGroups, id.ToString());
                group.Members.Add(bGeom);
                bGeom.CollisionGroups.Add(group);
            }
        }

        public static Physics.Mechanics.RigidBody CreateBrickBody(agx.RigidBody agxRigidBody, List<CollisionGroup> collisionGroups, Dictionary<string, Material> materialMap)
        {
            // Builds the body first, then converts and attaches each of its AGX geometries,
            // registering the collision groups of every geometry that converts.
            var body = RigidBody(agxRigidBody);

            if (body == null) return null;

            // Add the geomtries
            agx.AffineMatrix4x4 rbInvTransform = agxRigidBody.getTransform().inverse();
            foreach (var geom in agxRigidBody.getGeometries())
            {
                if (geom == null) continue;
                Physics.Geometry bGeom = CreateBrickGeometry(geom.get(), rbInvTransform, materialMap);
                if (bGeom == null)
                {
                    continue;
                }
                // Geometry names are made unique within the body by appending the current geometry
                // count until no match remains. For example, with two geometries present, one
                // named "box", a new "box" becomes "box2"; if "box2" is also taken it becomes
                // "box22".
                while (body.Geometries.Find((g) => g.Name == bGeom.Name) != null)
                {
                    bGeom.Name = bGeom.Name + $"{body.Geometries.Count}";
                }

                // The parent link is set before the geometry is added to the body. Collision
                // groups are handled only after the geometry is part of the body.
                bGeom.SetParent(body);
                body.Add(bGeom);
                HandleCollisionGroups(geom.get(), bGeom, collisionGroups);
            }
            return body;
        }

        /// <summary>
        /// A rotational unit becomes a RotatingShaft; every other kind of unit becomes a plain
        /// Body1D.
        /// </summary>
        private static DriveTrain.Body1D CreateDriveTrainBody(cylaRia.Unit unit)
        {
            DriveTrain.Body1D result = null;
            if (unit is cylaRia.RotationalUnit)
            {
                result = RotatingShaft.Create();
            }
            else
            {
                result = DriveTrain.Body1D.Create();
            }

            return result;
        }

        /// <summary>
        /// Searches the nested assemblies of parent depth first and returns true as soon as the
        /// given assembly is found at any depth. The parent itself does not count as its own child.
        /// </summary>
        private static bool IsChildToAssembly(agxSDK.Assembly parent, agxSDK.Assembly assembly)
        {
            foreach (var childAssembly in parent.getAssemblies())
            {
                if (childAssembly.get() == assembly)
                    return true;

                // otherwise check all child assemblies are children to passed assembly
                if (IsChildToAssembly(childAssembly.get(), assembly))
                    return true;
            }
            return false;
        }

        private static List<cylaRia.PowerLine> CollectAssemblyPowerLines(agxSDK.Simulation agxSimulation, agxSDK.Assembly agxAssembly)
        {
            List<cylaRia.PowerLine> result = new List<cylaRia.PowerLine>();


            // Fetches every power line known to the simulation, then keeps only those nested
            // somewhere under this assembly, so power lines of other assemblies in the same
            // simulation are left out.
            cylaRia.PowerLinePtrVector powerLines = new cylaRia.PowerLinePtrVector();
            cylaRia.PowerLineController.instance().getPowerLines(agxSimulation, powerLines);
            foreach (cylaRia.PowerLine powerLine in powerLines)
            {
                if (IsChildToAssembly(agxAssembly, powerLine))
                {
                    result.Add(powerLine);
                }
            }
            return result;
        }

        /// <summary>
        /// Creates a drive-train body for each unit of the power line that has not been created
        /// yet. Each new body is stored in the shared unit map, added to the component and returned
        /// in a list.
        /// </summary>
        private static List<DriveTrain.Body1D> CreateMapAndAddPowerLineBodies(Component component, BrickAgxMap<DriveTrain.Body1D, cylaRia.Unit> body1DMap, agxSDK.Simulation agxSimulation, cylaRia.PowerLine powerLine)
        {
            List<DriveTrain.Body1D> driveTrainBodies = new List<DriveTrain.Body1D>();

            // body1DMap is shared across all power lines of one conversion, so a unit that appears
            // in more than one power line gets exactly one Brick body.
            foreach (var unit in powerLine.getUnits())
            {
                if (!body1DMap.Contains(unit.get()))
                {
                    bool externalBodyFound = false;
                    foreach (var dimension in unit.getDimensions())
                    {
                        // A unit is skipped as soon as any of its dimensions is an external body.
                        // Both the handle and the object it points to are checked for null before
                        // isExternalBody is called.
                        if (dimension != null && dimension.get() != null && dimension.get().isExternalBody())
                        {
                            externalBodyFound = true;
                            break;
                        }
                    }

                    if (!externalBodyFound)
                    {
                        var driveTrainBody = CreateDriveTrainBody(unit.get());
                        if (driveTrainBody != null)
                        {
                            // The unit's UUID string becomes the external reference, and the unit
                            // is mapped before the body is added to the component.
                            driveTrainBody.ExternalReference = unit.getUuid().ToString();
                            body1DMap.Add(driveTrainBody, unit.get());
                            driveTrainBodies.Add(driveTrainBody);
                            component.Add(driveTrainBody);
                            driveTrainBody.SetParent(component);
                        }
                    }
                }
            }


            return driveTrainBodies;
        }

        /// <summary>
        /// Sets the local transforms of both Brick attachments from the AGX attachment frames. If
        /// only the second AGX attachment exists, it is moved into the first slot, so the first
        /// Brick attachment always gets the frame that is present.
        /// </summary>
        private static void CollectAttachmentTransforms
        (agx.Attachment agxAttachment1,
          agx.Attachment agxAttachment2,
          RigidBodyAttachment rba1,
          RigidBodyAttachment rba2)
        {
            if (agxAttachment1 == null)
            {
                agxAttachment1 = agxAttachment2;
                agxAttachment2 = null;
            }

            // With no AGX attachment at all, neither Brick attachment gets a transform.
            if (agxAttachment1 == null) return;

            // Transform
            Scene.Transform tf1 = Transform(agxAttachment1.getFrame().getLocalMatrix());
            rba1.LocalTransform = tf1;


            // Transform
            if (agxAttachment2 != null)
            {
                Scene.Transform tf2 = Transform(agxAttachment2.getFrame().getLocalMatrix());
                rba2.LocalTransform = tf2;
            }
            else
            {
                // With a single AGX attachment, the second Brick attachment takes that frame's
                // full matrix instead of its local one, so it sits at the same place as the single
                // attached frame.
                Scene.Transform tf2 = Transform(agxAttachment1.getFrame().getMatrix());
                rba2.LocalTransform = tf2;
            }
        }

        /// <summary>
        /// Copies the target-speed controller. Stiffness is the inverse of compliance and damping
        /// is stiffness times the AGX damping. For example, compliance 1e-8 gives stiffness 1e8,
        /// and an AGX damping of 0.05 then gives 5e6. A compliance of zero yields positive infinity
        /// in double division rather than an exception.
        /// </summary>
        private static void ConfigureBrickMotor(agx.TargetSpeedController agxMotor, Physics.Mechanics.AttachmentPairInteraction.MotorInteraction1D bMotor)
        {
            bMotor.Speed = agxMotor.getSpeed();
            bMotor.LockAtZeroSpeed = agxMotor.getLockedAtZeroSpeed();
            bMotor.MinForce = agxMotor.getForceRange().lower();
            bMotor.MaxForce = agxMotor.getForceRange().upper();
            bMotor.Stiffness = 1.0 / agxMotor.getCompliance();
            bMotor.Damping = bMotor.Stiffness * agxMotor.getDamping();
        }

        /// <summary>
        /// Copies a range controller with the same stiffness and damping derivation as the motor.
        /// For rotational ranges the bounds are passed through ToDeg, while translational bounds
        /// keep the AGX values unchanged.
        /// </summary>
        private static void ConfigureBrickRange(agx.RangeController agxRange, RangeMinMaxInteraction1D bRange)
        {
            bRange.Stiffness = 1.0 / agxRange.getCompliance();
            bRange.Damping = bRange.Stiffness * agxRange.getDamping();
            bRange.MinValue = agxRange.getRange().lower();
            bRange.MaxValue = agxRange.getRange().upper();
            if (bRange is Physics.Mechanics.AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D)
            {
              bRange.MinValue = Brick.Math.Utils.ToDeg(bRange.MinValue);
              bRange.MaxValue = Brick.Math.Utils.ToDeg(bRange.MaxValue);
            }
        }

        /// <summary>
        /// Copies a lock controller: stiffness, damping, force range and target position. A
        /// rotational lock's position is passed through ToDeg, like the rotational range bounds.
        /// </summary>
        private static void ConfigureBrickLock(agx.LockController agxLock, LockInteraction1D bLock)
        {
            bLock.Stiffness = 1.0 / agxLock.getCompliance();
            bLock.Damping = bLock.Stiffness * agxLock.getDamping();
            bLock.MinForce = agxLock.getForceRange().lower();
            bLock.MaxForce = agxLock.getForceRange().upper();
            bLock.Position = agxLock.getPosition();
            if (bLock is Physics.Mechanics.AttachmentPairInteraction.RotationalLockInteraction1D)
            {
              bLock.Position = Brick.Math.Utils.ToDeg(bLock.Position);
            }
        }

        /// <summary>
        /// Sets a baseline from the first constraint row (index 0). Its stiffness and damping go
        /// into the scalar values and into every one of the six directional values. Each
        /// joint-specific method then overwrites the directions it maps from its own rows, and the
        /// rest keep this baseline.
        /// </summary>
        private static void SetDefaultComplianceAndDamping(agx.Constraint c, AttachmentPairInteraction apInteraction)
        {
            double stiffness = 1.0 / c.getCompliance(0);
            double damping = stiffness * c.getDamping(0);

            apInteraction.Stiffness = stiffness;
            apInteraction.Damping = damping;
            apInteraction.Stiffness6D.DefaultValue = stiffness;
            apInteraction.Stiffness6D.AlongNormal = stiffness;
            apInteraction.Stiffness6D.AlongCross = stiffness;
            apInteraction.Stiffness6D.AlongTangent = stiffness;
            apInteraction.Stiffness6D.AroundNormal = stiffness;
            apInteraction.Stiffness6D.AroundCross = stiffness;
            apInteraction.Stiffness6D.AroundTangent = stiffness;

            apInteraction.Damping6D.DefaultValue = damping;
            apInteraction.Damping6D.AlongNormal = damping;
            apInteraction.Damping6D.AlongCross = damping;
            apInteraction.Damping6D.AlongTangent = damping;
            apInteraction.Damping6D.AroundNormal = damping;
            apInteraction.Damping6D.AroundCross = damping;
            apInteraction.Damping6D.AroundTangent = damping;
        }

        /// <summary>
        /// For the spring connector, AlongTangent is explicitly assigned from row 0 after the
        /// baseline. The other directions keep the baseline derived from that same row.
        /// </summary>
        private static void ConfigureSpringJointInteractions(agx.DistanceJoint springJoint, SpringJointConnector springConnector)
        {
            var apInteraction = springConnector.MainInteraction;
            SetDefaultComplianceAndDamping(springJoint, apInteraction);
            apInteraction.Stiffness6D.AlongTangent = 1.0 / springJoint.getCompliance(0);
            apInteraction.Damping6D.AlongTangent = apInteraction.Stiffness6D.AlongTangent * springJoint.getDamping(0);
        }

        /// <summary>
        /// For a lock joint, rows 0 to 2 map to the translational directions along normal, cross
        /// and tangent, and rows 3 to 5 map to the rotations around them. Each damping is the AGX
        /// row damping times that direction's stiffness, so stiffness must be set first.
        /// </summary>
        private static void ConfigureLockJointInteractions(agx.LockJoint lockJoint, LockJointConnector lockConnector)
        {
            var apInteraction = lockConnector.MainInteraction;
            SetDefaultComplianceAndDamping(lockJoint, apInteraction);
            apInteraction.Stiffness6D.AroundNormal = 1.0 / lockJoint.getCompliance(3);
            apInteraction.Stiffness6D.AroundCross = 1.0 / lockJoint.getCompliance(4);
            apInteraction.Stiffness6D.AroundTangent = 1.0 / lockJoint.getCompliance(5);

            apInteraction.Stiffness6D.AlongNormal = 1.0 / lockJoint.getCompliance(0);
            apInteraction.Stiffness6D.AlongCross = 1.0 / lockJoint.getCompliance(1);
            apInteraction.Stiffness6D.AlongTangent = 1.0 / lockJoint.getCompliance(2);

            apInteraction.Damping6D.AroundNormal = apInteraction.Stiffness6D.AroundNormal * lockJoint.getDamping(3);
            apInteraction.Damping6D.AroundCross = apInteraction.Stiffness6D.AroundCross * lockJoint.getDamping(4);
            apInteraction.Damping6D.AroundTangent = apInteraction.Stiffness6D.AroundTangent * lockJoint.getDamping(5);

            apInteraction.Damping6D.AlongNormal = apInteraction.Stiffness6D.AlongNormal * lockJoint.getDamping(0);
            apInteraction.Damping6D.AlongCross = apInteraction.Stiffness6D.AlongCross * lockJoint.getDamping(1);
            apInteraction.Damping6D.AlongTangent = apInteraction.Stiffness6D.AlongTangent * lockJoint.getDamping(2);
            apInteraction.Name = lockJoint.getName();
        }

        /// <summary>
        /// Only rows 0 to 2 are mapped, onto the translational directions, so the three rotational
        /// directions of a ball joint keep the baseline values from row 0.
        /// </summary>
        private static void ConfigureBallJointInteractions(agx.BallJoint ball, BallJointConnector ballConnector)
        {
            var apInteraction = ballConnector.MainInteraction;
            SetDefaultComplianceAndDamping(ball, apInteraction);

            apInteraction.Stiffness6D.AlongNormal = 1.0 / ball.getCompliance(0);
            apInteraction.Stiffness6D.AlongCross = 1.0 / ball.getCompliance(1);
            apInteraction.Stiffness6D.AlongTangent = 1.0 / ball.getCompliance(2);

            apInteraction.Damping6D.AlongNormal = apInteraction.Stiffness6D.AlongNormal * ball.getDamping(0);
            apInteraction.Damping6D.AlongCross = apInteraction.Stiffness6D.AlongCross * ball.getDamping(1);
            apInteraction.Damping6D.AlongTangent = apInteraction.Stiffness6D.AlongTangent * ball.getDamping(2);
            apInteraction.Name = ball.getName();
        }

        /// <summary>
        /// Rows 0 to 2 map to the translational directions and rows 3 and 4 to rotation around
        /// normal and cross. AroundTangent keeps the baseline. The hinge's motor, range and lock
        /// are then each converted into a rotational Brick interaction. Friction starts at the
        /// class defaults and is overwritten from the AGX friction controller when one exists.
        /// </summary>
        private static void ConfigureHingeInteractions(agx.Hinge hinge, HingeConnector hingeConnector)
        {
            var apInteraction = hingeConnector.MainInteraction;
            SetDefaultComplianceAndDamping(hinge, apInteraction);
            apInteraction.Stiffness6D.AroundNormal = 1.0 / hinge.getCompliance(3);
            apInteraction.Stiffness6D.AroundCross = 1.0 / hinge.getCompliance(4);

            apInteraction.Stiffness6D.AlongNormal = 1.0 / hinge.getCompliance(0);
            apInteraction.Stiffness6D.AlongCross = 1.0 / hinge.getCompliance(1);
            apInteraction.Stiffness6D.AlongTangent = 1.0 / hinge.getCompliance(2);

            apInteraction.Damping6D.AroundNormal = apInteraction.Stiffness6D.AroundNormal * hinge.getDamping(3);
            apInteraction.Damping6D.AroundCross = apInteraction.Stiffness6D.AroundCross * hinge.getDamping(4);

            apInteraction.Damping6D.AlongNormal = apInteraction.Stiffness6D.AlongNormal * hinge.getDamping(0);
            apInteraction.Damping6D.AlongCross = apInteraction.Stiffness6D.AlongCross * hinge.getDamping(1);
            apInteraction.Damping6D.AlongTangent = apInteraction.Stiffness6D.AlongTangent * hinge.getDamping(2);

            apInteraction.Name = hinge.getName();
            // Each controller follows the same pattern: create, configure from AGX, assign to the
            // connector property, add it as a child, then copy the AGX enable flag through that
            // property.
            var motor = Physics.Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D.Create();
            ConfigureBrickMotor(hinge.getMotor1D(), motor);
            hingeConnector.Motor = motor;
            hingeConnector.Add(motor);
            hingeConnector.Motor.Enabled = hinge.getMotor1D().getEnable();

            var range = Physics.Mechanics.AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D.Create();
            ConfigureBrickRange(hinge.getRange1D(), range);
            hingeConnector.Range = range;
            hingeConnector.Add(range);
            hingeConnector.Range.Enabled = hinge.getRange1D().getEnable();

            var lockInt = Physics.Mechanics.AttachmentPairInteraction.RotationalLockInteraction1D.Create();
            ConfigureBrickLock(hinge.getLock1D(), lockInt);
            hingeConnector.Lock = lockInt;
            hingeConnector.Add(lockInt);
            hingeConnector.Lock.Enabled = hinge.getLock1D().getEnable();

            // These defaults (1e10 stiffness and 5e8 damping) stay in place when the hinge has no
            // friction controller. In that case Coefficient, Enabled and the static friction force
            // range keep the values Brick gives them.
            hingeConnector.FrictionRotational.Stiffness = defaultStiffness;
            hingeConnector.FrictionRotational.Damping = defaultDamping;

            if (hinge.getFrictionController() != null)
            {
                // The friction coefficient, stiffness, damping, enable flag and minimum static
                // friction force range are all taken from the same AGX friction controller.
                hingeConnector.FrictionRotational.Coefficient = hinge.getFrictionController().getFrictionCoefficient();
                hingeConnector.FrictionRotational.Stiffness = 1.0 / hinge.getFrictionController().getCompliance();
                hingeConnector.FrictionRotational.Damping = hingeConnector.FrictionRotational.Stiffness *
                                                            hinge.getFrictionController().getDamping();
                hingeConnector.FrictionRotational.Enabled = hinge.getFrictionController().getEnable();
                var frictionRange = hinge.getFrictionController().getMinimumStaticFrictionForceRange();
                hingeConnector.StaticFrictionRotational.MinForce = frictionRange.lower();
                hingeConnector.StaticFrictionRotational.MaxForce = frictionRange.upper();
            }
        }

        /// <summary>
        /// The cylindrical joint maps rows 0 and 1 to rotation around normal and cross and rows 2
        /// and 3 to translation along them; this row order differs from the hinge. For every
        /// controller, AGX DOF FIRST becomes the translational Brick interaction and DOF SECOND the
        /// rotational one.
        /// </summary>
        private static void AddCylindricalInteractions(agx.CylindricalJoint cylindrical, CylindricalConnector cylindricalConnector)
        {
            var apInteraction = cylindricalConnector.MainInteraction;
            SetDefaultComplianceAndDamping(cylindrical, apInteraction);

            apInteraction.Stiffness6D.AroundNormal = 1.0 / cylindrical.getCompliance(0);
            apInteraction.Stiffness6D.AroundCross = 1.0 / cylindrical.getCompliance(1);
            apInteraction.Stiffness6D.AlongNormal = 1.0 / cylindrical.getCompliance(2);
            apInteraction.Stiffness6D.AlongCross = 1.0 / cylindrical.getCompliance(3);

            apInteraction.Damping6D.AroundNormal = apInteraction.Stiffness6D.AroundNormal * cylindrical.getDamping(0);
            apInteraction.Damping6D.AroundCross = apInteraction.Stiffness6D.AroundCross * cylindrical.getDamping(1);
            apInteraction.Damping6D.AlongNormal = apInteraction.Stiffness6D.AlongNormal * cylindrical.getDamping(2);
            apInteraction.Damping6D.AlongCross = apInteraction.Stiffness6D.AlongCross * cylindrical.getDamping(3);
            apInteraction.Name = cylindrical.getName();
            var tMotor = Physics.Mechanics.AttachmentPairInteraction.TranslationalMotorInteraction1D.Create();
            ConfigureBrickMotor(cylindrical.getMotor1D(agx.Constraint2DOF.DOF.FIRST), tMotor);
            cylindricalConnector.TranslationalMotor = tMotor;
            cylindricalConnector.Add(tMotor);
            cylindricalConnector.TranslationalMotor.Enabled = cylindrical.getMotor1D(agx.Constraint2DOF.DOF.FIRST).getEnable();

            var rMotor = Physics.Mechanics.AttachmentPairInteraction.RotationalMotorInteraction1D.Create();
            ConfigureBrickMotor(cylindrical.getMotor1D(agx.Constraint2DOF.DOF.SECOND), rMotor);
            cylindricalConnector.RotationalMotor = rMotor;
            cylindricalConnector.Add(rMotor);
            cylindricalConnector.RotationalMotor.Enabled = cylindrical.getMotor1D(agx.Constraint2DOF.DOF.SECOND).getEnable();

            var tRange = Physics.Mechanics.AttachmentPairInteraction.TranslationalRangeMinMaxInteraction1D.Create();
            ConfigureBrickRange(cylindrical.getRange1D(agx.Constraint2DOF.DOF.FIRST), tRange);
            cylindricalConnector.TranslationalRange = tRange;
            cylindricalConnector.Add(tRange);
            cylindricalConnector.TranslationalRange.Enabled = cylindrical.getRange1D(agx.Constraint2DOF.DOF.FIRST).getEnable();

            var rRange = Physics.Mechanics.AttachmentPairInteraction.RotationalRangeMinMaxInteraction1D.Create();
            ConfigureBrickRange(cylindrical.getRange1D(agx.Constraint2DOF.DOF.SECOND), rRange);
            cylindricalConnector.RotationalRange = rRange;
            cylindricalConnector.Add(rRange);
            cylindricalConnector.RotationalRange.Enabled = cylindrical.getRange1D(agx.Constraint2DOF.DOF.SECOND).getEnable();

            var tLock = Physics.Mechanics.AttachmentPairInteraction.TranslationalLockInteraction1D.Create();
            ConfigureBrickLock(cylindrical.getLock1D(agx.Constraint2DOF.DOF.FIRST), tLock);
            cylindricalConnector.TranslationalLock = tLock;
            cylindricalConnector.Add(tLock);
            cylindricalConnector.TranslationalLock.Enabled = cylindrical.getLock1D(agx.Constraint2DOF.DOF.FIRST).getEnable();

            var rLock = Physics.Mechanics.AttachmentPairInteraction.RotationalLockInteraction1D.Create();
            ConfigureBrickLock(cylindrical.getLock1D(agx.Constraint2DOF.DOF.SECOND), rLock);
            cylindricalConnector.RotationalLock = rLock;
            cylindricalConnector.Add(rLock);
            cylindricalConnector.RotationalLock.Enabled = cylindrical.getLock1D(agx.Constraint2DOF.DOF.SECOND).getEnable();

            // The translational friction defaults stay in place unless AGX has a friction
            // controller for DOF FIRST.
            cylindricalConnector.FrictionTranslational.Stiffness = defaultStiffness;
            cylindricalConnector.FrictionTranslational.Damping = defaultDamping;
            if (cylindrical.getFrictionController(agx.Constraint2DOF.DOF.FIRST) != null)
            {
                cylindricalConnector.FrictionTranslational.Stiffness = 1.0 / cylindrical.getFrictionController(agx.Constraint2DOF.DOF.FIRST).getCompliance();
                cylindricalConnector.FrictionTranslational.Damping = cylindricalConnector.FrictionTranslational.Stiffness *
                                                                      cylindrical.getFrictionController(agx.Constraint2DOF.DOF.FIRST).getDamping();
                cylindricalConnector.FrictionTranslational.Coefficient = cylindrical.getFrictionController(agx.Constraint2DOF.DOF.FIRST).getFrictionCoefficient();
                cylindricalConnector.FrictionTranslational.Enabled = cylindrical.getFrictionController(agx.Constraint2DOF.DOF.FIRST).getEnable();

                var frictionRange = cylindrical.getFrictionController(agx.Constraint2DOF.DOF.FIRST).getMinimumStaticFrictionForceRange();
                cylindricalConnector.StaticFrictionTranslational.MinForce = frictionRange.lower();
                cylindricalConnector.StaticFrictionTranslational.MaxForce = frictionRange.upper();
            }

            // The rotational friction defaults are kept unless AGX has a friction controller for
            // DOF SECOND.
            cylindricalConnector.FrictionRotational.Stiffness = defaultStiffness;
            cylindricalConnector.FrictionRotational.Damping = defaultDamping;
            if (cylindrical.getFrictionController(agx.Constraint2DOF.DOF.SECOND) != null)
            {
                cylindricalConnector.FrictionRotational.Stiffness = 1.0 / cylindrical.getFrictionController(agx.Constraint2DOF.DOF.SECOND).getCompliance();
                cylindricalConnector.FrictionRotational.Damping = cylindricalConnector.FrictionRotational.Stiffness *
                                                                      cylindrical.getFrictionController(agx.Constraint2DOF.DOF.SECOND).getDamping();
                cylindricalConnector.FrictionRotational.Coefficient = cylindrical.getFrictionController(agx.Constraint2DOF.DOF.SECOND).getFrictionCoefficient();
                cylindricalConnector.FrictionRotational.Enabled = cylindrical.getFrictionController(agx.Constraint2DOF.DOF.SECOND).getEnable();

                var frictionRange = cylindrical.getFrictionController(agx.Constraint2DOF.DOF.SECOND).getMinimumStaticFrictionForceRange();
                cylindricalConnector.StaticFrictionRotational.MinForce = frictionRange.lower();
                cylindricalConnector.StaticFrictionRotational.MaxForce = frictionRange.upper();
            }
        }

        /// <summary>
        /// Rows 0 to 2 map to rotation around all three axes and rows 3 and 4 to translation along
        /// normal and cross. AlongTangent keeps the baseline. The motor, range and lock become
        /// translational Brick interactions, and friction follows the same default-then-override
        /// pattern as the hinge.
        /// </summary>
        private static void AddPrismaticInteractions(agx.Prismatic prismatic, PrismaticConnector prismaticConnector)
        {
            var apInteraction = prismaticConnector.MainInteraction;
            SetDefaultComplianceAndDamping(prismatic, apInteraction);
            apInteraction.Stiffness6D.AroundNormal = 1.0 / prismatic.getCompliance(0);
            apInteraction.Stiffness6D.AroundCross = 1.0 / prismatic.getCompliance(1);
            apInteraction.Stiffness6D.AroundTangent = 1.0 / prismatic.getCompliance(2);

            apInteraction.Stiffness6D.AlongNormal = 1.0 / prismatic.getCompliance(3);
            apInteraction.Stiffness6D.AlongCross = 1.0 / prismatic.getCompliance(4);

            apInteraction.Damping6D.AroundNormal = apInteraction.Stiffness6D.AroundNormal * prismatic.getDamping(0);
            apInteraction.Damping6D.AroundCross = apInteraction.Stiffness6D.AroundCross * prismatic.getDamping(1);
            apInteraction.Damping6D.AroundTangent = apInteraction.Stiffness6D.AroundTangent * prismatic.getDamping(2);

            apInteraction.Damping6D.AlongNormal = apInteraction.Stiffness6D.AlongNormal * prismatic.getDamping(3);
            apInteraction.Damping6D.AlongCross = apInteraction.Stiffness6D.AlongCross * prismatic.getDamping(4);
            apInteraction.Name = prismatic.getName();

            var motor = PrismaticMotorInteraction.Create();
            ConfigureBrickMotor(prismatic.getMotor1D(), motor);
            prismaticConnector.Motor = motor;
            prismaticConnector.Add(motor);
            prismaticConnector.Motor.Enabled = prismatic.getMotor1D().getEnable();

            var range = TranslationalRangeMinMaxInteraction1D.Create();
            ConfigureBrickRange(prismatic.getRange1D(), range);
            prismaticConnector.Range = range;
            prismaticConnector.Add(range);
            prismaticConnector.Range.Enabled = prismatic.getRange1D().getEnable();

            var lockInt = TranslationalLockInteraction1D.Create();
            ConfigureBrickLock(prismatic.getLock1D(), lockInt);
            prismaticConnector.Lock = lockInt;
            prismaticConnector.Add(lockInt);
            prismaticConnector.Lock.Enabled = prismatic.getLock1D().getEnable();

            prismaticConnector.FrictionTranslational.Stiffness = defaultStiffness;
            prismaticConnector.FrictionTranslational.Damping = defaultDamping;
            if (prismatic.getFrictionController() != null)
            {
                prismaticConnector.FrictionTranslational.Stiffness = 1.0 / prismatic.getFrictionController().getCompliance();
                prismaticConnector.FrictionTranslational.Damping = prismaticConnector.FrictionTranslational.Stiffness *
                                                                   prismatic.getFrictionController().getDamping();
                prismaticConnector.FrictionTranslational.Coefficient = prismatic.getFrictionController().getFrictionCoefficient();
                prismaticConnector.FrictionTranslational.Enabled = prismatic.getFrictionController().getEnable();

                var frictionRange = prismatic.getFrictionController().getMinimumStaticFrictionForceRange();
                prismaticConnector.StaticFrictionTranslational.MinForce = frictionRange.lower();
                prismaticConnector.StaticFrictionTranslational.MaxForce = frictionRange.upper();
            }
        }

        /// <summary>
        /// Converts one AGX constraint into an attachment-pair connector. It finds the Brick bodies
        /// through the body map, picks the connector type from the constraint's concrete type,
        /// places the two attachments and copies the frames, the name and the enable state. It
        /// returns null when the constraint has no bodies or its type is not handled.
        /// </summary>
        public static Connector CreateAttachmentPairConnector(agx.Constraint constraint, BrickAgxMap<RigidBody, agx.RigidBody> agxBrickBodyMap)
        {
            Body body1 = null;
            Body body2 = null;
            RigidBodyAttachment att1 = null;
            RigidBodyAttachment att2 = null;
            AttachmentPairConnector bConstraint = null;


            agx.RigidBody agxBody1 = constraint.getBodyAt(0);
            agx.RigidBody agxBody2 = constraint.getBodyAt(1);
            // An attachment is fetched only for a body that is present, so a constraint to the
            // world has a null attachment on that side.
            agx.Attachment agxAttachment1 = agxBody1 != null ? constraint.getAttachment(agxBody1) : null;
            agx.Attachment agxAttachment2 = agxBody2 != null ? constraint.getAttachment(agxBody2) : null;

            if (agxBody1 != null)
            {
                // The body map is filled by CreateAndAddBrickRigidBody, so every non-null body of
                // the constraint must have been converted before this lookup. Power-line bodies
                // are never put into this map.
                body1 = agxBrickBodyMap[agxBody1];
            }
            if (agxBody2 != null)
            {
                body2 = agxBrickBodyMap[agxBody2];
            }
            if (agxBody1 == null && agxBody2 == null)
            {
                return null;
            }

            agx.Hinge hinge = constraint.asHinge();
            agx.BallJoint ball = constraint.asBallJoint();
            agx.CylindricalJoint cylindrical = constraint.asCylindricalJoint();
            agx.Prismatic prismatic = constraint.asPrismatic();
            agx.LockJoint lockJoint = constraint.asLockJoint();
            agx.DistanceJoint distanceJoint = constraint.asDistanceJoint();

            // The type casts are checked in this order (hinge, cylindrical, prismatic, lock, ball,
            // distance), and the first non-null one decides the connector type.
            if (hinge != null)
            {
                var hingeConnector = HingeConnector.Create();
                var hingeAtt1 = HingeAttachment.Create();
                var hingeAtt2 = HingeAttachment.Create();
                att1 = hingeAtt1;
                att2 = hingeAtt2;
                hingeConnector.Attachment1 = hingeAtt1;
                hingeConnector.Attachment2 = hingeAtt2;
                ConfigureHingeInteractions(hinge, hingeConnector);
                bConstraint = hingeConnector;
            }
            else if (cylindrical != null)
            {
                var cylindricalConnector = CylindricalConnector.Create();
                var cylAtt1 = CylindricalAttachment.Create();
                var cylAtt2 = CylindricalAttachment.Create();
                att1 = cylAtt1;
                att2 = cylAtt2;
                cylindricalConnector.Attachment1 = cylAtt1;
                cylindricalConnector.Attachment2 = cylAtt2;
                AddCylindricalInteractions(cylindrical, cylindricalConnector);
                bConstraint = cylindricalConnector;
            }
            else if (prismatic != null)
            {
                var prismaticConnector = PrismaticConnector.Create();
                var prismaticAtt1 = PrismaticAttachment.Create();
                var prismaticAtt2 = PrismaticAttachment.Create();
                att1 = prismaticAtt1;
                att2 = prismaticAtt2;
                prismaticConnector.Attachment1 = prismaticAtt1;
                prismaticConnector.Attachment2 = prismaticAtt2;
                AddPrismaticInteractions(prismatic, prismaticConnector);
                bConstraint = prismaticConnector;
            }
            else if (lockJoint != null)
            {
                var lockConnector = LockJointConnector.Create();
                var lockAtt1 = LockJointAttachment.Create();
                var lockAtt2 = LockJointAttachment.Create();
                att1 = lockAtt1;
                att2 = lockAtt2;
                lockConnector.Attachment1 = lockAtt1;
                lockConnector.Attachment2 = lockAtt2;
                ConfigureLockJointInteractions(lockJoint, lockConnector);
                bConstraint = lockConnector;
            }
            else if (ball != null)
            {
                var ballConnector = BallJointConnector.Create();
                var ballAtt1 = BallJointAttachment.Create();
                var ballAtt2 = BallJointAttachment.Create();
                att1 = ballAtt1;
                att2 = ballAtt2;
                ballConnector.Attachment1 = ballAtt1;
                ballConnector.Attachment2 = ballAtt2;
                ConfigureBallJointInteractions(ball, ballConnector);
                bConstraint = ballConnector;
            }
            else if (distanceJoint != null)
            {
                var springConnector = SpringJointConnector.Create();
                var att1Spring = SpringJointAttachment.Create();
                var att2Spring = SpringJointAttachment.Create();
                att1 = att1Spring;
                att2 = att2Spring;
                springConnector.Attachment1 = att1Spring;
                springConnector.Attachment2 = att2Spring;
                ConfigureSpringJointInteractions(distanceJoint, springConnector);
                bConstraint = springConnector;
            }
            else
            {
                // Unhandled constraint types are logged and leave bConstraint null, so nothing is
                // attached and null is returned.
                Log.Warning($"Cannot create Connector for AGX constraint {constraint.getName()} of type {constraint}. Ignoring constraint.");
            }

            //Add the attachments
            if (bConstraint != null)
            {
                // The first Brick attachment goes on the second body. If there is no second body,
                // it goes on the first body's parent component.
                if (body2 != null)
                {
                    // Attachment names are made unique among the body's charges by appending the
                    // current charge count until no duplicate remains, the same scheme used for
                    // geometries and bodies.
                    while (body2.Charges.Find((c) => c.Name == att1.Name) != null)
                    {
                        att1.Name = att1.Name + $"{body2.Charges.Count}";
                    }

                    body2.Add(att1);
                    att1.SetParent(body2);
                }
                else if (body1 != null)
                {
                    // If the first body's parent is not a Component, att1 is not added to
                    // anything.
                    if (body1.Parent is Component component)
                    {
                        while (component.Charges.Find((c) => c.Name == att1.Name) != null)
                        {
                            att1.Name = att1.Name + $"{component.Charges.Count}";
                        }

                        component.Add(att1);
                        att1.SetParent(component);
                    }
                }

                // The second Brick attachment goes on the first body. If there is no first body,
                // it goes on the second body's parent component.
                if (body1 != null)
                {
                    while (body1.Charges.Find((c) => c.Name == att2.Name) != null)
                    {
                        att2.Name = att2.Name + $"{body1.Charges.Count}";
                    }

                    body1.Add(att2);
                    att2.SetParent(body1);
                }
                else if (body2 != null)
                {
                    if (body2.Parent is Component component)
                    {
                        while (component.Charges.Find((c) => c.Name == att2.Name) != null)
                        {
                            att2.Name = att2.Name + $"{component.Charges.Count}";
                        }

                        component.Add(att2);
                        att2.SetParent(component);
                    }
                }
                // The Brick attachments are passed swapped, so the first AGX attachment's frame
                // goes to att2, which is the attachment added to the first body. Each frame
                // therefore ends up on the body it was defined on.
                CollectAttachmentTransforms(agxAttachment1, agxAttachment2, att2, att1);
                // The main interaction mirrors the AGX enable flag. The connector is set with
                // interactions on, positioning off and its degrees of freedom constrained, and it
                // keeps the AGX UUID as its external reference.
                bConstraint.MainInteraction.Enabled = constraint.getEnable();
                bConstraint.Name = constraint.getName();
                bConstraint.EnabledInteractions = true;
                bConstraint.EnabledPositioning = false;
                bConstraint.ConstrainDofs = true;

                bConstraint.ExternalReference = constraint.getUuid().str();
            }

            return bConstraint;
        }

        public static Connector CreateConnectorWithInteractions(agx.Constraint constraint, BrickAgxMap<RigidBody, agx.RigidBody> agxBrickBodyMap)
        {
            // Delegates directly to CreateAttachmentPairConnector; every supported constraint
            // takes that path.
            return CreateAttachmentPairConnector(constraint, agxBrickBodyMap);
        }

        /// <summary>
        /// Turns every collision pair that the AGX space has disabled into a Brick group pair on
        /// the component, first the named pairs and then the id pairs. Ids are converted to decimal
        /// strings so they match the group names created from geometry ids. A pair whose group does
        /// not exist yet gets an empty group created for it.
        /// </summary>
        private static void HandleDisabledCollisions(agxCollide.Space agxSpace, Component component)
        {
            agxCollide.DisabledCollisionsState state = agxSpace.findDisabledCollisionsState();
            foreach (agxCollide.NamePair pair in state.getDisabledNames())
            {
                CollisionGroup.CollisionGroupPair groupPair = CollisionGroup.CollisionGroupPair.Create();
                groupPair.Group1 = GetOrCreateCollisionGroup(component.CollisionGroups, pair.first);
                groupPair.Group2 = GetOrCreateCollisionGroup(component.CollisionGroups, pair.second);
                component.CollisionGroupPairs.Add(groupPair);
            }

            foreach (agxCollide.GroupIdPair pair in state.getDisabledIds())
            {
                CollisionGroup.CollisionGroupPair groupPair = CollisionGroup.CollisionGroupPair.Create();
                groupPair.Group1 = GetOrCreateCollisionGroup(component.CollisionGroups, pair.first.ToString());
                groupPair.Group2 = GetOrCreateCollisionGroup(component.CollisionGroups, pair.second.ToString());
                component.CollisionGroupPairs.Add(groupPair);
            }
        }

        /// <summary>
        /// Builds a Brick contact material named "&lt;material1&gt;_&lt;material2&gt;" from the
        /// snake-cased AGX names. It copies friction in both directions, Young's modulus,
        /// restitution, viscosity and adhesion, and stores damping as the AGX damping times Young's
        /// modulus.
        /// </summary>
        public static ContactMaterial CreateBrickContactMaterial(agx.ContactMaterial cm, Component component)
        {
            string brickMaterialName1 = WriteYmlUtils.SnakeCaseify(cm.getMaterial1().getName());
            string brickMaterialName2 = WriteYmlUtils.SnakeCaseify(cm.getMaterial2().getName());
            ContactMaterial brick_cm = ContactMaterial.Create();
            brick_cm.Name = brickMaterialName1 + "_" + brickMaterialName2;
            brick_cm.PrimaryFrictionCoefficient = cm.getFrictionCoefficient(agx.ContactMaterial.FrictionDirection.PRIMARY_DIRECTION);
            brick_cm.SecondaryFrictionCoefficient = cm.getFrictionCoefficient(agx.ContactMaterial.FrictionDirection.SECONDARY_DIRECTION);
            brick_cm.YoungsModulus = cm.getYoungsModulus();
            brick_cm.Restitution = cm.getRestitution();
            brick_cm.TangentialRestitution = cm.getTangentialRestitution();
            brick_cm.Damping = cm.getDamping() * brick_cm.YoungsModulus;
            brick_cm.SurfaceViscosity = cm.getSurfaceViscosity();
            brick_cm.AdhesiveForce = cm.getAdhesion();
            brick_cm.AdhesiveOverlap = cm.getAdhesiveOverlap();

            // Find brick materials if exist
            Material brickMat1 = null;
            Material brickMat2 = null;
            // The component's materials are searched by snake-cased name. The loop does not stop
            // early, so if names repeat, the last match wins.
            foreach (var mat in component.Materials)
            {
                if (mat.Name == brickMaterialName1) brickMat1 = mat;
                if (mat.Name == brickMaterialName2) brickMat2 = mat;
            }

            // A material not found on the component is created fresh with CreateBrickMaterial.
            // That new object is referenced only by this contact material and is neither added to
            // the component nor to the material map.
            if (brickMat1 == null) brickMat1 = CreateBrickMaterial(cm.getMaterial1());
            if (brickMat2 == null) brickMat2 = CreateBrickMaterial(cm.getMaterial2());

            brick_cm.Material1 = brickMat1;
            brick_cm.Material2 = brickMat2;

            return brick_cm;
        }

        /// <summary>
        /// Gathers the distinct collision groups from all geometries on the assembly's rigid
        /// bodies, creating them on the component as needed. It then checks each unordered pair of
        /// groups, including each group with itself, and adds a Brick group pair whenever the
        /// simulation space does not enable that pair.
        /// </summary>
        private static void ExtractCollisionGroups(agxSDK.Assembly componentAssembly, agxSDK.Simulation agxSimulation, Component component)
        {
            List<CollisionGroup> groups = new List<CollisionGroup>();

            foreach (var rb in componentAssembly.getRigidBodies())
            {
                foreach (var geom in rb.get().getGeometries())
                {
                    agxCollide.GroupIdCollection collectionGroupIds = geom.get().findGroupIdCollection();
                    foreach (uint groupId in collectionGroupIds.getIds())
                    {
                        string gname = groupId.ToString();
                        var group = GetOrCreateCollisionGroup(component.CollisionGroups, gname);
                        if (!groups.Contains(group))
                            groups.Add(group);
                    }

                    foreach (string groupName in collectionGroupIds.getNames())
                    {
                        var group = GetOrCreateCollisionGroup(component.CollisionGroups, groupName);
                        if (!groups.Contains(group))
                            groups.Add(group);
                    }
                }
            }

            // i is the position of the current group, so the inner range starts at the group
            // itself. For example, groups [A, B, C] are checked as AA, AB, AC, BB, BC and CC,
            // which is six checks with no pair visited twice.
            int i = 0;
            foreach (var group in groups)
            {
                var remaining = groups.Count - i;
                foreach (int j in Enumerable.Range(i, remaining))
                {
                    var otherGroup = groups[j];
                    // The pair is queried with the result of each group's ToString().
                    if (!agxSimulation.getSpace().getEnablePair(group.ToString(), otherGroup.ToString()))
                    {
                        var groupPair = new CollisionGroup.CollisionGroupPair();
                        groupPair.Group1 = group;
                        groupPair.Group2 = otherGroup;
                        // Add this pair
                        component.CollisionGroupPairs.Add(groupPair);
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// Converts one AGX body, makes its name unique within the component by appending the
        /// current body count, adds it to the component and then records it in the body map that
        /// the connector step uses.
        /// </summary>
        private static void CreateAndAddBrickRigidBody(agx.RigidBody rb, Component component, Dictionary<string, Material> materialMap, BrickAgxMap<RigidBody, agx.RigidBody> bodyMap)
        {
            Brick.Physics.Mechanics.RigidBody bBody = CreateBrickBody(rb, component.CollisionGroups, materialMap);
            if (bBody != null)
            {
                // For example, with three bodies present, one named "arm", a new "arm" becomes
                // "arm3".
                while (component.Bodies.Find((b) => b.Name == bBody.Name) != null)
                {
                    bBody.Name = bBody.Name + $"{component.Bodies.Count}";
                }

                component.Add(bBody);
                bBody.SetParent(component);
                bodyMap.Add(bBody, rb);
            }
        }

        /// <summary>
        /// Fills the given component, or creates one named after the assembly if none is passed.
        /// The material and body maps are local to this call, so repeated calls on one component do
        /// not share materials through the map. The step order matters: bodies must be mapped
        /// before constraints are converted.
        /// </summary>
        public static Component InstantiateBrickComponentFromAssembly(agxSDK.Assembly componentAssembly, agxSDK.Simulation agxSimulation, Component component = null)
        {
            if (component == null)
            {
                component = Component.Create();
                component.Name = componentAssembly.getName();
            }
            // Collision groups and their disabled pairs are extracted before any body is
            // converted, so the later geometry conversion finds these groups already on the
            // component.
            ExtractCollisionGroups(componentAssembly, agxSimulation, component);
            var body1DMap = new BrickAgxMap<DriveTrain.Body1D, cylaRia.Unit>();
            var agxBrickBodyMap = new BrickAgxMap<RigidBody, agx.RigidBody>();
            var materialMap = new Dictionary<string, Material>();

            foreach (var rb in componentAssembly.getRigidBodies())
            {
                // Bodies owned by a tallatra are left out here and handled as drivetrain units
                // below.
                if (!rb.isPowerlineBody())
                {
                    CreateAndAddBrickRigidBody(rb.get(), component, materialMap, agxBrickBodyMap);
                }
            }

            // Only power lines nested under this assembly are converted. Their units become
            // drive-train bodies that are kept apart from the rigid-body map.
            foreach (var powerline in CollectAssemblyPowerLines(agxSimulation, componentAssembly))
            {
                CreateMapAndAddPowerLineBodies(component, body1DMap, agxSimulation, powerline);
            }

            // Static geometries not added to rigid body
            foreach (var geom in componentAssembly.getGeometries())
            {
                // Only geometries not owned by a rigid body are handled here. An identity matrix
                // is passed as the inverse body transform, so the shape transform is used as is.
                if (geom.get().getRigidBody() == null)
                {
                    var bGeom = CreateBrickGeometry(geom.get(), new agx.AffineMatrix4x4(), materialMap);
                    // The component's material list is rebuilt from the map after each such
                    // geometry is converted.
                    component.Materials.Clear();
                    foreach (var (bMatName, bMat) in materialMap)
                    {
                        component.Add(bMat);
                    }
                    if (bGeom != null)
                    {
                        HandleCollisionGroups(geom.get(), bGeom, component.CollisionGroups);
                        component.Add(bGeom);
                        bGeom.SetParent(component);
                    }
                }
            }

            // Brick material used for each geometry is stored in map, and added to component below
            component.Materials.Clear();
            foreach (var (bMatName, bMat) in materialMap)
            {
                component.Add(bMat);
            }

            foreach (var mat in agxSimulation.getMaterialManager().getMaterialVector())
            {
                GetOrCreateBrickMaterial(materialMap, mat);
            }

            // Contact materials are taken from the whole simulation's material manager, not only
            // from this assembly. Each becomes a new Brick contact material added to the
            // component.
            foreach (var mat in agxSimulation.getMaterialManager().getContactMaterialVector())
            {
                ContactMaterial brickCm = CreateBrickContactMaterial(mat, component);
                component.Add(brickCm);
            }

            // The disabled-collision state is read from the simulation's space, so its pairs are
            // added on top of those found by ExtractCollisionGroups.
            HandleDisabledCollisions(agxSimulation.getSpace(), component);

            foreach (var constraint in componentAssembly.getConstraints())
            {
                var brickConstraint = CreateConnectorWithInteractions(constraint.get(), agxBrickBodyMap);
                if (brickConstraint != null)
                {
                    // Connectors already come out of CreateAttachmentPairConnector with
                    // positioning off. This check forces the same result when the component does
                    // not want internal positioning.
                    if (component.WantInternalPositioning == false)
                    {
                        brickConstraint.EnabledPositioning = false;
                    }

                    // Connector names are made unique within the component by appending the
                    // current connector count until no duplicate remains.
                    while (component.Connectors.Find((c) => c.Name == brickConstraint.Name) != null)
                    {
                        brickConstraint.Name = brickConstraint.Name + $"{component.Connectors.Count}";
                    }

                    component.Add(brickConstraint);
                }
            }

            return component;
        }

        /// <summary>
        /// Reads an .agx file and returns a component filled from it. It throws
        /// FileNotFoundException if the path does not exist. A caller-supplied simulation and
        /// assembly are filled and left as they are; otherwise a temporary simulation is created
        /// and cleared afterwards.
        /// </summary>
        public static Component InstantiateBrickComponent(string agxFilepath, agxSDK.Simulation agxSimulation = null, agxSDK.Assembly agxAssembly = null, Component component = null)
        {
            if (!File.Exists(agxFilepath))
            {
                throw new FileNotFoundException("Brick Component could not be created from .agx file since the file " + agxFilepath + " could not be found.");
            }

            // The name is the text between the last separator and the last dot. "/" is searched
            // first, and "\\" only if the path has no "/". For example, "models/crane.agx" gives
            // "crane", and "dir.v2/model" gives "model" because a dot before the separator is
            // ignored and the name runs to the end.
            int iSlash = agxFilepath.LastIndexOf("/") + 1;
            if (iSlash < 1) iSlash = agxFilepath.LastIndexOf("\\") + 1;
            if (iSlash < 1) iSlash = 0;
            int iDot = agxFilepath.LastIndexOf(".");
            if (iDot < 0 || iDot <= iSlash) iDot = agxFilepath.Length;
            string name = agxFilepath.Substring(iSlash, iDot - iSlash);

            // The name, the connector order list and the internal-collisions flag are overwritten
            // even on a component passed in by the caller.
            if (component == null) component = new Component();
            component.DefinedConnectorsOrder = new ObjList<Connector>();
            component.Name = name;
            component.InternalCollisionsEnabled = true;

            // The temporary simulation is cleared later only when the caller supplied none. The
            // file is read with the READ_SOLVER selection mask into the given or a new assembly.
            bool removeFromSim = agxSimulation == null;
            agxAssembly = agxAssembly ?? new agxSDK.Assembly();
            agxSimulation = agxSimulation ?? new agxSDK.Simulation(); // temporary context
            // Read the agx file
            agxSimulation.read(agxFilepath, agxAssembly, (ulong)agxSDK.Simulation.ReadSelectionMask.READ_SOLVER);
            // The return value is not needed because the component is filled in place.
            InstantiateBrickComponentFromAssembly(agxAssembly, agxSimulation, component);
            if (removeFromSim)
            {
                Log.Debug("Removing all simulation objects from temporary context");
                BrickAssemblyBase.ClearAgxSimulation(agxSimulation);
                // The removed objects can't be linked to: adding the component (convert,
                // LoadExternalAgxScene) creates its bodies, geometries and connectors anew.
                foreach (var body in component.Bodies) body.ExternalReference = null;
                foreach (var geometry in component.Geometries) geometry.ExternalReference = null;
                foreach (var connector in component.Connectors.OfType<AttachmentPairConnector>()) connector.ExternalReference = null;
            }

            return component;
        }

        /// <summary>
        /// Prints the rigid bodies, then the attachment-pair connectors, each with its external
        /// reference. Other kinds of bodies and connectors are skipped.
        /// </summary>
        public static void LogAgxSimulationToConsole(Component component)
        {
            Console.WriteLine("RigidBodies in simulation: ");
            foreach (var body in component.Bodies)
            {
                if (body is not Brick.Physics.Mechanics.RigidBody) continue;
                Console.WriteLine(body.Name + ": " + body.ExternalReference);
            }

            Console.WriteLine("Two body constraints in simulation: ");
            foreach (var constraint in component.Connectors)
            {
                if (constraint is not AttachmentPairConnector twoBody) continue;
                Console.WriteLine(twoBody.Name + ": " + twoBody.ExternalReference);
            }
        }

        /// <summary>
        /// The default friction stiffness used whenever a joint has no AGX friction controller.
        /// </summary>
        public static double defaultStiffness = 1.0e10;
        /// <summary>
        /// Static field initializers run in textual order, so this evaluates to 1e10 / 20 = 5e8
        /// from the value above. Changing defaultStiffness later at runtime does not update this
        /// field.
        /// </summary>
        public static double defaultDamping = defaultStiffness / 20;
    }
}
