/*
 * Manages a rigid body's geometries and attachments and writes the body out as YAML. Geometries
 * live in one shared list, which is filled by Add and by OnInit from the declared values.
 * Attachments are found by filtering Charges on each read. When the local transform is not
 * default, OnInit first adds an attachment that fixes the body to its closest parent component.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;

using Brick.Math;
using Brick.Scene;
using Brick.Geometry;
using static Brick.Physics.MassProperties;

namespace Brick.Physics.Mechanics
{
  public partial class RigidBody
  {
        public List<Geometry> Geometries
        { get {return _geometries;} }

        /// <summary>
        /// Returns the first geometry whose Name matches exactly, or null if none does.
        /// </summary>
        public Geometry GetGeometry(string name)
        {
            foreach(Geometry g in _geometries)
            {
                if(g.Name == name) {
                    return g;
                }
            }
            return null;
        }

        public void Add(Geometry geometry)
        {
            // An unnamed geometry takes its model path string as its name, so two unnamed
            // geometries of one type share a name.
            if(geometry.Name == null || geometry.Name == "")
            {
                geometry.Name = geometry._ModelPath.Str;
            }
            _geometries.Add(geometry);
        }

        /// <summary>
        /// Builds a new list on every read, so adding to the returned list attaches nothing.
        /// </summary>
        public List<RigidBodyAttachment> Attachments {get{
            List<RigidBodyAttachment> attachs = new List<RigidBodyAttachment>();
            foreach(Charge c in Charges)
            {
                if(c is RigidBodyAttachment)
                {
                    attachs.Add(c as RigidBodyAttachment);
                }
            }
            return attachs;
        }}

        public void AvoidLocalPositioningWhenDeclared()
        {
            // Only a declared local transform adds this attachment, with no degrees of freedom
            // relative to the closest parent component.
            if(!_localTransformIsDefault)
            {
                RigidBodyAttachment centerAttachment = RigidBodyAttachment.Create();
                centerAttachment.ReferenceNormal = new Vec3(1,0,0);
                centerAttachment.ReferenceTangent = new Vec3(0,0,1);
                DegreeOfFreedom.NoDegreeOfFreedomRelativeParent dof = new DegreeOfFreedom.NoDegreeOfFreedomRelativeParent();
                dof.ParentNode = AttachmentPairConnector.FindClosestParentComponent(this);
                centerAttachment.Dofs.Add(dof);
                centerAttachment.SetParent(this);
                Charges.Add(centerAttachment);
            }
        }

        public override void OnInit()
        {
            base.OnInit();
            // Declared geometry values are appended after any geometries already added through
            // Add.
            AvoidLocalPositioningWhenDeclared();
            // Init Geometries
            Geometries.AddRange(_Values.OfType<Geometry>());
        }

        public override void WriteYml(string folderPath, System.IO.TextWriter writer, Indentation indent)
        {
            base.WriteYml(folderPath, writer, indent);
            indent = indent + 1;
            writer.WriteLine($"{indent}autoGenerateMass: {WriteYmlUtils.BooleanYmlString(AutoGenerateMass)}");
            indent = indent - 1;
            List<string> namesUsed = new List<string>();
            foreach(Geometry g in Geometries)
            {
                indent = indent + 1;
                string previousName = g.Name;
                string newName = g.Name;
                // A repeated name gets the count of names written so far as a suffix, so A, A, A
                // is written as A, A_1, A_2. The original name is restored after writing.
                if(namesUsed.Contains(g.Name)) {
                    newName = newName + $"_{namesUsed.Count}"; // To make unique names just in case
                }
                g.Name = newName;
                g.WriteYml(folderPath, writer, indent);
                g.Name = previousName;
                namesUsed.Add(newName);
                indent = indent - 1;
            }
        }

  }
}
