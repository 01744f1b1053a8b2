/*
 * Creates joint connectors inside a component from charges on its bodies that share a connect
 * name. Generate groups the charges of each non-null body by ConnectName. For each group of
 * exactly two charges with equal ConnectType, it builds the connector that the type string
 * selects, adds it to the component and gives it a unique name. Most builders share
 * PrepareInteraction, which sets the interaction type, name, attachments and a fixed stiffness and
 * damping. The gear builder sets up its interaction itself.
 */
using Brick;
using Brick.Math;
using Brick.Geometry;
using Rock.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using Charge = Brick.Physics.Charge;
using Attachment = Brick.Physics.Mechanics.RigidBodyAttachment;
using Connector = Brick.Physics.Connector;
using AttachmentPairConnector = Brick.Physics.Mechanics.AttachmentPairConnector;
using Body = Brick.Physics.Body;

namespace Brick.Physics;


public static class ImplicitConnectorGenerator
{

    /// <summary>
    /// Charges with a null ConnectName are skipped. Others are appended to the list for their name,
    /// which is created the first time that name appears, so each list keeps the order in which
    /// bodies and charges were visited.
    /// </summary>
    private static void CollectChargesGroups(Body bBody, OrderedDictionary<string, List<Charge>> chargeListMap)
    {
        foreach (Charge c in bBody.Charges)
        {
            if(c.ConnectName != null)
            {
                if (!chargeListMap.ContainsKey(c.ConnectName))
                {
                    chargeListMap.Add(c.ConnectName, new List<Charge>());
                }
                chargeListMap[c.ConnectName].Add(c);
            }
            
        }
    }


    // defaultValue is the default value for axialNormal, axialCross, axialTangent, rotNormal, rotCross, and rotTangent
    public static void SetDefaultInteraction6DData(Brick.Physics.Mechanics.InteractionData6D data, double defaultValue)
    {
        data.AlongNormal = defaultValue;
        data.AlongCross = defaultValue;
        data.AlongTangent = defaultValue;
        data.AroundNormal = defaultValue;
        data.AroundCross = defaultValue;
        data.AroundTangent = defaultValue;
        data.DefaultValue = defaultValue;
    }


    public static void SetComplianceAndDamping(Brick.Physics.Mechanics.AttachmentPairInteraction apInteraction)
    {
        // Stiffness is fixed at 1e10 and damping at one twentieth of it, 5e8. The same two values
        // fill the scalar fields and every component of the 6D data.
        double stiffness = 1e10;
        double damping = stiffness / 20.0;
        apInteraction.Stiffness = stiffness;
        apInteraction.Damping =  damping;
        // New 6D objects replace any existing ones before they are filled.
        apInteraction.Stiffness6D = Brick.Physics.Mechanics.InteractionData6D.Stiffness6D.Create();
        apInteraction.Damping6D = Brick.Physics.Mechanics.InteractionData6D.Damping6D.Create();
        SetDefaultInteraction6DData(apInteraction.Stiffness6D, stiffness);
        SetDefaultInteraction6DData(apInteraction.Damping6D, damping);
    }

    private static void PrepareInteraction(AttachmentPairConnector attachmentPairConnector, Charge charge1, Charge charge2)
    {
        // Only charge1's type is copied, since Generate calls this only when both charges share a
        // ConnectType. Charges named "A" and "B" give an interaction named "ABConnector". The as
        // casts leave an attachment null when a charge is not a RigidBodyAttachment.
        attachmentPairConnector.MainInteraction.InteractionType = charge1.ConnectType;
        attachmentPairConnector.MainInteraction.Name = charge1.Name + charge2.Name + "Connector";
        attachmentPairConnector.Attachment1 = charge1 as Brick.Physics.Mechanics.RigidBodyAttachment;
        attachmentPairConnector.Attachment2 = charge2 as Brick.Physics.Mechanics.RigidBodyAttachment;
        SetComplianceAndDamping(attachmentPairConnector.MainInteraction);
    }


    private static Brick.Physics.Mechanics.HingeConnector GenerateHingeConnector(Component component, Charge charge1, Charge charge2)
    {
        Brick.Physics.Mechanics.HingeConnector hingeConn = Brick.Physics.Mechanics.HingeConnector.Create();
        PrepareInteraction(hingeConn, charge1, charge2);
        // Copies the 1e10 stiffness set by PrepareInteraction, so this line must stay after that
        // call.
        hingeConn.FrictionRotational.Stiffness = hingeConn.MainInteraction.Stiffness;
        component.Add(hingeConn);
        return hingeConn;
    }

    private static Brick.Physics.Mechanics.CylindricalConnector GenerateCylindricalConnector(Component component, Charge charge1, Charge charge2)
    {
        Brick.Physics.Mechanics.CylindricalConnector cylConn = Brick.Physics.Mechanics.CylindricalConnector.Create();
        PrepareInteraction(cylConn, charge1, charge2);

        component.Add(cylConn);
        // Both rotational and translational friction get the main stiffness, 1e10 each.
        cylConn.FrictionRotational.Stiffness = cylConn.MainInteraction.Stiffness;
        cylConn.FrictionTranslational.Stiffness = cylConn.MainInteraction.Stiffness;
        return cylConn;
    }

    private static Brick.Physics.Mechanics.PrismaticConnector GeneratePrismaticConnector(Component component, Charge charge1, Charge charge2)
    {
        Brick.Physics.Mechanics.PrismaticConnector prismConn = Brick.Physics.Mechanics.PrismaticConnector.Create();
        PrepareInteraction(prismConn, charge1, charge2);
        // Only translational friction is set, to the main stiffness of 1e10.
        prismConn.FrictionTranslational.Stiffness = prismConn.MainInteraction.Stiffness;
        component.Add(prismConn);
        return prismConn;
    }

    /// <summary>
    /// The lock, ball and spring builders add nothing beyond PrepareInteraction and adding the
    /// connector to the component.
    /// </summary>
    private static Brick.Physics.Mechanics.LockJointConnector GenerateLockJointConnector(Component component, Charge charge1, Charge charge2)
    {
        Brick.Physics.Mechanics.LockJointConnector lockConn = 
            Brick.Physics.Mechanics.LockJointConnector.Create();
        PrepareInteraction(lockConn, charge1, charge2);

        component.Add(lockConn);

        return lockConn;
    }
    
    private static Brick.Physics.Mechanics.BallJointConnector GenerateBallJointConnector(Component component, Charge charge1, Charge charge2)
    {
        Brick.Physics.Mechanics.BallJointConnector ballConn = 
            Brick.Physics.Mechanics.BallJointConnector.Create();
       
        PrepareInteraction(ballConn, charge1, charge2);
        component.Add(ballConn);

        return ballConn;
    }

    private static Brick.Physics.Mechanics.SpringJointConnector GenerateSpringConnector(Component component, Charge charge1, Charge charge2)
    {
        Brick.Physics.Mechanics.SpringJointConnector springConn = 
            Brick.Physics.Mechanics.SpringJointConnector.Create();
        PrepareInteraction(springConn, charge1, charge2);
        component.Add(springConn);

        return springConn;
    }
    
    /// <summary>
    /// Does not use PrepareInteraction. The interaction type is fixed to "Gear1D", no stiffness or
    /// damping is set here, and the as casts leave an attachment null when a charge is not a
    /// GearAttachment.
    /// </summary>
    private static Brick.Physics.DriveTrain.GearConnector GenerateGearConnector(Component component, Charge charge1, Charge charge2)
    {
        Brick.Physics.DriveTrain.GearConnector gearConn = Brick.Physics.DriveTrain.GearConnector.Create();
        gearConn.Interaction.InteractionType = "Gear1D";
        gearConn.Interaction.Name = charge1.Name + charge2.Name + "Connector";
        gearConn.Attachment1 = charge1 as Brick.Physics.DriveTrain.GearAttachment;
        gearConn.Attachment2 = charge2 as Brick.Physics.DriveTrain.GearAttachment;

        component.Add(gearConn);

        // The interaction's attachments mirror the connector's own, and are assigned after the
        // connector joins the component.
        gearConn.Interaction.Attachment1 = gearConn.Attachment1;
        gearConn.Interaction.Attachment2 = gearConn.Attachment2;
        return gearConn;
    }

    /// <summary>
    /// Groups of any size other than two, pairs with differing types and unrecognised type strings
    /// all produce no connector and raise no error.
    /// </summary>
    public static void Generate(Component component)
    {
        // 0) get chargename to same IDs
        OrderedDictionary<string, List<Charge>> chargeListMap = new OrderedDictionary<string, List<Charge>>();
        foreach (Body body in component.Bodies)
        {
            if (body is not null)
            {
                CollectChargesGroups(body, chargeListMap);
            }
        }

        // Holds names given to connectors in this call only; names already in the component are
        // not checked.
        HashSet<string> connNames = new HashSet<string>();
        // 1) create Connestor
        foreach (KeyValuePair<string, List<Charge>> kv in chargeListMap)
        {
            var (k, chargeList) = kv;

            // we require exactly 2 attachments at the moment
            if (chargeList != null && chargeList.Count == 2)
            {
                Charge charge1 = chargeList[0];
                Charge charge2 = chargeList[1];
                if (charge1.ConnectType == charge2.ConnectType)
                {
                    // Stays null for a ConnectType that matches none of the branches, which skips
                    // the naming block below.
                    Connector conn = null;
                    if (charge1.ConnectType == "Hinge")
                    {
                        conn = GenerateHingeConnector(component, charge1, charge2);
                    }
                    else if (charge1.ConnectType == "Prismatic")
                    {
                        conn = GeneratePrismaticConnector(component, charge1, charge2);
                    }
                    else if (charge1.ConnectType == "Cylindrical")
                    {
                        conn = GenerateCylindricalConnector(component, charge1, charge2);
                    }
                    else if (charge1.ConnectType == "Lock")
                    {
                        conn = GenerateLockJointConnector(component, charge1, charge2);
                    }
                    else if (charge1.ConnectType == "Ball")
                    {
                        conn = GenerateBallJointConnector(component, charge1, charge2);
                    }
                    else if (charge1.ConnectType == "Spring")
                    {
                        conn = GenerateSpringConnector(component, charge1, charge2);
                    }
                    else if (charge1.ConnectType == "Gear")
                    {
                        conn = GenerateGearConnector(component, charge1, charge2);
                    }

                    if (conn is not null)
                    {
                        conn.EnabledPositioning = true;
                        conn.EnabledInteractions = true;
                        conn.ConstrainDofs = true;
                        // Example: component "C" with charges "a" and "b" gives "Cab". If "Cab" is
                        // taken while connNames holds 1 name, it becomes "Cab1". Count does not
                        // change inside the loop, so a further clash gives "Cab11".
                        string queryConnectName = component.Name + charge1.Name + charge2.Name;

                        while (connNames.Contains(queryConnectName)){
                            queryConnectName += $"{connNames.Count}";
                        }
                        connNames.Add(queryConnectName);
                        conn.Name = $"{queryConnectName}";
                    }
                }
            }


        }
    }
}
