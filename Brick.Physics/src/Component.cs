/*
 * Gathers a model node's materials, contact materials, bodies, geometries, charges, connectors,
 * collision groups and nested components into per-kind lists, and writes the whole tree out as
 * YML. OnInit sorts the node's typed values into these lists through the Add overloads. Those
 * overloads fill in empty names from the model path, and most of them snake-case the name and make
 * it unique. CollectChildAttributes then copies each child's contents into the parent, so an
 * initialized component also holds everything found in its subtree. WriteYml recurses through that
 * tree into one file, passing shared lists of written names down the recursion.
 * PostParsingExternals, EnableExternalPositioning and ClearPositioning reset poses and connector
 * flags, and the batch-variable methods step through parameter combinations like an odometer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using Brick;
using Brick.Physics;
using Brick.Physics.Mechanics;
using Brick.Scene;
using Material = Brick.Physics.Material;
using Object = Brick.Object;
using Path = Brick.Path;
using Serilog;
using Brick.Math;
using Convert = System.Convert;
using Zs = System.ValueTuple<Brick.Math.Vec3, double>;
using TypePath = Brick.TypePath;

#pragma warning disable CS0219
#pragma warning disable CS0414
#pragma warning disable CS0067
#pragma warning disable CS0108
#pragma warning disable CS0169
namespace Brick.Physics
{
    using Node = Brick.Scene.Node;
#pragma warning restore CS0219, CS0414
    public partial class Component : Node, IComponent
    {

        #region YMLLoaderAPI

        
        public static Component CreateFromFile(string filepath, string modelname)
        {
            return ComponentLoader.CreateComponentFromFile(filepath, modelname);
        }

        public static Component CreateFromPath(TypePath path)
        {
            return ComponentLoader.CreateComponentFromPath(path);
        }

        /// <summary>
        /// Hands this component to ComponentLoader, which sets its position; the two static
        /// factories above likewise delegate fully to ComponentLoader.
        /// </summary>
        public void InitializePosition()
        {
            ComponentLoader.InitializeComponent(this);
        }
        
        #endregion

        #region Attributes

        /// <summary>
        /// Filled by Add(CollisionGroup). WriteYml writes one keyed entry per group under this
        /// component.
        /// </summary>
        private List<CollisionGroup> _collisionGroups = new List<CollisionGroup>();
        private List<CollisionGroup.CollisionGroupPair> _collisionGroupPairs =
            new List<CollisionGroup.CollisionGroupPair>();
        private List<Material> _materials = new List<Material>();
        private List<ContactMaterial> _contactMaterials = new List<ContactMaterial>();
        private List<Connector> _connectors = new List<Connector>();
        /// <summary>
        /// These three lists are public fields. Code that appends to them directly skips the naming
        /// rules of the Add overloads.
        /// </summary>
        public List<Geometry> _geometries = new List<Geometry>();
        public List<Charge> _charges = new List<Charge>();
        public List<Body> _bodies = new List<Body>();
        /// <summary>
        /// After CollectChildAttributes this holds grandchildren as well as direct children.
        /// IsComponentLeaf and WriteYml depend on that.
        /// </summary>
        private List<Component> _internalComponents = new List<Component>();        
        /// <summary>
        /// Order matters: UpdateBatchConfiguration advances the last variable fastest and carries
        /// toward the first.
        /// </summary>
        private List<BatchVariable> _batchVariables = new List<BatchVariable>();
        private List<ExperimentParameterSpace> _experimentParameterSpaces = new List<ExperimentParameterSpace>();

        public List<CollisionGroup.CollisionGroupPair> CollisionGroupPairs { get { return _collisionGroupPairs; } }
        public List<CollisionGroup> CollisionGroups { get { return _collisionGroups; } }
        public List<Component> InternalComponents { get { return _internalComponents; } }
        /// <summary>
        /// The only list with a setter; assigning replaces the list object itself, so earlier
        /// references to the old list no longer see additions.
        /// </summary>
        public List<Connector> Connectors { get { return _connectors; } set { this._connectors = value; } }
        public List<Body> Bodies { get { return _bodies; } }
        public List<Charge> Charges { get { return _charges; } }
        public List<Geometry> Geometries { get { return _geometries; } }
        public List<ContactMaterial> ContactMaterials { get { return _contactMaterials; } }
        public List<Material> Materials { get { return _materials; } }
        /// <summary>
        /// A connector with a null or empty name takes the model path string as its name. Unlike
        /// the other overloads, this name is neither snake-cased nor made unique, and duplicates
        /// are appended.
        /// </summary>
        public void Add(Connector connector)
        {
            if (connector.Name == null || connector.Name == "")
            {
                connector.Name = connector._ModelPath.Str;
            }
            _connectors.Add(connector);
        }
        /// <summary>
        /// The name is snake-cased and then suffixed with the current group count if the name is
        /// already taken. For example, if "grip" exists and three groups are held, the new group
        /// becomes "grip_3". The suffixed name is not checked again.
        /// </summary>
        public void Add(CollisionGroup cg)
        {
            if (cg.Name == null || cg.Name == "")
            {
                cg.Name = cg._ModelPath.Str;
            }
            cg.Name = WriteYmlUtils.SnakeCaseify(cg.Name);
            if (WriteYmlUtils.HasCollisionGroupWithName(this, cg.Name))
            {
                cg.Name = cg.Name+"_"+_collisionGroups.Count;
            }
            _collisionGroups.Add(cg);
        }
        /// <summary>
        /// Adds a Material to this Component. Will remove Materials of the same name (to make compatible with
        /// internal YML scripts).
        /// </summary>
        /// <param name="m"></param>
        public void Add(Material m)
        {
            if (m.Name == null || m.Name == "")
            {
                m.Name = m._ModelPath.Str;
            }

            m.Name = WriteYmlUtils.SnakeCaseify(m.Name);
            // A material with the same name replaces the held one. The loop keeps the last match,
            // only that one is removed, and the new material is appended at the end of the list.
            if (WriteYmlUtils.HasMaterialWithName(this, m.Name))
            {
                Material mfound = null;
                foreach (var m2 in Materials)
                {
                    if (m2.Name == m.Name)
                    {
                        mfound = m2;
                    }
                }

                if (mfound != null)
                {
                    _materials.Remove(mfound);    
                }
            }
            _materials.Add(m);
        }
        /// <summary>
        /// The name is not snake-cased or deduplicated. Each referenced material is registered
        /// through Add(Material) only when no held material already has that name, so the contact
        /// material can refer to it later.
        /// </summary>
        public void Add(ContactMaterial cm)
        {
            if (cm.Name == null || cm.Name == "")
            {
                cm.Name = cm._ModelPath.Str;
            }
            if (cm.Material1 != null)
            {
                if (Materials.FirstOrDefault(m => m.Name == cm.Material1.Name) == null)
                {
                    Add(cm.Material1);
                }
            }
            if (cm.Material2 != null)
            {
                if (Materials.FirstOrDefault(m => m.Name == cm.Material2.Name) == null)
                {
                    Add(cm.Material2);
                }
            }
            _contactMaterials.Add(cm);
        }
        /// <summary>
        /// Bodies are neither snake-cased nor deduplicated here. OnInit and CollectChildAttributes
        /// call Contains first to avoid adding the same instance twice.
        /// </summary>
        public void Add(Body body)
        {
            if (body.Name == null || body.Name == "")
            {
                body.Name = body._ModelPath.Str;
            }
            _bodies.Add(body);
            
        }
        public void Add(Component child)
        {
            if (child.Name == null || child.Name == "")
            {
                child.Name = child._ModelPath.Str;
            }
            
            child.Name = WriteYmlUtils.SnakeCaseify(child.Name);
            // Same uniqueness rule as collision groups. A clashing name gets "_" plus the number
            // of components already held.
            if (WriteYmlUtils.HasComponentWithName(this, child.Name))
            {
                child.Name = child.Name+"_"+_internalComponents.Count;
            }
            _internalComponents.Add(child);
        }
        public void Add(Geometry geometry)
        {
            if (geometry.Name == null || geometry.Name == "")
            {
                geometry.Name = geometry._ModelPath.Str;
            }
            // A geometry without a material is added without registering any material.
            if (geometry.Material != null && !WriteYmlUtils.HasMaterialWithName(this, geometry.Material.Name))
            {
                Add(geometry.Material);
            }
            _geometries.Add(geometry);
        }
        /// <summary>
        /// Charges follow the same snake-case and count-suffix rule as collision groups and
        /// components.
        /// </summary>
        public void Add(Charge charge)
        {
            if (charge.Name == null || charge.Name == "")
            {
                charge.Name = charge._ModelPath.Str;
            }
            charge.Name = WriteYmlUtils.SnakeCaseify(charge.Name);
            if (WriteYmlUtils.HasChargeWithName(this, charge.Name))
            {
                charge.Name = charge.Name+"_"+_charges.Count;
            }
            _charges.Add(charge);
        }
        /// <summary>
        /// Searches depth-first and compares by Name, not by reference, returning true at the first
        /// descendant with an equal name. Because hoisted grandchildren also sit in
        /// InternalComponents, some nodes are visited more than once.
        /// </summary>
        public bool OwnsComponentRecursive(Component internalComponent)
        {
            foreach (var c in this.InternalComponents)
            {
                if (c.Name == internalComponent.Name)
                {
                    return true;
                }

                if (c.OwnsComponentRecursive(internalComponent))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns false when any listed child has the given component somewhere below it. With A
        /// holding [B, C] after hoisting, where C sits inside B, the call for C is false because B
        /// owns C, and the call for B is true. WriteYml uses this to emit entries only for the
        /// children that are not nested under another child.
        /// </summary>
        public bool IsComponentLeaf(Component internalComponent)
        {
            foreach (var c in this.InternalComponents)
            {
                if (c.OwnsComponentRecursive(internalComponent))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Matches connectors by reference and never looks at this component's own Connectors.
        /// Later matches overwrite earlier ones, and depth-first order visits a nested component
        /// after its container. As a result, the innermost holder in a branch wins. The passed-in
        /// value is returned unchanged when nothing matches, and callers pass null.
        /// </summary>
        public Component GetOwningComponentRecursive(Connector connector, ref Component deepestComponent)
        {
            foreach (var c in this.InternalComponents)
            {
                foreach (var conn in c.Connectors)
                {
                    if (conn == connector)
                    {
                        deepestComponent = c;
                    }
                }

                c.GetOwningComponentRecursive(connector, ref deepestComponent);
            }

            return deepestComponent;
        }
        /// <summary>
        /// Switches to external positioning only when an external file path is set and internal
        /// positioning is wanted.
        /// </summary>
        public virtual void PostParsingExternals()
        {
            if (this.ExternalFilepath != null && this.WantInternalPositioning)
            {
                this.EnableExternalPositioning();
            }
        }
        /**
         * \brief Recursively summarizes all relevant parameters of the Components and children
         */
        public void WriteYml(string folderPath, bool writePositions = true, TextWriter writer = null, Indentation indent = null,
            List<string> writtenBodyNames = null, List<string> writtenGeometryNames = null, List<string> writtenComponentNames = null, 
            List<Connector> writtenConnectors = null)
        {
            // Top level Component intialization
            bool topLevelComponent = false;
            // The snake-cased name, falling back to the model path, serves both as the YML key
            // and, at top level, as the file name.
            string cmpName = this.Name == "" || this.Name == null ? _ModelPath.Str : this.Name;
            cmpName = WriteYmlUtils.SnakeCaseify(cmpName);
            if (indent == null)
            {
                indent = new Indentation();
            }


            // A null writer marks the top-level call. That call creates the folder, opens
            // "<name>.yml" and writes the format header. Recursive calls reuse this writer, and
            // only the top-level call disposes it at the end.
            if (writer == null) // Checking for top level component
            {
                topLevelComponent = true;
                if (!System.IO.Directory.Exists(folderPath))
                {
                    Log.Debug("Creating generated file directory "+folderPath);
                    System.IO.Directory.CreateDirectory(folderPath);
                }
                writer = new StreamWriter(System.IO.Path.Combine(folderPath, cmpName+".yml"));
                writer.WriteLine($"{indent}.format: 4");
            }

            // These lists are created once at the top and passed into every recursive call, so a
            // name written anywhere in the file is not written again.
            if (writtenComponentNames == null)
            {
                writtenComponentNames = new List<string>();
            }
            if (writtenBodyNames == null)
            {
                writtenBodyNames = new List<string>();
            }
            if (writtenGeometryNames == null)
            {
                writtenGeometryNames = new List<string>();
            }
            if (writtenConnectors == null)
            {
                writtenConnectors = new List<Connector>();
            }

            // Material generation
            if (topLevelComponent)
            {
                // Only the top-level call writes materials, and only those flagged LocallyDefined.
                // Hoisting has already brought nested materials into this list.
                foreach (var m in Materials)
                {
                    if (m.LocallyDefined)
                    {
                        m.WriteYml(writer, indent);
                    }
                }
            }

            // Handle InternalComponents
            foreach (var cmp in InternalComponents)
            {
                // Children are written before this component's own key, so their definitions
                // precede the references below. A component is written at most once per file,
                // keyed by name.
                if (!writtenComponentNames.Contains(cmp.Name))
                {
                    writtenComponentNames.Add(cmp.Name);
                    cmp.WriteYml(folderPath, writePositions, writer, indent, writtenBodyNames, writtenGeometryNames, writtenComponentNames, writtenConnectors);
                }
            }

            // Handle Bodies (needs to come before Component writing otherwise there's a reference issue)
            List<Body> nonduplicateBodies = new List<Body>();
            foreach (var bdy in Bodies)
            {
                // A body whose name was already written anywhere in the file is skipped. Only
                // newly written bodies get reference entries in this component's block.
                if (!writtenBodyNames.Contains(bdy.Name))
                {
                    nonduplicateBodies.Add(bdy);
                    bdy.WriteYml(folderPath, writer, indent);
                    writtenBodyNames.Add(bdy.Name);
                }
            }

            // Handle Geometries (needs to come before Component writing otherwise there's a reference issue)
            List<Geometry> nonduplicateGeometries = new List<Geometry>();
            // Geometries are never skipped. A name already written is suffixed with the count of
            // written geometry names, so with ["wheel", "axle"] written, another "wheel" is
            // emitted as "wheel_2". The original name is restored right after writing.
            foreach (var geo in Geometries)
            {
                var gname = geo.Name;
                var oldGeoName = geo.Name;
                if (writtenGeometryNames.Contains(geo.Name))
                {
                    gname += $"_{writtenGeometryNames.Count}";
                }
                nonduplicateGeometries.Add(geo);
                geo.Name = gname;
                geo.WriteYml(folderPath, writer, indent);
                geo.Name = oldGeoName;
                writtenGeometryNames.Add(gname);
            }

            /// NOTE This needs to happen after any internal objects/scripts are written otherwise the referencing
            /// will not work
            writer.WriteLine($"{indent}{cmpName}:");
            // Indentation is raised for the component's body. Every later increase has a matching
            // decrease before this block ends.
            indent += 1; // description (.type: Component, internalCollisionsEnabled, contactMaterials, collisionGroups, collisionGroupsPairs) 
            writer.WriteLine($"{indent}.extends: {_ModelPath.Str}");
            string tempBoolString = this.InternalCollisionsEnabled ? "true" : "false";
            writer.WriteLine($"{indent}internalCollisionsEnabled: "+tempBoolString);
            tempBoolString = this.WantInternalPositioning ? "true" : "false";
            writer.WriteLine($"{indent}wantInternalPositioning: "+tempBoolString);
            // Invariant culture keeps the decimal separator as "." whatever the machine's locale.
            writer.WriteLine($"{indent}positioningThreshold: "+PositioningThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));

            foreach (var cg in CollisionGroups)
            {
                string tname = WriteYmlUtils.SnakeCaseify(cg.Name);
                writer.WriteLine($"{indent}{tname}:");

                indent += 1;

                writer.WriteLine($"{indent}.type: {cg._ModelPath.Str}");
                writer.WriteLine($"{indent}name: "+tname);
                if (cg.Members.Count > 0)
                {
                    writer.WriteLine($"{indent}members:");

                    indent += 1;
                    foreach (Node member in cg.Members)
                    {
                        // Member paths are built relative to this component, so nested members are
                        // written with their full path from here.
                        var fullName = WriteYmlUtils.AccumulateFullYmlPath(this, member);
                        writer.WriteLine($"{indent}- {fullName}");
                    }

                    indent -= 1;
                }
                indent -= 1;
            }

            // Pairs are keyed by their position in the list, starting at 0.
            int pi = 0;
            foreach (var pair in CollisionGroupPairs)
            {
                writer.WriteLine($"{indent}CollisiounGroupPair{pi}:");
                indent += 1;
                writer.WriteLine($"{indent}.type: {pair._ModelPath.Str}");
                // "this." plus the snake-cased group name refers to the key written for that group
                // above by the same snake-case rule.
                writer.WriteLine($"{indent}group1: this.{WriteYmlUtils.SnakeCaseify(pair.Group1.Name)}");
                writer.WriteLine($"{indent}group2: this.{WriteYmlUtils.SnakeCaseify(pair.Group2.Name)}");
                indent -= 1;
                pi++;
            }


            foreach (var cm in ContactMaterials)
            {
                cm.WriteYml(this, writer, indent);
            }


            foreach (var chrg in Charges)
            {
                chrg.WriteYml(writer, indent);
            }

            // Each geometry is written a second time here, inside the component block and under
            // its original name.
            foreach (var geom in nonduplicateGeometries)
            {
                geom.WriteYml(folderPath, writer, indent);
            }

            foreach (var bdy in nonduplicateBodies)
            {
                var bname = WriteYmlUtils.SnakeCaseify(bdy.Name);
                writer.WriteLine($"{indent}{bname}:");
                indent += 1;
                writer.WriteLine($"{indent}.type: {bname}");
                // With writePositions false and a default local transform, the body is written as
                // a plain value reference instead of a transform.
                if (writePositions || !bdy._localTransformIsDefault)
                {
                    WriteYmlUtils.WriteLocalTransform(bdy, writer, indent);
                }
                else
                {
                    writer.WriteLine($"{indent}.value: {bname}");    
                }
                
                indent -= 1;
            }

            foreach (var cmp in this.InternalComponents)
            {
                // Only children that are not nested under another listed child get an entry.
                // Unlike bodies, their transform is written only when it is not the default,
                // whatever writePositions says.
                if (this.IsComponentLeaf(cmp))
                {
                    var cname = WriteYmlUtils.SnakeCaseify(cmp.Name);
                    writer.WriteLine($"{indent}{cname}:");
                    indent += 1;
                    writer.WriteLine($"{indent}.type: {cname}");
                    writer.WriteLine($"{indent}name: {cname}");
                    if (!cmp._localTransformIsDefault)
                    {
                        WriteYmlUtils.WriteLocalTransform(cmp, writer, indent);
                    }

                    indent -= 1;
                }
            }

            foreach (var conn in Connectors)
            {
                Component conncmp = null;
                // A connector held by any descendant is skipped here. Own connectors are written
                // only if positioning, interactions or DOF constraint is enabled.
                var owningComponent = this.GetOwningComponentRecursive(conn, ref conncmp);

                if (owningComponent == null)
                {
                    if (conn.EnabledPositioning || conn.EnabledInteractions || conn.ConstrainDofs)
                    {
                        conn.WriteYml(this, folderPath, writer, indent, writePositions);
                    }
                }
            }
            
            if (topLevelComponent) // Checking for top level component
            {
                // Ordered connectors
                if (DefinedConnectorsOrder.Count > 0)
                {
                    bool hasPositioningConnector = false;
                    foreach (var conn in DefinedConnectorsOrder)
                    {
                        if (conn.EnabledPositioning)
                        {
                            hasPositioningConnector = true;
                            break;
                        }
                    }
                    
                     
                    if (hasPositioningConnector)
                    {   
                        writer.WriteLine(System.FormattableString.Invariant($"{indent}orderedConnectorLimit: {OrderedConnectorLimit}"));
                        writer.WriteLine($"{indent}definedConnectorsOrder:");
                        indent += 1;
                        foreach (var conn in DefinedConnectorsOrder)
                        {
                            if (conn.EnabledPositioning)
                            {
                                Component conncmp = null;
                                var owningComponent = this.GetOwningComponentRecursive(conn, ref conncmp);
                                string prependedName = "this";
                                // A connector no descendant holds is written as "this.<snake
                                // name>". Otherwise the prefix is the full YML path of its
                                // innermost holder.
                                if (owningComponent != null)
                                {
                                    prependedName = WriteYmlUtils.AccumulateFullYmlPath(this, conncmp);
                                }
                                var cname = WriteYmlUtils.SnakeCaseify(conn.Name);
                                writer.WriteLine($"{indent}- {prependedName}.{cname}");
                            }
                        }
                        indent -= 1;
                    }

                }
                writer.Dispose();
            }
            
        }
        /**
         * \brief Searches for the lowest common Component that owns two nodes.
         */
        public static Component FindClosestParentComponent(Node node, Node relNode)
        {
            // Walks up from node, checking each of its ancestors against relNode's ancestor chain.
            // The first common ancestor that is a Component is taken, and non-Component common
            // ancestors are passed over. The search repeats the inner walk for each level, so its
            // cost grows with the product of the two depths.
            while (node != null)
            {
                Node tnode = relNode;
                while (tnode != null)
                {
                        
                    if (tnode == node && node is Component)
                    {
                        // From the common Component, climbs upward and stops at a component marked
                        // PositionAsBlock whose local transform is default. A Component with no
                        // parent is returned as is. If the climb reaches a non-Component parent,
                        // the cast yields null.
                        while (tnode is Component && tnode.Parent != null)
                        {
                            var cmpTnode = tnode as Component;
                            if (cmpTnode.PositionAsBlock && cmpTnode._localTransformIsDefault)
                            {
                                break;
                            }
                            tnode = tnode.Parent;   
                        }
                        return tnode as Component;
                    }
                            
                    tnode = tnode.Parent;
                }

                node = node.Parent;
            }

            return null;
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Builds a new instance on every call. Damping is derived as YoungsModulus / 20, that is
        /// 1e9 / 20 = 5e7.
        /// </summary>
        public static Material CreateDefaultMaterial()
        {
            Material mat = new Material();
            mat.Name = "DefaultMaterial";
            mat.Surface = new Material.SurfaceMaterial();
            mat.Surface.Roughness = 0.5;
            mat.Surface.AdhesiveForce = 0;
            mat.Surface.AdhesiveOverlap = 0;
            mat.Surface.Viscosity = 1e-8;
        
            mat.Bulk = new Material.BulkMaterial();
            mat.Bulk.Density = 1000;
            mat.Bulk.Viscosity = 0.5;
            mat.Bulk.YoungsModulus = 1e9;
            var damping = mat.Bulk.YoungsModulus/20.0;
            mat.Bulk.Damping = damping;

            return mat;
        }
        /// <summary>
        /// Resets poses and DOFs first and then turns on constraint and positioning for
        /// attachment-pair connectors. Only flags still at their default are changed, so values set
        /// explicitly in the model are kept. Hoisted lists mean nested connectors are included.
        /// </summary>
        public virtual void EnableExternalPositioning()
        {
            ClearPositioning();

            foreach (AttachmentPairConnector conn in Connectors.Where(c => c is AttachmentPairConnector))
            {
                if (conn._constrainDofsIsDefault)
                {
                    conn.ConstrainDofs = true;
                }

                if (conn._enabledPositioningIsDefault)
                {
                    conn.EnabledPositioning = true;
                }

                if (conn is RotationalPairConnector rpc)
                {
                    // The axis flag is forced on when it is still default or already true. An
                    // explicit false stays false.
                    if (rpc._angleConstrainDofIsDefault || rpc.AngleConstrainDof)
                    {
                        rpc.rotationalAxisConstrainedByPositioning = true;
                        rpc.AngleConstrainDof = true;   
                    }
                }
                else if (conn is PrismaticConnector pc)
                {
                    if (pc._distanceConstrainDofIsDefault || pc.DistanceConstrainDof)
                    {
                        pc.translationalAxisConstrainedByPositioning = true;
                        pc.DistanceConstrainDof = true;   
                    }
                }
            }
        }
        /// <summary>
        /// Returns true if any connector on any attachment of the body has positioning enabled; the
        /// component's own state is not consulted.
        /// </summary>
        public bool WasRepresentedInPositioning(RigidBody rb)
        {
            foreach (var att in rb.Attachments)
            {
                foreach (var conn in att._connectors)
                {
                    if (conn.EnabledPositioning)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public virtual void ClearPositioning()
        {
            Vec3 dirVec = new Vec3(0,0,1);
            // Default-posed rigid bodies are spread along +z by list index. With four bodies, the
            // offsets are 0, 0.25, 0.5 and 0.75. The index counts every body, including non-rigid
            // ones.
            int numBodies = Bodies.Count;
            double i = 0;
            foreach (var bdy in Bodies)
            {
                if (bdy is RigidBody rb)
                {
                    foreach (var att in rb.Attachments)
                    {
                        att.Dofs.Clear();
                    }
                    rb.AvoidLocalPositioningWhenDeclared();

                    // A body with an external reference is only re-posed if some attachment
                    // connector represents it in positioning.
                    bool externalBodyRepresented = bdy.ExternalReference == null || WasRepresentedInPositioning(rb);
                    if (bdy._localTransformIsDefault && externalBodyRepresented)
                    {
                        double f = ((double)i)/numBodies;
                        bdy.LocalTransform.Position = dirVec*f;
                        bdy.LocalTransform.Rotation = new Quat();
                    }
                }

                i++;
            }

            foreach (var cmp in InternalComponents)
            {
                if (cmp._localTransformIsDefault)
                {
                    cmp.LocalTransform.Position = new Vec3();
                    cmp.LocalTransform.Rotation = new Quat();
                }

                // Children with a default transform go to the origin with identity rotation before
                // their own subtree is cleared.
                cmp.ClearPositioning();
            }

            // Committed once, after all bodies and children have been reset.
            this.CommitTransform();
        }

        /// <summary>
        /// The product of every variable's step count. Steps of 3 and 4 give 12, an empty list
        /// gives 1, and any zero step count gives 0.
        /// </summary>
        public int GetNumBatchConfigurations()
        {
            int ret = 1;
            foreach (var var in _batchVariables)
            {
                ret *= (int)var.NumStep;
            }

            return ret;
        }

        public void UpdateBatchConfiguration()
        {
            if (_batchVariables.Count < 1)
            {
                return;
            }

            int index_start = _batchVariables.Count-1;
            // Odometer stepping: the last variable advances, and a true result means it wrapped,
            // which carries the step to the previous one. Once the first variable wraps there is
            // nowhere left to carry. Afterwards every variable assigns its current value.
            bool looped = _batchVariables[index_start].Update();

            int index = index_start;
            while (looped && index > 0)
            {
                index--;
                looped = _batchVariables[index].Update();
            }

            foreach (var var in _batchVariables)
            {
                var.AssignCurrent();
            }
        }

        public List<string> GetCurrentBatchVariableNames()
        {
            // Names and values come from the same list in the same order, so matching indices pair
            // a name with its value.
            return _batchVariables.Select(v => v.Name).ToList();
        }

        public List<double> GetCurrentBatchVariableValues()
        {
            return _batchVariables.Select(v => v.GetCurrent()).ToList();
        }

        /// <summary>
        /// Empty hook for subclasses. UpdateParameterSpace calls it after this component's own
        /// spaces and before the children.
        /// </summary>
        public virtual void InternalParameterSpaceUpdate()
        {
        }

        public void UpdateParameterSpace()
        {
            foreach (var paramSpace in _experimentParameterSpaces)
            {
                paramSpace.Update();
            }
            
            InternalParameterSpaceUpdate();
            
            // Recursion follows InternalComponents, which after hoisting also lists grandchildren.
            // A component reachable through several listings is updated once per listing.
            foreach (var cmp in InternalComponents)
            {
                cmp.UpdateParameterSpace();
            }
        }
        #endregion
        #region CoreCodeGen


        public override void OnInit()
        {
            base.OnInit();
            // A missing name is derived from the model value path through ExtractModelName.
            if (this.Name == null || this.Name == "")
            {
                this.Name = WriteYmlUtils.ExtractModelName(this._ModelValuePath.Str);
            }
            // Materials are registered first, so that later contact-material and geometry adds
            // find them by name and do not register them again.
            foreach (var m in _Values.OfType<Material>())
            {
                Add(m);
            }
            foreach (var m in _Values.OfType<ContactMaterial>())
            {
                Add(m);
            }

            foreach (var v in _Values.OfType<Body>())
            {
                // An attribute that refers to a body of this component (a gripper's holder, say)
                // gives the same body again: it is listed once, as CollectChildAttributes does.
                if (!this.Bodies.Contains(v))
                    Add(v);    
            }

            // Materials of rigid-body geometries are added when this exact instance is absent.
            // Add(Material) may still replace a different instance that has the same name.
            foreach (var bdy in this.Bodies)
            {
                if (bdy is RigidBody rb)
                {
                    foreach (var geom in rb.Geometries)
                    {
                        if (geom.Material != null)
                        {
                            if (!this.Materials.Contains(geom.Material))
                            {
                                this.Add(geom.Material);
                            }
                        }
                    }
                }
            }
            foreach (var v in _Values.OfType<Geometry>())
            {
                Add(v);    
            }
            foreach (var v in _Values.OfType<Charge>())
            {
                Add(v);    
            }
            foreach (var v in _Values.OfType<Connector>())
            {
                // A multi-attachment connector is expanded into the connectors it created and is
                // not itself added.
                if (v is MultiAttachmentConnector mc)
                {
                    foreach (var conn in mc.CreatedConnectors)
                    {
                        Add(conn);
                    }    
                }
                else
                {
                    Add(v);
                }
            }
            foreach (var v in _Values.OfType<CollisionGroup>())
            {
                Add(v);    
            }
            foreach (var pair in _Values.OfType<CollisionGroup.CollisionGroupPair>())
            {
                _collisionGroupPairs.Add(pair);
            }
            
            foreach (var v in _Values.OfType<BatchVariable>())
            {
                _batchVariables.Add(v);    
            }
            foreach (var v in _Values.OfType<ExperimentParameterSpace>())
            {
                _experimentParameterSpaces.Add(v);    
            }

            // Children are added last. CollectChildAttributes then reads their lists as they stand
            // at this point.
            foreach (var v in _Values.OfType<Component>())
            {
                Add(v);
            }
            
            this.CollectChildAttributes();
        }

        /// <summary>
        /// Copies one level of each child's contents into this component. Bodies are deduplicated
        /// by reference, while geometries, connectors and collision-group pairs are not. Add may
        /// rename an object, and since the same instance stays in the child's list, the child sees
        /// the new name too.
        /// </summary>
        public void CollectChildAttributes()
        {
            List<Component> nextComponents = new List<Component>();
            foreach (var cmp in this.InternalComponents)
            {
                foreach (var bdy in cmp.Bodies)
                {
                    if (!this.Bodies.Contains(bdy))
                    {
                        this.Add(bdy);
                    }
                }

                foreach (var geom in cmp.Geometries)
                {
                    this.Add(geom);
                }
                foreach (var cmpsub in cmp.InternalComponents)
                {
                    nextComponents.Add(cmpsub);
                }
                foreach (var mat in cmp.Materials)
                {
                    this.Add(mat);
                }
                foreach (var conn in cmp.Connectors)
                {
                    this.Add(conn);
                }
                foreach (var cm in cmp.ContactMaterials)
                {
                    this.Add(cm);
                }
                foreach (var cg in cmp.CollisionGroups)
                {
                    this.Add(cg);
                }
                foreach (var cp in cmp.CollisionGroupPairs)
                {
                    this._collisionGroupPairs.Add(cp);
                }
            }

            // Grandchildren are added only after the loop, because adding to InternalComponents
            // while enumerating it would throw.
            foreach (var cm in nextComponents)
            {
                this.Add(cm);
            }
        }
        #endregion
        
    }
}
