/*
 * Renders Brick models as Graphviz DOT files through the csdot library, in two views.
 * GenerateComponentInheritanceFile nests one cluster per entity type in an object's type chain. It
 * links attribute values that are themselves components, bodies, connectors or joints to their own
 * type clusters. GenerateInheritanceSubGraph and ParseLocalAttributes recurse into each other and
 * share the parsedTypes cache, which maps each type path to its cluster.
 * GenerateComponentHierachyFile first lays out body or attachment nodes per component and joint
 * cluster, then draws one coloured edge for each node pair a connector yields. Both write to an
 * explicit path or under the BRICK_DIR dotWebView folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brick.Core;
using Brick.Math;
using Brick.Model;
using Brick.Physics;
using Brick.Physics.DriveTrain;
using Brick.Physics.Mechanics;
using Brick.Physics.Mechanics.HingeConnector;
using Brick.Physics.Mechanics.PrismaticConnector;
using Brick.Robotics;
using csdot;


namespace Brick.Simulation
{
    public static class DotGraphGenerator
    {
        /// <summary>
        /// Maps a running counter onto a fixed cycle of six colours, so index 7 gives the same
        /// colour as index 1 (7 % 6 = 1, "#f38b00").
        /// </summary>
        internal static class ColorPicker
        {
            public static string GetSubGraphColor(uint index)
            {
                switch(index % 6)
                {
                    case 0:
                        return "#d0d0d0";
                    case 1:
                        return "#f38b00";
                    case 2:
                        return "#2dccd3";
                    case 3:
                        return "#3bae72";
                    case 4:
                        return "#4abcc8";
                    case 5:
                        return "#03989e";
                    default:
                        return "#313130";
                }
            }

            /// <summary>
            /// Same cycle as GetSubGraphColor, but wrapped in double quotes because the result is
            /// pasted straight into a raw DOT attribute list in GenerateComponentHierachyFile
            /// rather than set through a typed attribute.
            /// </summary>
            public static string GetEdgeColor(uint index)
            {
                switch (index % 6)
                {
                    case 0:
                        return "\"#d0d0d0\"";
                    case 1:
                        return "\"#f38b00\"";
                    case 2:
                        return "\"#2dccd3\"";
                    case 3:
                        return "\"#3bae72\"";
                    case 4:
                        return "\"#4abcc8\"";
                    case 5:
                        return "\"#03989e\"";
                    default:
                        return "\"#313130\"";
                }
            }
        }

        /// <summary>
        /// Builds a directed DOT graph of the type chain of component, down to but not including
        /// Physics.Component, together with the type clusters of nested attribute values, and saves
        /// it.
        /// </summary>
        public static void GenerateComponentInheritanceFile(Component component, string absoluteFilepath = null)
        {
            Graph graph = new Graph(component.Name);
            // compound must be on for the lhead attributes written by CreateNodeWithEdgeToSubGraph
            // and GenerateInheritanceSubGraph to clip edges at cluster borders.
            graph.Attribute.ranksep.Value = 0.02d;
            graph.type = "digraph";
            graph.Attribute.compound.Value = true;
            graph.Attribute.rankdir.Value = "TB";

            // Type path to its cluster and entry node; filled by the recursive walk and read
            // afterwards to attach clusters to the root.
            Dictionary<string, Tuple<IElement, Node>> parsedTypes = new Dictionary<string, Tuple<IElement, Node>>();

            // Clusters already nested inside another cluster; they are left out when attaching
            // clusters to the root so none is added twice.
            HashSet<IElement> nonRootLevelSubGraphs = new HashSet<IElement>();

            // The root graph doubles as the parent graph here, so the first cluster's attribute
            // node ids are built from the graph id.
            GenerateInheritanceSubGraph(
                graph,
                nonRootLevelSubGraphs,
                parsedTypes,
                component,
                graph,
                component.Name,
                "Physics.Component");

            // The recursive walk never adds an outermost cluster to any graph itself; this loop
            // attaches every registered cluster that was not nested.
            foreach (var type in parsedTypes.Keys)
            {
                var tuple = parsedTypes[type];

                if (!nonRootLevelSubGraphs.Contains(tuple.Item1))
                {
                    // Any exception from AddElement is swallowed, so one failing cluster does not
                    // stop the rest from being written.
                    try
                    {
                        graph.AddElement(tuple.Item1);
                    }
                    catch
                    {
                    }
                }
            }

            var doc = new DotDocument();

            // When BRICK_DIR is unset the call returns null and string concatenation treats it as
            // empty, giving the path /dotWebView/hierarchy.dot.
            string brickDir = Environment.GetEnvironmentVariable("BRICK_DIR");
            string filepath = "hierarchy.dot";

            if (absoluteFilepath != null)
            {
                filepath = absoluteFilepath;
            }
            else
            {
                filepath = brickDir + "/dotWebView/" + filepath;
            }

            doc.SaveToFile(graph, filepath);
        }

        /// <summary>
        /// Builds an undirected DOT graph of the bodies (or, with showAttachments, of the
        /// attachments on each body) found under rootComponent, and joins them with one edge per
        /// node pair each connector of rootComponent yields.
        /// </summary>
        public static void GenerateComponentHierachyFile(Component rootComponent, string absoluteFilepath = null, bool showAttachments = false)
        {
            // Shared lookup tables: the collection pass fills them, and the connector pass reads
            // them to find edge endpoints, adding body nodes for bodies not yet seen.
            Dictionary<Body, Node> bodyNodeMap = new Dictionary<Body, Node>();
            Dictionary<Charge, Node> attachmentNodeMap = new Dictionary<Charge, Node>();

            Graph graph = new Graph(rootComponent.Name);
            graph.type = "graph";

            // Must run before the connector loop, because GetNodePair only accepts pairs where at
            // least one body, or both attachments, already have nodes.
            CollectInternalBodyNodes(
                graph,
                rootComponent,
                bodyNodeMap,
                attachmentNodeMap,
                showAttachments);

            //create specific color per edge direction
            uint edgeColorCounter = 0;

            // Endpoint used for a null body on either side of a connector, meaning that side is
            // anchored to the world.
            Node world = new Node("World_Frame");
            world.Attribute.label.Value = "World Frame";
            world.Attribute.shape.Value = "cylinder";
            graph.AddElement(world);

            //create edges
            foreach (var connector in rootComponent.Connectors)
            {
                var external = false;
                // An attachment pair connector with an external reference is drawn even when its
                // interactions are disabled.
                if (connector is AttachmentPairConnector @ap)
                {
                    external = @ap.ExternalReference != null;
                }

                // Connectors with interactions disabled and no external reference produce no
                // edges.
                if (connector.EnabledInteractions || external)
                {
                    // Each connector kind yields zero or more endpoint pairs; a differential
                    // yields one per output.
                    List<Tuple<Node, Node>> nodePairs = new List<Tuple<Node, Node>>();

                    //Handle AttachmentPairConnector edges
                    if (connector is AttachmentPairConnector @attachmentConn)
                    {
                        nodePairs = GetAttachmentPairConnectorNodePairs(
                            graph,
                            attachmentNodeMap,
                            bodyNodeMap,
                            attachmentConn,
                            world,
                            showAttachments);
                    }
                    else if (connector is DifferentialConnector @differentialConn)
                    {
                        nodePairs = GetDifferentialConnectorNodePairs(
                            graph,
                            attachmentNodeMap,
                            bodyNodeMap,
                            differentialConn,
                            world,
                            showAttachments);
                    }
                    else
                    {
                        // Gear and torque converter connectors get their pairs here; any other
                        // connector type leaves both attachments null, so it gets an empty list.
                        nodePairs = GetOtherConnectorNodePairs(
                            graph,
                            attachmentNodeMap,
                            bodyNodeMap,
                            connector,
                            world,
                            showAttachments);
                    }

                    foreach (var tuple in nodePairs)
                    {
                        var node1 = tuple.Item1;
                        var node2 = tuple.Item2;

                        Edge edge = new Edge();

                        // The counter advances per edge, not per connector, so a differential with
                        // two outputs gets two colours; after six edges the colours repeat.
                        string color = ColorPicker.GetEdgeColor(edgeColorCounter);

                        edge.ID = connector.Name;
                        // The snake-cased connector name becomes the edge label.
                        var connectorNameSnaked = WriteYmlUtils.SnakeCaseify(connector.Name);
                        // The edge is written as node1 -- node2 followed by a raw attribute list,
                        // and the second transition carries the closing bracket and semicolon;
                        // with counter 2 the line, fill, label and font all use "#2dccd3".
                        List<Transition> transition = new List<Transition>()
                        {
                            new Transition(node1, "--"),
                            new Transition(node2, $"[labelfontcolor={color};fontcolor={color};fillcolor={color};color={color};label={connectorNameSnaked}];")
                        };
                        edge.Transition = transition;
                        graph.AddElement(edge);

                        edgeColorCounter++;
                    }
                }
            }

            //Save the .dot to file
            var doc = new DotDocument();

            string brickDir = Environment.GetEnvironmentVariable("BRICK_DIR");
            string filepath = "scene.dot";
            // The attachment view has its own default file name, so the two views do not overwrite
            // each other's default file.
            if (showAttachments)
            {
                filepath = "scene_a.dot";
            }

            if (absoluteFilepath != null)
            {
                filepath = absoluteFilepath;
            }
            else
            {
                filepath = brickDir + "/dotWebView/" + filepath;
            }

            doc.SaveToFile(graph, filepath);
        }

        /// <summary>
        /// Creates a 3D-box node labelled with the body name and registers it in bodyNodeMap;
        /// Dictionary.Add throws if the body is already mapped, so callers check the map first.
        /// </summary>
        private static Node CreateBodyNode(
            string name,
            Body body,
            Dictionary<Body, Node> bodyNodeMap)
        {
            Node node = new Node(name);
            node.Attribute.shape.Value = "box3d";
            node.Attribute.label.Value = body.Name;
            node.Attribute.CustomAttribute.Add("style", "filled");

            bodyNodeMap.Add(body, node);

            return node;
        }

        /// <summary>
        /// Adds one body to graph, either as a node or, with showAttachments, as a coloured cluster
        /// of its attachment nodes. Returns false and adds nothing when the body has another parent
        /// or is already mapped. This keeps a body claimed by a joint cluster from reappearing in
        /// its component's body list.
        /// </summary>
        private static bool HandleBody(
            IElement graph,
            Body body,
            Component component,
            Dictionary<Body, Node> bodyNodeMap,
            Dictionary<Charge, Node> attachmentNodeMap,
            bool showAttachments,
            uint colorType)
        {
            if (body.Parent != component || bodyNodeMap.ContainsKey(body))
            {
                return false;
            }

            
            if (!showAttachments)
            {
                // Node ids join component and body names. If a mapped body already has this name,
                // the current map size is appended: with three mapped bodies including a "link", a
                // second "link" in component "arm" becomes "arm_link3".
                var nodeName = component.Name + "_" + body.Name;
                if (bodyNodeMap.Keys.FirstOrDefault(b => b.Name == body.Name && body.Parent == component) != null)
                {
                    nodeName += $"{bodyNodeMap.Count}";
                }
                Node node = CreateBodyNode(nodeName, body, bodyNodeMap);
                graph.AddElement(node);
            }
            else
            {
                //Otherwise create a subgraph per body
                Subgraph subgraph = new Subgraph("cluster_" + body.Name);
                // The cluster_ prefix on the id above makes Graphviz frame this subgraph as a box;
                // its label is the body name.
                subgraph.Attribute.label.Value = body.Name;
                subgraph.Attribute.label.Set = true;
                // colorType is the body's position among those the caller has added, so
                // neighbouring body clusters get different colours.
                subgraph.Attribute.bgcolor.Value = ColorPicker.GetSubGraphColor(colorType);

                //Add nodes for every attachment
                foreach (Charge attachment in body.Charges)
                {
                    // An attachment already mapped by an earlier body is not drawn again.
                    if (!attachmentNodeMap.ContainsKey(attachment))
                    {
                        //Skip attachments without any enabled connector
                        if (attachment is RigidBodyAttachment @bodyAttachment)
                        {
                            // A rigid body attachment is kept only if at least one of its
                            // connectors has EnabledInteractions and at least one enabled
                            // interaction; otherwise it gets no node, and GetNodePair later drops
                            // any pair that needs it.
                            if (bodyAttachment._connectors.FindIndex(
                                    c => c.EnabledInteractions && c.Interactions.FindIndex(it => it.Enabled) >= 0) < 0)
                            {
                                continue;
                            }
                        }
                        
                        // Attachment node ids combine body and attachment names, so same-named
                        // attachments on different bodies get different ids.
                        Node node = new Node(body.Name + "_" + attachment.Name);
                        node.Attribute.color.Value = "white";
                        node.Attribute.fillcolor.Value = "white";
                        
                        node.Attribute.shape.Value = "invhouse";
                        node.Attribute.label.Value = attachment.Name;
                        node.Attribute.CustomAttribute.Add("style", "filled");
                        subgraph.AddElement(node);

                        attachmentNodeMap.Add(attachment, node);
                    }
                }

                // The body cluster is added even when every attachment was skipped, and the method
                // still reports true.
                graph.AddElement(subgraph);
            }

            return true;
        }

        /// <summary>
        /// Runs HandleBody over the component's direct bodies, feeding the running count in as the
        /// colour index, and returns how many bodies were actually added.
        /// </summary>
        private static uint CreateBodyNodes(
            IElement graph,
            Component component,
            Dictionary<Body, Node> bodyNodeMap,
            Dictionary<Charge, Node> attachmentNodeMap,
            bool showAttachments)
        {
            uint edgeColorCounter = 0;

            foreach (Body body in component.Bodies)
            {
                if (HandleBody(graph, body, component, bodyNodeMap, attachmentNodeMap, showAttachments, edgeColorCounter))
                {
                    edgeColorCounter++;
                }
            }

            return edgeColorCounter;
        }

        /// <summary>
        /// Lays out what a joint holds. Child components recurse through CollectInternalBodyNodes
        /// into graph, then bodies are handled with component, not the joint, as the required
        /// parent. Returns the total count so the caller can drop an empty joint cluster.
        /// </summary>
        private static uint CollectInternalJointNodes(IElement graph,Component component,
            Joint joint,
            Dictionary<Body, Node> bodyNodeMap,
            Dictionary<Charge, Node> attachmentNodeMap,
            bool showAttachments)
        {
            uint edgeColorCounter = 0;

            foreach (var childComponent in joint._Values.OfType<Component>())
            {
                uint internalCounter = CollectInternalBodyNodes(
                    graph,
                    childComponent,
                    bodyNodeMap,
                    attachmentNodeMap,
                    showAttachments);
                edgeColorCounter += internalCounter;
            }

            // The colour index restarts at zero for the joint's own bodies, independent of the
            // counts from child components.
            uint localCounter = 0;
            foreach (var body in joint._Values.OfType<Body>())
            {
                if (HandleBody(
                    graph,
                    body,
                    component,
                    bodyNodeMap,
                    attachmentNodeMap,
                    showAttachments,
                    localCounter))
                {
                    localCounter++;
                }
            }
            edgeColorCounter += localCounter;

            return edgeColorCounter;
        }

        /// <summary>
        /// Recursively fills graph with the nodes of component: an external file marker, one
        /// cluster per internal component, one cluster per joint of a Robot or RobotArm, then the
        /// component's remaining direct bodies. Returns the number of elements added, which callers
        /// use to decide whether a cluster gets attached.
        /// </summary>
        private static uint CollectInternalBodyNodes(
            IElement graph,
            Component component,
            Dictionary<Body, Node> bodyNodeMap,
            Dictionary<Charge, Node> attachmentNodeMap,
            bool showAttachments)
        {
            uint edgeColorCounter = 0;

            // A component loaded from an external file gets a folder-shaped node labelled with
            // that path.
            if (component.ExternalFilepath != null)
            {
                Node fileNode = new Node(WriteYmlUtils.SnakeCaseify(component.Name + "_" + component.ExternalFilepath));
                fileNode.Attribute.color.Value = "black";
                fileNode.Attribute.fillcolor.Value = "white";
                fileNode.Attribute.shape.Value = "folder";
                fileNode.Attribute.label.Value = component.ExternalFilepath;
                fileNode.Attribute.CustomAttribute.Add("style", "filled");
                graph.AddElement(fileNode);

                // Counting the file node lets the caller attach a cluster that holds nothing but
                // the file reference.
                edgeColorCounter += 1;
            }


            foreach (var childComponent in component.InternalComponents)
            {
                // The child cluster is filled before it is known to be needed and is attached only
                // when the recursion added something to it.
                Cluster childCluster = new Cluster("cluster_" + childComponent.Name);
                childCluster.Attribute.label.Value = childComponent.Name;
                childCluster.Attribute.label.Set = true;
                uint innerBodyCount = CollectInternalBodyNodes(
                    childCluster,
                    childComponent,
                    bodyNodeMap,
                    attachmentNodeMap,
                    showAttachments);
                if (innerBodyCount > 0)
                {
                    graph.AddElement(childCluster);
                }
                edgeColorCounter += innerBodyCount;
            }

            // Only Robot and RobotArm components contribute joint clusters; for any other
            // component jointModels stays null and the joint block is skipped.
            List<Joint> jointModels = null;
            if (component is Robot @robot)
            {
                jointModels = robot._Values.OfType<Joint>().ToList();
            }
            if (component is RobotArm @robotArm)
            {
                jointModels = robotArm._Values.OfType<Joint>().ToList();
            }
            if (jointModels != null)
            {
                // Counts repeats per joint name so cluster ids differ: the first "elbow" keeps its
                // name, the second becomes "elbow1", the third "elbow2".
                Dictionary<string, uint> jointNameCounter = new Dictionary<string, uint>();
                foreach (Joint childJoint in jointModels)
                {
                    string uniqueName = childJoint.Name;
                    if (jointNameCounter.ContainsKey(uniqueName))
                    {
                        jointNameCounter[uniqueName] += 1;
                        uniqueName += $"{jointNameCounter[uniqueName]}";
                    }
                    else
                    {
                        jointNameCounter.Add(uniqueName, 0);
                    }

                    // The component name is part of the id so that equal joint names in different
                    // components do not share a cluster; the label keeps the plain joint name.
                    Cluster childCluster = new Cluster("cluster_" + component.Name + "_" + uniqueName);
                    childCluster.Attribute.label.Value = childJoint.Name;
                    childCluster.Attribute.label.Set = true;
                    uint innerBodyCount = CollectInternalJointNodes(
                        childCluster,
                        component,
                        childJoint,
                        bodyNodeMap,
                        attachmentNodeMap,
                        showAttachments);
                    if (innerBodyCount > 0)
                    {
                        graph.AddElement(childCluster);
                    }
                    edgeColorCounter += innerBodyCount;
                }
            }

            // Direct bodies are handled after the joints. Bodies already placed inside a joint
            // cluster are in bodyNodeMap by now, so HandleBody skips them here.
            uint localBodyCounter = CreateBodyNodes(
                graph,
                component,
                bodyNodeMap,
                attachmentNodeMap,
                showAttachments);
            
            edgeColorCounter += localBodyCounter;

            return edgeColorCounter;
        }

        /// <summary>
        /// Resolves the two endpoint nodes for one connection. With showAttachments, both charges
        /// must be non-null and mapped, and their nodes are used. Otherwise at least one body must
        /// be mapped; a null body becomes the world node and an unmapped body gets a fresh node
        /// added to graph. Returns null when these requirements fail.
        /// </summary>
        private static Tuple<Node, Node> GetNodePair(
            IElement graph,
            Dictionary<Charge, Node> attachmentNodeMap,
            Dictionary<Body, Node> bodyNodeMap,
            Body b1,
            Body b2,
            Charge c1,
            Charge c2,
            Node world,
            bool showAttachments)
        {
            //If we are showing the attachments then we need both attachment nodes to be defined
            if (showAttachments)
            {
                if (c1 == null || c2 == null || !attachmentNodeMap.ContainsKey(c1) || !attachmentNodeMap.ContainsKey(c2))
                {
                    return null;
                }
            }
            //Otherwise we need at least one body to be defined
            else
            {
                // Example: b1 null and b2 mapped passes, giving World Frame -- b2; b1 and b2 both
                // null fails, so the world node is never joined to itself.
                if (!(b1 != null && bodyNodeMap.ContainsKey(b1) || b2 != null && bodyNodeMap.ContainsKey(b2)))
                {
                    return null;
                }
            }

            Node node1 = null;
            Node node2 = null;

            //Check the initial attachment bodies and create nodes as needed
            if (!showAttachments)
            {
                //world/nullptr attachment
                if (b1 == null)
                {
                    node1 = world;
                }
                //good attachment
                else if (bodyNodeMap.ContainsKey(b1))
                {
                    node1 = bodyNodeMap[b1];
                }
                //create the new body node
                else
                {
                    // An unmapped body gets a new node named after its parent component, or
                    // "world" when it has no Component parent, plus the current map size, e.g.
                    // "base_wheel_4".
                    string parentStr = "world";
                    if (b1.Parent != null)
                    {
                        if (b1.Parent is Component @parentComponent)
                        {
                            parentStr = parentComponent.Name;
                        }
                    }
                    node1 = CreateBodyNode($"{parentStr}_{b1.Name}_{bodyNodeMap.Count}", b1, bodyNodeMap);
                    graph.AddElement(node1);
                }

                if (b2 == null)
                {
                    node2 = world;
                }
                //good attachment
                else if (bodyNodeMap.ContainsKey(b2))
                {
                    node2 = bodyNodeMap[b2];
                }
                //create the new body node
                else
                {
                    string parentStr = "world";
                    if (b2.Parent != null)
                    {
                        if (b2.Parent is Component @parentComponent)
                        {
                            parentStr = parentComponent.Name;
                        }
                    }
                    // For the second endpoint the id is only the parent and body names, e.g.
                    // "base_wheel".
                    node2 = CreateBodyNode($"{parentStr}_{b2.Name}", b2, bodyNodeMap);
                    graph.AddElement(node2);
                }
            }
            else
            {
                if (attachmentNodeMap.ContainsKey(c1) && attachmentNodeMap.ContainsKey(c2))
                {
                    node1 = attachmentNodeMap[c1];
                    node2 = attachmentNodeMap[c2];
                }
                else
                {
                    return null;
                }
            }

            return new Tuple<Node, Node>(node1, node2);
        }
        
        /// <summary>
        /// Pairs an actuator's input shaft with one side body, always at body level whatever the
        /// view. The shaft is node1, and a null body resolves to the world node if the shaft
        /// already has a node.
        /// </summary>
        private static Tuple<Node, Node> CreateActuatorEdge(
            IElement graph,
            Dictionary<Charge, Node> attachmentNodeMap,
            Dictionary<Body, Node> bodyNodeMap,
            Body body,
            Node world,
            Body shaft)
        {
            return GetNodePair(
                graph,
                attachmentNodeMap,
                bodyNodeMap,
                shaft,
                body,
                null,
                null,
                world,
                false);
        }
        
        /// <summary>
        /// Yields one pair from the input attachment to each output attachment: input on body A
        /// with outputs on L and R gives A–L and A–R. In the body view a null input or output body
        /// resolves to the world node.
        /// </summary>
        private static List<Tuple<Node, Node>> GetDifferentialConnectorNodePairs(
            IElement graph,
            Dictionary<Charge, Node> attachmentNodeMap,
            Dictionary<Body, Node> bodyNodeMap,
            DifferentialConnector differentialConnector,
            Node world,
            bool showAttachments)
        {
            List<Tuple<Node,Node>> nodePairs = new List<Tuple<Node, Node>>();
            
            Body b1 = null;
            List<Body> b2 = new List<Body>();
            
            Charge c1 = null;
            List<Charge> c2 = new List<Charge>();
            
            //Get the body and attachment
            
            c1 = differentialConnector.InputAttachment;
            // An unset input attachment is treated like one without a body.
            if (c1 != null && c1.Body != null)
            {
                b1 = c1.Body;
            }
            else
            {
                b1 = null;
            }
            
            // b2 and c2 stay index-aligned, with null kept for outputs that have no body.
            foreach (var outputAttachment in differentialConnector.OutputAttachments)
            {
                c2.Add(outputAttachment);
                if (outputAttachment.Body != null)
                {
                    b2.Add(outputAttachment.Body);
                }
                else
                {
                    b2.Add(null);
                }
            }
            
            //Sample the two nodes
            if (showAttachments)
            {
                // In the attachment view each pair needs both the input and that output attachment
                // mapped; pairs with an unmapped attachment are dropped rather than drawn to the
                // world.
                foreach (var attachment in c2)
                {
                    var nodePair = GetNodePair(
                        graph,
                        attachmentNodeMap,
                        bodyNodeMap,
                        b1,
                        attachment.Body,
                        c1,
                        attachment,
                        world,
                        showAttachments);
                    if (nodePair != null)
                    {
                        nodePairs.Add(nodePair);
                    }
                }
            }
            else
            {
                foreach (var body in b2)
                {
                    var nodePair = GetNodePair(
                        graph,
                        attachmentNodeMap,
                        bodyNodeMap,
                        b1,
                        body,
                        null,
                        null,
                        world,
                        showAttachments);
                    if (nodePair != null)
                    {
                        nodePairs.Add(nodePair);
                    }
                }
            }
            
            return nodePairs;
        }
        
        /// <summary>
        /// Handles gear and torque converter connectors, which each name two attachments; for any
        /// other type c1 and c2 stay null and GetNodePair yields no pair.
        /// </summary>
        private static List<Tuple<Node, Node>> GetOtherConnectorNodePairs(
            IElement graph,
            Dictionary<Charge, Node> attachmentNodeMap,
            Dictionary<Body, Node> bodyNodeMap,
            Connector connector,
            Node world,
            bool showAttachments)
        {
            List<Tuple<Node,Node>> nodePairs = new List<Tuple<Node, Node>>();
            
            Body b1 = null;
            Body b2 = null;
            Charge c1 = null;
            Charge c2 = null;
            
            //Get the bodies and attachments
            if (connector is GearConnector @gearConn)
            {
                c1 = @gearConn.Attachment1;
                c2 = @gearConn.Attachment2;
            }
            if (connector is TorqueConverterConnector @torqueConn)
            {
                c1 = torqueConn.InputAttachment;
                c2 = torqueConn.OutputAttachment;
            }
            // Bodies are read only when both attachments exist, so a connector with one attachment
            // unset yields no primary pair in either view.
            if (c1 != null && c2 != null)
            {
                b1 = c1.Body;
                b2 = c2.Body;
            }
            
            //Sample the two nodes
            var nodePair1 = GetNodePair(
                graph,
                attachmentNodeMap,
                bodyNodeMap,
                b1,
                b2,
                c1,
                c2,
                world,
                showAttachments);
            if (nodePair1 != null)
            {
                nodePairs.Add(nodePair1);
            }

            //Check the body against shafts for an actuator
            if (b1 is RotationalActuator actuator1)
            {
                // When a side body is itself a RotationalActuator, a further body-level pair is
                // requested for it with attachments forced off, independent of the view.
                Tuple<Node, Node> actuator1Tuple = GetNodePair(
                    graph,
                    attachmentNodeMap,
                    bodyNodeMap,
                    b1,
                    actuator1,
                    null,
                    null,
                    world,
                    false);
                if (actuator1Tuple != null)
                {
                    nodePairs.Add(actuator1Tuple);
                }
            }
            if (b2 is RotationalActuator actuator2)
            {
                Tuple<Node, Node> actuator2Tuple = GetNodePair(
                    graph,
                    attachmentNodeMap,
                    bodyNodeMap,
                    b2,
                    actuator2,
                    null,
                    null,
                    world,
                    false);
                if (actuator2Tuple != null)
                {
                    nodePairs.Add(actuator2Tuple);
                }
            }

            return nodePairs;
        }

        /// <summary>
        /// Yields the pair for the connector's two attachments, plus up to two extra pairs that
        /// link an attached actuator's input shaft to each side body.
        /// </summary>
        private static List<Tuple<Node, Node>> GetAttachmentPairConnectorNodePairs(
            IElement graph,
            Dictionary<Charge, Node> attachmentNodeMap,
            Dictionary<Body, Node> bodyNodeMap,
            AttachmentPairConnector apConnector,
            Node world,
            bool showAttachments)
        {
            List<Tuple<Node, Node>> nodePairs = new List<Tuple<Node, Node>>();

            //Determine if we need an edge between the first and second body
            Body b1 = null;
            Body b2 = null;
            Charge c1 = null;
            Charge c2 = null;
            
            //Get the body and attachment
            if (showAttachments)
            {
                // The attachment view needs only both attachments; the body view also needs both
                // to have bodies. Otherwise all four locals stay null and GetNodePair returns
                // null.
                if (apConnector.Attachment1 != null && apConnector.Attachment2 != null)
                {
                    c1 = apConnector.Attachment1;
                    c2 = apConnector.Attachment2;
                }
            }
            else
            {
                if (apConnector.Attachment1 != null && apConnector.Attachment2 != null &&
                    apConnector.Attachment1.Body != null && apConnector.Attachment2.Body != null)
                {
                    b1 = apConnector.Attachment1.Body;
                    b2 = apConnector.Attachment2.Body;
                }
            }

            //Sample the two nodes
            var nodePair1 = GetNodePair(
                graph,
                attachmentNodeMap,
                bodyNodeMap,
                b1,
                b2,
                c1,
                c2,
                world,
                showAttachments);
            if (nodePair1 != null)
            {
                nodePairs.Add(nodePair1);
            }

            //Hinges and prismatic connectors can connect to actuators as well
            if (apConnector is RotationalActuatorHingeConnector @rotConnector)
            {
                // Actuator edges run shaft to b1 and shaft to b2. In the attachment view b1 and b2
                // are null here, so each side resolves to the world node if the shaft has a node.
                var actuator1 = rotConnector.Actuator;
                if (actuator1 != null)
                {
                    var shaft = actuator1.InputShaft;
                    if (shaft != null)
                    {
                        var actuator1Edge = CreateActuatorEdge(
                            graph,
                            attachmentNodeMap,
                            bodyNodeMap,
                            b1,
                            world,
                            shaft);
                        var actuator2Edge = CreateActuatorEdge(
                            graph,
                            attachmentNodeMap,
                            bodyNodeMap,
                            b2,
                            world,
                            shaft);
                        if (actuator1Edge != null)
                        {
                            nodePairs.Add(actuator1Edge);
                        }
                        if (actuator2Edge != null)
                        {
                            nodePairs.Add(actuator2Edge);
                        }
                    }
                }
            }
            if (apConnector is TranslationalActuatorPrismaticConnector @tranConnector)
            {
                // Same shaft pairing as the rotational case, for a translational actuator on a
                // prismatic connector.
                var actuator1 = tranConnector.Actuator;
                if (actuator1 != null)
                {
                    var shaft = actuator1.InputShaft;
                    if (shaft != null)
                    {
                        var actuator1Edge = CreateActuatorEdge(
                            graph,
                            attachmentNodeMap,
                            bodyNodeMap,
                            b1,
                            world,
                            shaft);
                        var actuator2Edge = CreateActuatorEdge(
                            graph,
                            attachmentNodeMap,
                            bodyNodeMap,
                            b2,
                            world,
                            shaft);
                        if (actuator1Edge != null)
                        {
                            nodePairs.Add(actuator1Edge);
                        }
                        if (actuator2Edge != null)
                        {
                            nodePairs.Add(actuator2Edge);
                        }
                    }
                }
            }

            return nodePairs;
        }

        /// <summary>
        /// Builds a black record node for the attributes whose values are plain data. Example:
        /// attributes mass and name give "mass &amp;#92;r name &amp;#92;r| &lt;mass
        /// type&gt;&amp;#92;l &lt;name type&gt;&amp;#92;l", with names in the left field and
        /// snake-cased value type paths in the right.
        /// </summary>
        private static Node GenerateLeafNode(string parentAttributeName, List<KeyValuePair<string, Model.Attribute>> localAttributes, IElement graph)
        {
            // The id joins parentAttributeName with the id of the graph it goes into, so leaf
            // nodes in different clusters get different ids.
            Node node = new Node("NODE_" + parentAttributeName + "_" + graph.ID);

            //Assign "<str1> | <str2> | ..."
            string str = "";
            foreach (KeyValuePair<string, Model.Attribute> pair in localAttributes)
            {
                // Record label layout: the left field lists attribute names, one per right-aligned
                // line (&#92;r is an escaped backslash, giving \r). After the '|' the right field
                // lists value types, each left-aligned with \l.
                str += (pair.Key + " &#92;r");
            }

            str += "|";
            foreach (KeyValuePair<string, Model.Attribute> pair in localAttributes)
            {
                // An attribute without a value keeps its name on the left but adds no type on the
                // right, so the two fields can hold different numbers of lines.
                if (pair.Value.Value == null)
                {
                    str = str ?? "";
                    continue;
                }
                
                var valueTypeStr = WriteYmlUtils.SnakeCaseify(pair.Value.Value.Type.TypePath.Str);
                str = str + " " + valueTypeStr + "&#92;l";
            }

            node.Attribute.label.Value = str;
            node.Attribute.label.Set = true;
            node.Attribute.fontcolor.Value = "white";
            node.Attribute.fillcolor.Value = "black";
            node.Attribute.CustomAttribute.Add("style", "filled");
            node.Attribute.shape.Value = "record";

            graph.AddElement(node);

            return node;
        }

        /// <summary>
        /// Adds a labelled doubleoctagon node to parentGraph and a directed edge, placed in
        /// rootGraph, from it to the entry node of the tuple's cluster. Setting lhead to the
        /// cluster id makes the arrow stop at the cluster border, which needs compound set on the
        /// root graph.
        /// </summary>
        private static void CreateNodeWithEdgeToSubGraph(
            IElement rootGraph,
            Tuple<IElement, Node> graphNodeTuple,
            IElement parentGraph,
            string nodeId,
            string nodeName)
        {
            //Create the simple node
            Node node = new Node(nodeId);
            node.Attribute.label.Value = nodeName;
            node.Attribute.label.Set = true;
            node.Attribute.fontcolor.Value = "white";
            node.Attribute.fillcolor.Value = "black";
            node.Attribute.CustomAttribute.Add("style", "filled");
            node.Attribute.shape.Value = "doubleoctagon";

            parentGraph.AddElement(node);

            //Create the edge from node to graph
            Edge edge = new Edge();
            // The edge id is the node id with NODE_ in front.
            edge.ID = "NODE_" + node.ID;
            List<Transition> transition = new List<Transition>()
            {
                new Transition(node, "->"),
                new Transition(graphNodeTuple.Item2, "[lhead=" + graphNodeTuple.Item1.ID + "];")
            };
            edge.Transition = transition;
            rootGraph.AddElement(edge);
        }

        /// <summary>
        /// Sorts the local attributes of one entity type in an object's chain. Values that are
        /// components, bodies, connectors or joints become link nodes pointing at their type
        /// cluster, which is built first if its type path is new. Other values go into one leaf
        /// record node. Returns that record node, or an invisible placeholder, so the cluster
        /// always has an entry node for incoming edges.
        /// </summary>
        private static Node ParseLocalAttributes(
            IElement rootGraph,
            HashSet<IElement> nonRootLevelSubGraphs,
            Dictionary<string, Tuple<IElement, Node>> parsedTypes,
            string parentAttributeName,
            Model.Object bObject,
            EntityType origin,
            IElement parentGraph)
        {
            //Create node that shows the attribute names with values with types and interconnect to type graphs
            List<KeyValuePair<string, Model.Attribute>> localAttributes = new List<KeyValuePair<string, Model.Attribute>>();

            foreach (KeyValuePair<string, Model.Attribute> pair in origin.LocalAttributes)
            {
                Model.Object val = null;
                // A lookup that throws is treated like a missing value, so the attribute appears
                // in neither the record nor a link.
                try
                {
                    val = bObject[pair.Key];
                }
                catch
                {
                    val = null;
                }

                if (val != null)
                {
                    string pairValStr = null;
                    // A value without a model value has a null type path and takes the
                    // not-yet-parsed branch.
                    if (val._ModelValue != null)
                    {
                        pairValStr = val._ModelValue.Type.TypePath.Str;
                    }

                    //Has not been parsed, generate an inheritance graph and create an edge from node to graph
                    if (pairValStr == null || !parsedTypes.ContainsKey(pairValStr))
                    {
                        string objectName = null;
                        string stopType = null;
                        // The matched type also fixes the stop type, so the nested chain ends just
                        // below that base type; checks run in this order, so a value matching
                        // several is treated as the first.
                        if (val is Component @component)
                        {
                            objectName = component.Name;
                            stopType = "Physics.Component";
                        }
                        else if (val is Body @body)
                        {
                            objectName = body.Name;
                            stopType = "Physics.Body";
                        }
                        else if (val is Connector @connector)
                        {
                            objectName = connector.Name;
                            stopType = "Physics.Connector";
                        }
                        else if (val is Joint joint)
                        {
                            objectName = joint.Name;
                            stopType = "Robotics.Joint";
                        }
                        //Ignore leaf node values, these are included in the node
                        else
                        {
                            localAttributes.Add(pair);
                            continue;
                        }

                        // Recursion: this can call ParseLocalAttributes again for the value's own
                        // types. The value's outer cluster is not added to parentGraph here; the
                        // final loop in GenerateComponentInheritanceFile attaches it to the root.
                        Tuple<IElement, Node> embeddedSubgraphTuple = GenerateInheritanceSubGraph(
                            rootGraph,
                            nonRootLevelSubGraphs,
                            parsedTypes,
                            val,
                            parentGraph,
                            objectName,
                            stopType);

                        // A null result, for example when the value's own type is the stop type,
                        // adds no link node.
                        if (embeddedSubgraphTuple != null)
                        {
                            if (!parsedTypes.ContainsKey(pairValStr))
                            {
                                parsedTypes.Add(pairValStr, embeddedSubgraphTuple);
                            }

                            // Link node ids combine attribute name, parentAttributeName and type
                            // path, then snake-case the result, so one type referenced from two
                            // attributes gets two link nodes.
                            var nodeId = WriteYmlUtils.SnakeCaseify("NODE_" + pair.Key + "_"
                                                                            + parentAttributeName + "_" + pairValStr);

                            CreateNodeWithEdgeToSubGraph(
                                rootGraph,
                                embeddedSubgraphTuple,
                                parentGraph,
                                nodeId,
                                pair.Key);
                        }
                    }
                    //Has been parsed already, create a single edge from node to graph
                    else
                    {
                        // For a type path that was already drawn, its cluster and entry node are
                        // reused and only a new link node and edge are added.
                        Tuple<IElement, Node> embeddedSubgraphTuple = parsedTypes[pairValStr];

                        var nodeId = WriteYmlUtils.SnakeCaseify("NODE_" + pair.Key + "_" 
                                                                        + parentAttributeName + "_" + pairValStr);
                        
                        CreateNodeWithEdgeToSubGraph(
                            rootGraph, 
                            embeddedSubgraphTuple,
                            parentGraph,
                            nodeId,
                            pair.Key);
                    }
                }
            }

            Node node = null;
            if (localAttributes.Count > 0)
            {
                node = GenerateLeafNode(parentAttributeName, localAttributes, parentGraph);
            }
            else
            {
                //Basically a blank node
                node = new Node("EMPTY_" + parentGraph.ID);
                // An invisible placeholder gives the cluster an anchor when every attribute became
                // a link or was skipped.
                node.Attribute.CustomAttribute.Add("style", "invis");
                parentGraph.AddElement(node);
            }

            return node;
        }

        /// <summary>
        /// Nests one cluster per entity type, starting from the object's type and following Origin.
        /// It stops before stopType or before a type path already in parsedTypes. Each cluster is
        /// filled by ParseLocalAttributes. Returns the outermost cluster with its entry node, or
        /// null when no cluster was made; bObject._ModelValue must be non-null.
        /// </summary>
        private static Tuple<IElement, Node> GenerateInheritanceSubGraph(
            IElement rootGraph,
            HashSet<IElement> nonRootLevelSubGraphs,
            Dictionary<string, Tuple<IElement, Node>> parsedTypes,
            Model.Object bObject,
            IElement parentGraph,
            string objectName,
            string stopType)
        {
            //Get the chain of types starting with the Model/Entity
            List<EntityType> entityChain = new List<EntityType>();
            EntityType iterType = bObject._ModelValue.Type;
            string iterTypePath = iterType.TypePath.Str;
            //Truncate early if the type was already parsed, or if we find our stop point
            while (iterType != null && iterTypePath != stopType && !parsedTypes.ContainsKey(iterTypePath))
            {
                // Example: for a type C whose Origin is B whose Origin is stopType, the walk
                // collects C then B and halts at stopType without adding it.
                entityChain.Add(iterType);
                iterType = iterType.Origin;
                iterTypePath = iterType == null ? "" : iterType.TypePath.Str;
            }
            // Records whether the walk stopped on a type drawn earlier; if so, the new chain gets
            // an edge to that type's cluster at the end.
            bool alreadyParsedAtFrom = parsedTypes.ContainsKey(iterTypePath);
            // Reversing puts the base-most collected type first, so in the example above B becomes
            // the outer cluster and C is nested inside it.
            entityChain.Reverse();

            //Sequentially create nested subgraphs to model the inheritance chain.
            //Each subgraph defines a mapping from some string (probably a node id) to a "destination" that goes along with it.
            //The "destination" could be lots of things:
            //    1) Another subgraph that needs to be mapped to a node id
            //    2) A node that needs to be mapped to a subgraph (this is the last iteration)
            uint subGraphColor = 0;
            IElement outerMostGraph = null;

            IElement iterGraph = null;  //The "last" subgraph between iterations
            Node dstNode = null;  //The "destination node" to return, assigned further down after parsing local attributes.
            foreach (var entityTypeIter in entityChain)
            {
                string typePath = entityTypeIter.TypePath.Str;
                string typePathSnaked = WriteYmlUtils.SnakeCaseify(typePath);

                Subgraph subGraph = new Subgraph("cluster_" + typePathSnaked);
                if (outerMostGraph == null)
                {
                    outerMostGraph = subGraph;
                }

                // Colours restart at index 0 on each call, so the outer cluster is always
                // "#d0d0d0" and deeper nesting moves along the cycle.
                var subGraphSampledColor = ColorPicker.GetSubGraphColor(subGraphColor);
                subGraphColor++;

                subGraph.Attribute.bgcolor.Value = subGraphSampledColor;

                subGraph.Attribute.label.Value = typePathSnaked;
                subGraph.Attribute.label.Set = true;

                //Generate the parent attribute name (nested subgraph iteration > 0)
                string parentAttributeName = parentGraph.ID;
                // From the second type on, each cluster goes inside the previous one and is marked
                // non-root; the first is left unattached for the caller to add to the root graph.
                if (iterGraph != null)
                {
                    iterGraph.AddElement(subGraph);
                    parentAttributeName = iterGraph.ID;
                    nonRootLevelSubGraphs.Add(subGraph);
                }

                //Generate the (partial) leaf node for this subgraph
                Node partialSubGraphNode = ParseLocalAttributes(
                    rootGraph,
                    nonRootLevelSubGraphs,
                    parsedTypes,
                    parentAttributeName,
                    bObject,
                    entityTypeIter,
                    subGraph);

                //Create the "map" from type to subgraph
                if (!parsedTypes.ContainsKey(typePath))
                {
                    // Each new type path is registered once its cluster is filled, so later
                    // references reuse this cluster and entry node rather than drawing it again.
                    parsedTypes.Add(typePath, new Tuple<IElement, Node>(subGraph, partialSubGraphNode));
                }

                //As we iterate until we reach the parent type, save the first subgraph-node in the chain for later return
                if (dstNode == null && partialSubGraphNode != null)
                {
                    // ParseLocalAttributes never returns null, so the entry node is the one in the
                    // outermost cluster.
                    dstNode = partialSubGraphNode;
                }

                iterGraph = subGraph;
            }

            //Create the subgraph<->node tuple that represents the subgraph hierarchy
            if (outerMostGraph == null || dstNode == null)
            {
                // An empty chain, such as an object whose own type is stopType, yields null.
                return null;
            }
            Tuple<IElement, Node> resultingIterGraphAndNodeTuple = new Tuple<IElement, Node>(outerMostGraph, dstNode);
            
            //If we had a parsed type and subgraph earlier in the chain, terminate by creating an edge from node to subgraph
            if (alreadyParsedAtFrom)
            {
                // The edge runs from this chain's entry node to the entry node of the type where
                // the walk stopped, clipped at that cluster with lhead, to show where the chain
                // continues.
                Edge edge = new Edge();

                var parsedEntityTuple = parsedTypes[iterTypePath];

                // Edge ids are the stopping type path and target node id joined, then snake-cased.
                edge.ID = WriteYmlUtils.SnakeCaseify(iterTypePath + "_" + parsedEntityTuple.Item2.ID);
                List<Transition> transition = new List<Transition>()
                {
                    new Transition(dstNode, "->"),
                    new Transition(parsedEntityTuple.Item2, "[lhead=" + parsedEntityTuple.Item1.ID + "];")
                };
                edge.Transition = transition;
                rootGraph.AddElement(edge);
            }

            return resultingIterGraphAndNodeTuple;
        }
    }
}
