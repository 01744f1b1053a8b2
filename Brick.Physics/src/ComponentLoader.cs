using System;
using System.Collections.Generic;
using System.Linq;
using Brick.Geometry;
using Brick.Math;
using Brick.Physics.Mechanics;
using Brick.Scene;
using System.Diagnostics;
using Serilog;

namespace Brick.Physics;

/// <summary>
/// Static helpers that build a Component from a model, then place its bodies by applying
/// connectors. Timing state is static and shared by every caller.
/// </summary>
public static class ComponentLoader
{
    /// <summary>
    /// Timing is off by default; while false, StartTimer stores nothing, so EndTimer finds no entry
    /// and records nothing.
    /// </summary>
    public static bool enableTiming = false;
    public static Dictionary<string, double> timingResults =  new Dictionary<string, double>();
    
    public static void StartTimer(string functionName)
    {
        if (!enableTiming)
        {
            return;
        }
        // Stores the start as a file-time value in 100 ns ticks; EndTimer overwrites it with the
        // difference. For example, a start of 1,000,000 and an end of 1,250,000 leave 250,000,
        // which is 25 ms.
        timingResults[functionName] = DateTime.Now.ToFileTimeUtc();
    }
    
    public static void EndTimer(string functionName)
    {
        if (enableTiming)
        {
            // Only keys that StartTimer wrote are updated. Calling EndTimer twice for one key
            // would subtract the current time from a duration rather than from a start.
            if (timingResults.ContainsKey(functionName))
            {
                timingResults[functionName] = DateTime.Now.ToFileTimeUtc() - timingResults[functionName];
            }
        }
    }
    
    public static void PrintTimerResults()
    {
        // Values are in 100 ns ticks. A key whose EndTimer never ran still holds its raw start
        // time.
        foreach (var (key, value) in timingResults)
        {
            Console.WriteLine($"{key}: {value}");
        }
    }

    /// <summary>
    /// Makes one pass over the component's connectors and returns true only if the pass added to
    /// usedConnectors. An empty connector list is treated as a caller error and throws.
    /// </summary>
    static bool TryAllConnectorsOnce(Component component, HashSet<Brick.Physics.Connector> usedConnectors)
    {
        if (component.Connectors.Count == 0)
        {
            throw new Exception("Should not be here since there are no Connectors to use");
        }

        int numInitiallyUsed = usedConnectors.Count;

        foreach (Brick.Physics.Connector connector in component.Connectors)
        {
            // by indicating _useConnectHints = false we make the connectors 
            // guarantee a complete solution before making assumptions regarding
            // the target position.
            connector._useConnectHints = false;
            bool isExternal = connector is AttachmentPairConnector androidConnector
                && androidConnector.ExternalReference != null;

            // Connectors with positioning disabled count as used without Use() being called, so
            // every pass after the first gains nothing from them.
            if (!connector.EnabledPositioning)
            {
                // external connectors needs to be registered as "used" so that
                // additional constraints are added along with the component in
                // the kinematic solver
                usedConnectors.Add(connector);
            }
            else if (connector.EnabledPositioning && !usedConnectors.Contains(connector) && connector.ReadyToUse())
            {
                // Use() comes before Add, so a connector enters the set only after it has been
                // applied.
                connector.Use();
                usedConnectors.Add(connector);
            }
        }

        // return if usedConnectors has changed
        return usedConnectors.Count > numInitiallyUsed;
    }

    /// <summary>
    /// Loosens the component one change per call, trying rotational dofs first, then translational
    /// dofs, and finally giving a body with no dofs a fixed attachment. Returns false when none of
    /// these applies, which is what stops the caller's retry loop.
    /// </summary>
    static bool RemoveDofsSystematically(Component component, HashSet<Brick.Physics.Connector> usedConnectors)
    {
        // there might remain some unused Dofs after trying once
        // here we make a last attempt to remove an element of any
        // remaining unused global rotations
        foreach (var cBody in component.Bodies)
        {
            if (cBody is RigidBody rb)
            {
                foreach (var cAttachment in rb.Attachments)
                {
                    foreach (var dof in cAttachment.Dofs)
                    {
                        if (dof is DegreeOfFreedom.RotationalDegreeOfFreedom rDof)
                        {
                            var allowsRot = AttachmentPairConnector.NodeAllowRotation(rb, rb.Attachments, rDof, 0.0);
                            if (allowsRot != null)
                            {
                                // The method returns right after changing the Dofs list, so the
                                // foreach over that same list never advances past the change.
                                cAttachment.Dofs.Remove(rDof);
                                var newRot = new DegreeOfFreedom.NoRotationalDegreeOfFreedomRelativeParent();
                                newRot.RelativeAttachment = rDof.RelativeAttachment;
                                newRot.Attachment = cAttachment;
                                newRot.ParentNode = rb.Parent;
                                cAttachment.Dofs.Add(newRot);
                                return true;
                            }
                        }
                    }
                }
            }
        }

        // if there is a connector in the component which is not ready
        // we should attempt to remove one translational dof as well
        foreach (var cBody in component.Bodies)
        {
            if (cBody is RigidBody rb)
            {
                foreach (var cAttachment in rb.Attachments)
                {
                    foreach (var dof in cAttachment.Dofs)
                    {
                        if (dof is DegreeOfFreedom.TranslationalDegreeOfFreedom tDof)
                        {
                            var allowsTrans = AttachmentPairConnector.NodeAllowTranslation(rb, rb.Attachments, tDof, 0.0);
                            if (allowsTrans != null)
                            {
                                cAttachment.Dofs.Remove(tDof);
                                var newTrans = new DegreeOfFreedom.NoTranslationalDegreeOfFreedomRelativeParent();
                                newTrans.RelativeAttachment = tDof.RelativeAttachment;
                                newTrans.Attachment = cAttachment;
                                newTrans.ParentNode = rb.Parent;
                                cAttachment.Dofs.Add(newTrans);
                                return true;
                            }
                        }
                    }
                }
            }
        }

        // as a last resort, add a target to a free-hanging RigidBody
        foreach (var cBody in component.Bodies)
        {
            var attachmentDofs = new List<DegreeOfFreedom>();
            switch (cBody)
            {
                case RigidBody rb:
                    foreach (var cAttachment in rb.Attachments)
                    {
                        foreach (var dof in cAttachment.Dofs)
                        {
                            attachmentDofs.Add(dof);
                        }
                    }

                    // Only a rigid body whose attachments carry no dofs at all gets the new
                    // attachment. The first such body ends the call.
                    if (attachmentDofs.Count == 0)
                    {
                        //if the body is completely free and determines that
                        //add a new attachment in the body
                        var newAttach = new RigidBodyAttachment();
                        // The normal and tangent are orthogonal unit axes, giving the new
                        // attachment a valid frame.
                        newAttach.ReferenceNormal = new Vec3(1, 0, 0);
                        newAttach.ReferenceTangent = new Vec3(0, 0, 1);
                        var newDof = new DegreeOfFreedom.NoDegreeOfFreedomRelativeParent();
                        newDof.ParentNode = AttachmentPairConnector.FindClosestParentComponent(cBody);
                        newAttach.Dofs.Add(newDof);
                        newAttach.SetParent(cBody);
                        cBody.Charges.Add(newAttach);
                        return true;
                    }
                    break;
            }
        }
        return false;
    }

    /// <summary>
    /// Only positioning-enabled AttachmentPairConnectors count as unused here. Other connector
    /// kinds are ignored.
    /// </summary>
    static bool AreThereUnusedConnectors(Component component, HashSet<Brick.Physics.Connector> usedConnectors)
    {
        // check if the component has unused connectors
        foreach (var connector in component.Connectors)
        {
            if (connector.EnabledPositioning && connector is AttachmentPairConnector && !usedConnectors.Contains(connector))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// True when no attachment on the body carries a dof, including a body with no attachments at
    /// all.
    /// </summary>
    static bool CanMoveFreely(RigidBody rb)
    {
        return !rb.Attachments.Any(otherAttachment => otherAttachment.Dofs.Count > 0);
    }

    /// <summary>
    /// An attachment moves freely only when it has no dofs and its rigid body has none either.
    /// Every PositionAsBlock component between the body and rootComponent must also contain only
    /// free rigid bodies.
    /// </summary>
    static bool CanMoveFreely(RigidBodyAttachment attachment, Component rootComponent)
    {
        if (attachment.Dofs.Count > 0)
        {
            return false;
        }

        if (attachment.Body == null || !(attachment.Body is RigidBody))
        {
            return false;
        }

        if (CanMoveFreely((attachment.Body as RigidBody)) == false)
        {
            return false;
        }

        // The walk stops at rootComponent or at a parent that is not a Component, so components
        // above the common parent are never checked.
        if (attachment.Body.Parent != null && attachment.Body.Parent != rootComponent)
        {
            var parentComponent = attachment.Body.Parent as Component;
            while (parentComponent != null && parentComponent != rootComponent)
            {
                if (parentComponent.PositionAsBlock)
                {
                    foreach (var body in parentComponent.Bodies)
                    {
                        if (body is RigidBody rb)
                        {
                            if (CanMoveFreely(rb) == false)
                            {
                                return false;
                            }
                        }
                    }
                }

                parentComponent = parentComponent.Parent as Component;
            }
        }

        return true;
    }

    /// <summary>
    /// Returns true when this pass used no new connector, so the caller's loop repeats until a pass
    /// adds nothing. Having no connectors counts as finished.
    /// </summary>
    static bool TryOverDeterminedConnectors(Component component, HashSet<Connector> usedConnectors, bool stopAfterDefinedOrder)
    {
        if (component.Connectors.Count == 0)
        {
            return true;
        }

        var numInitiallyUsed = usedConnectors.Count;

        // iterate connectors for a connector with sufficient Dofs
        foreach (var connector in component.Connectors)
        {
            if (connector is AttachmentPairConnector pairConnector)
            {
                // Half-connected pairs cannot be applied and are skipped.
                if (pairConnector.Attachment1 == null || pairConnector.Attachment2 == null)
                {
                    continue;
                }

                if (!usedConnectors.Contains(connector))
                {
                    bool b = false;

                    if(pairConnector.OverDetermined == false)
                    {
                        b = pairConnector.ReadyToUse();
                    }
                    else
                    {
                        var commonParentComponent = Component.FindClosestParentComponent(pairConnector.Attachment1.Parent, pairConnector.Attachment2.Parent);
                        var att1CanMoveFreely = CanMoveFreely(pairConnector.Attachment1, commonParentComponent);
                        var att2CanMoveFreely = CanMoveFreely(pairConnector.Attachment2, commonParentComponent);
                        // An over-determined pair is applied only when exactly one side can move
                        // freely. If both or neither can, the direction is ambiguous and the pair
                        // waits.
                        if (att1CanMoveFreely == att2CanMoveFreely)
                        {
                            continue;
                        }

                        pairConnector._useConnectHints = true;
                        // ConnectOrder 1 when attachment 1 is the free side, otherwise -1.
                        pairConnector.ConnectOrder = (att1CanMoveFreely && !att2CanMoveFreely) ? 1 : -1;

                        b = pairConnector.EnabledPositioning && pairConnector.ReadyToUse();
                    }

                    if (b)
                    {
                        connector.Use();
                        usedConnectors.Add(connector);
                    }
                }
            }
        }

        return usedConnectors.Count == numInitiallyUsed;
    }

    /// <summary>
    /// Repeats single passes until one uses a connector or the component cannot be loosened
    /// further. Returns true in both cases, and true at once when there are no connectors.
    /// </summary>
    static bool TryAllConnectorsUntilAtLeastOneIsUsed(Component component, HashSet<Brick.Physics.Connector> usedConnectors, bool stopAfterDefinedOrder)
    {
        bool success = false;

        if (component.Connectors.Count == 0)
        {
            return true;
        }

        bool anyConnectorUsed = false;
        // The assignment stores the pass result, so the check below sees whether that pass used
        // anything.
        while (!success && !(anyConnectorUsed = TryAllConnectorsOnce(component, usedConnectors)))
        {
            // Applies only to a root component with no stored order. The first rigid body that has
            // no dofs gets a fixed attachment, and the loop then retries. The search stops at the
            // first rigid body, whether or not it needed one.
            if (component.Parent == null && component.DefinedConnectorsOrder.Count == 0 && !anyConnectorUsed)
            {
                //if the component is a root component and there are no connectors in the component
                //All DoFs must be connected in a way which is undefined. In this case we add
                //an additional virtual dof
                var addAdditionalVirtual = false;
                foreach (var body in component.Bodies)
                {
                    if (body is RigidBody rb)
                    {
                        var useToPosition = false;
                        foreach (var attachment in rb.Attachments)
                        {
                            if (attachment.Dofs.Count > 0)
                            {
                                useToPosition = true;
                                break;
                            }
                        }

                        if (useToPosition)
                        {
                            break;
                        }

                        var newAttachment = RigidBodyAttachment.ModelType.CreateInstance<RigidBodyAttachment>();
                        var newDof = new DegreeOfFreedom.NoDegreeOfFreedomRelativeParent();
                        newDof.ParentNode = rb.Parent;
                        newAttachment.Dofs.Add(newDof);
                        newAttachment.SetParent(body);
                        body.Charges.Add(newAttachment);
                        addAdditionalVirtual = true;

                        break;
                    }
                }

                if (addAdditionalVirtual)
                {
                    continue;
                }
            }

            // With stopAfterDefinedOrder, a failed pass ends the loop without loosening any dofs.
            if (stopAfterDefinedOrder)
            {
                success = true;
                break;
            }

            // try a new combination. This function returns false
            // when no more combinations can be removed from the
            // component in a systematic and good way.
            else if (RemoveDofsSystematically(component, usedConnectors) == false)
            {
                success = true;
            }
        }

        return success;
    }

    /// <summary>
    /// Clears stored orders depth-first across all nested components.
    /// </summary>
    static void ClearDefinedOrderConnectors(Component component)
    {
        foreach (var internalComponent in component.InternalComponents)
        {
            ClearDefinedOrderConnectors(internalComponent);
        }
        component.DefinedConnectorsOrder.Clear();
    }

    /// <summary>
    /// Applies the stored connector order if there is one. Otherwise it works out an order and
    /// stores it, recursing into internal components that want positioning and have no order yet.
    /// The static transform flag is set for the duration and reset to false before every
    /// return.
    /// </summary>
    public static string PositionUsingConnectors(Component component, HashSet<Connector> usedConnectors, bool stopAfterDefinedOrder = true)
    {
        //START EARLY TRANSFORM CULLING
        Transform.UseStaticTransformData = true;
        //START EARLY TRANSFORM CULLING

        if(component.Parent == null)
        {
            // A root component discards its children's stored orders, so they are recomputed.
            foreach(var internalComponent in component.InternalComponents)
            {
                ClearDefinedOrderConnectors(internalComponent);
            }
        }
        
        bool hasDefinedConnectorOrder = component.DefinedConnectorsOrder.Count > 0;
        
        //PRESYNC call to make sure that all transforms are up to date        
        component._OptimizedCommitTransform();

        if (hasDefinedConnectorOrder)
        {
            int c = 0;
            foreach (var connector in component.DefinedConnectorsOrder)
            {
                // A negative OrderedConnectorLimit means no limit. Connectors at or past the limit
                // are skipped, but they still count toward c.
                if (c < component.OrderedConnectorLimit || component.OrderedConnectorLimit < 0) //Use if within limit or no limit
                {
                    if (connector.EnabledPositioning)
                    {
                        connector._useConnectHints = true;

                        // Stops at the first connector that is not ready; connectors already used
                        // stay applied.
                        if (!connector.ReadyToUse())
                        {
                            Console.WriteLine("Connector: " + connector.Name + " in ordered connector list not ready");
                            Transform.UseStaticTransformData = false;
                            return "Connector: " + connector.Name + " in ordered connector list not ready. Reporting: " + connector.PositioningResultString;
                        }

                        connector.Use();
                        usedConnectors.Add(connector);
                    }
                }
                c++;
            }
            Transform.UseStaticTransformData = false;
            return "Successful use of Defined Connectors Order";
        }
        else //First time component is positioned. Auto attach. Will add defined connectors order
        {
            // Always true in this branch.
            if(!hasDefinedConnectorOrder)
            {
                if (!stopAfterDefinedOrder || component.DefinedConnectorsOrder.Count == 0)
                {
                    foreach (var internalComponent in component.InternalComponents)
                    {
                        if(internalComponent.WantInternalPositioning)
                        {
                            //Do not NECESSARILY want to clear defined connector order
                            //Positioning currently driven from outside applications. If sub components should also use positioning outside this component (and in the future)
                            //we need to make sure the sub components has undergone correct positioning and positioning order. If not we need to position them using specific connectors
                            //We currently do NOT clear defined connectors order as that should in principle
                            //have been generated internally by subcomponents
                            if(internalComponent.DefinedConnectorsOrder.Count == 0)
                            {
                                PositionUsingConnectors(internalComponent, usedConnectors, stopAfterDefinedOrder);
                            }
                        }
                    }
                    // test TryAllConnectorsUntilAtLeastOneIsUsed first
                    for (var success = false; !success; success = TryAllConnectorsUntilAtLeastOneIsUsed(component, usedConnectors, stopAfterDefinedOrder))
                    {
                    }

                    // test TryOverDeterminedConnectors second to get a solution that is stable, but replace good
                    // solutions from the earlier test with solutions match supports
                    for (var success = false; !success; success = TryOverDeterminedConnectors(component, usedConnectors, stopAfterDefinedOrder))
                    {
                    }

                    // The stored order follows the HashSet's enumeration of usedConnectors, which
                    // also holds connectors added during internal components' positioning. HashSet
                    // enumeration order is not guaranteed to match insertion order.
                    component.DefinedConnectorsOrder.Clear();
                    // update the defined connector order to the order in which they were used
                    foreach (var connector in usedConnectors)
                    {
                        if(connector.EnabledPositioning)
                        {
                            component.DefinedConnectorsOrder.Add(connector);
                        }
                    }
                }
            }
        }

        //END EARLY TRANSFORM CULLING
        Transform.UseStaticTransformData = false;
        //END EARLY TRANSFORM CULLING
        
        return "Component positioned for the first time. Defined Connector Order generated with " + component.DefinedConnectorsOrder.Count + " connectors";
    }

    /// <summary>
    /// Adds the body to the component, then gives a rigid body the geometry; every charge is added
    /// to the body whatever its kind.
    /// </summary>
    static void CollectBody(Component component, Body bBody, Geometry bGeom, List<Charge> charges)
    {
        component.Add(bBody);

        if (bBody is RigidBody rb)
        {
            rb.Add(bGeom);
        }

        foreach (var charge in charges)
        {
            bBody.Add(charge);
        }
    }

    public static Component CreateComponentFromModel(Model model)
    {
        if (model is null)
        {
            throw new ArgumentNullException(nameof(model));
        }

        EntityValue? modelValue = null;

        // An EntityType yields its default value; any other Model kind throws.
        switch (model)
        {
            case EntityType entityType:
                modelValue = entityType.DefaultValue;
                break;
            case EntityValue entityValue:
                modelValue = entityValue;
                break;
            default:
                throw new BrickException(string.Format("Unable to cast {0} to either EntityValue or EntityType", model.Path));
        }

        return modelValue.CreateInstance<Component>();
    }

    public static Component CreateComponentFromPath(TypePath path)
    {
        StartTimer("Brick.Physics._BrickModule.Init()");
        _BrickModule.Init();
        EndTimer("Brick.Physics._BrickModule.Init()");
        return CreateComponentFromModel(Model.AssertGet(path));
    }

    public static Component CreateComponentFromFile(string fileName, string modelName)
    {
        StartTimer("Brick.Physics._BrickModule.Init()");
        _BrickModule.Init();
        EndTimer("Brick.Physics._BrickModule.Init()");

        StartTimer("FromFilepath");
        // Returns null on a missing file after logging, instead of throwing.
        File? file = File.FromFilepath(fileName, true);
        EndTimer("FromFilepath");
        if (file == null)
        {
            Log.Error("Unable to load file: " + fileName);
            return null;
        }

        StartTimer("GetModel");
        var componentModel = file.GetModel(modelName, true);
        // On this early return, the GetModel timer keeps its start time, not a duration.
        if (componentModel == null)
        {
            file.lWarn("File does not contain a model with name: " + modelName);
            return null;
        }
        EndTimer("GetModel");

        StartTimer("CreateComponentFromModel");
        Component component = CreateComponentFromModel(componentModel);
        EndTimer("CreateComponentFromModel");

        return component;
    }

    public static void InitializeComponent(Component component, bool stopAfterDefinedOrder = true)
    {
        if (component == null)
        {
            return;
        }

        var initializeTimer = Stopwatch.StartNew();
        ImplicitConnectorGenerator.Generate(component);
        var usedConnectors = new HashSet<Connector>();
        //START EARLY PRESYNC
        component._OptimizedPresync();
        //END EARLY PRESYNC
        if (component.WantInternalPositioning)
        {
            PositionUsingConnectors(component, usedConnectors, stopAfterDefinedOrder);
        }
        component.AddMetric("initialize-component", initializeTimer.Elapsed);
    }

    /// <summary>
    /// Returns true only when positioning used exactly as many connectors as the previous stored
    /// order held. A null component returns false.
    /// </summary>
    public static bool RepositionComponent(Component component)
    {
        // used by GUI to see if a component is positioned with all connectors or remains under-determined
        if (component != null)
        {
            int numConnectorsBefore = component.DefinedConnectorsOrder.Count;
            // Positioning is cleared first so that connectors are reapplied from a fresh state.
            component.ClearPositioning();
            var usedConnectors = new HashSet<Connector>();
            PositionUsingConnectors(component, usedConnectors, true);
            if (usedConnectors.Count != numConnectorsBefore)
            {
                return false;
            }
            return true;
        }
        return false;
    }

    public static Component LoadFromFile(string fileName, string modelName, bool stopAfterDefinedOrder = true)
    {
        Component component = CreateComponentFromFile(fileName, modelName);

        // A load failure has already been logged or warned about; null passes through to the
        // caller.
        if (component == null)
        {
            return null;
        }

        InitializeComponent(component, stopAfterDefinedOrder);

        return component;
    }

    public static Component LoadFromPath(TypePath path, bool stopAfterDefinedOrder = true)
    {
        Component component = CreateComponentFromPath(path);
        InitializeComponent(component, stopAfterDefinedOrder);
        return component;
    }
}
