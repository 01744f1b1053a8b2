/*
 * Helpers for writing YAML scene descriptions. They check whether a named child already exists in
 * the collections of bodies, components and connectors, turn node names into identifier-safe keys,
 * build a dotted path from a root component down to a node, and write a node's local transform.
 * The name checks are linear scans using exact, case-sensitive string equality, and
 * AccumulateFullYmlPath passes each path segment through SnakeCaseify.
 */
using Brick.Scene;
using Brick.Math;
using Brick.Physics.Mechanics;
using System.Collections.Generic;
using System.IO;

namespace Brick.Physics
{
    public static class WriteYmlUtils
    {
        /// <summary>
        /// A node that is both a RigidBody and a Component uses the Component's list, because that
        /// test runs second. A node of neither type, or one whose list is null, gives false.
        /// </summary>
        public static bool HasGeometryWithName(Brick.Scene.Node node, string name)
        {
            List<Geometry> geometries = null;
            if (node is RigidBody rb)
            {
                geometries = rb.Geometries;
            }
            if (node is Component comp)
            {
                geometries = comp.Geometries;
            }

            if (geometries == null)
            {
                return false;
            }

            foreach (Geometry geo in geometries)
            {
                if (geo.Name == name)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same precedence as HasGeometryWithName: the Component test runs after the Body test and
        /// wins when both match.
        /// </summary>
        public static bool HasChargeWithName(Brick.Scene.Node node, string name)
        {
            List<Charge> charges = null;

            if (node is Body body)
            {
                charges = body.Charges;
            }
            if (node is Component comp)
            {
                charges = comp.Charges;
            }

            if (charges == null)
            {
                return false;
            }

            foreach (Charge charge in charges)
            {
                if (charge.Name == name)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// These collection checks read the list without a null test, so both the component and its
        /// list must be non-null.
        /// </summary>
        public static bool HasBodyWithName(Component component, string name)
        {
            foreach (Body body in component.Bodies)
            {
                if (body.Name == name)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool HasComponentWithName(Component component, string name)
        {
            foreach (Component internalComponent in component.InternalComponents)
            {
                if (internalComponent.Name == name)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool HasInteractionWithName(Connector connector, string name)
        {
            foreach (Interaction interaction in connector.Interactions)
            {
                if (interaction.Name == name)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool HasConnectorWithName(Component component, string name)
        {
            foreach (Connector connector in component.Connectors)
            {
                if (connector.Name == name)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool HasMaterialWithName(Component component, string name)
        {
            foreach (Material material in component.Materials)
            {
                if (material.Name == name)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool HasContactMaterialWithName(Component component, string name)
        {
            foreach (ContactMaterial contactMaterial in component.ContactMaterials)
            {
                if (contactMaterial.Name == name)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool HasCollisionGroupWithName(Component component,  string name)
        {
            foreach (CollisionGroup collisionGroup in component.CollisionGroups)
            {
                if (collisionGroup.Name == name)
                {
                    return true;
                }
            }
            return false;
        }

		/// <summary>
		/// Walks up from leaf until it reaches rootComponent or a node with no parent, then builds
		/// the path top-down. Neither rootComponent nor a parentless top node is included, and
		/// nodes that are not a Component, Body, Geometry or Charge add no segment. Example: root R
		/// &gt; component "Arm 1" &gt; body "Link-A" gives "this.Arm_1.Link_A", and passing R
		/// itself as leaf gives "this".
		/// </summary>
		public static string AccumulateFullYmlPath(Component rootComponent, Brick.Scene.Node leaf)
		{
			string fullPath = "this";
			List<Brick.Scene.Node> accumulated = new List<Brick.Scene.Node>();
			Brick.Scene.Node n = leaf;
			while (n.Parent != null && n != rootComponent)
			{
				accumulated.Add(n);
				n = n.Parent;
			}
			accumulated.Reverse();
			foreach (var item in accumulated)
			{
				if (item is Component component)
				{
					fullPath += "." + SnakeCaseify(component.Name);
					continue;
				}
				if (item is Body body)
				{
					fullPath += "." + SnakeCaseify(body.Name);
					continue;
				}
				if (item is Geometry geometry)
				{
					fullPath += "." + SnakeCaseify(geometry.Name);
					continue;
				}
				if (item is Charge charge)
				{
					fullPath += "." + SnakeCaseify(charge.Name);
					continue;
				}
			}
			return fullPath;
		}

        /// <summary>
        /// Replaces each of . / \ space : - ( ) with an underscore, leaves case unchanged, and
        /// prefixes "b_" when the result starts with a digit; for example, "2nd (left)" becomes
        /// "b_2nd__left_". The input must be non-empty, since its first character is inspected.
        /// </summary>
        public static string SnakeCaseify(string original)
        {
            string cleanPath = original.Replace(".", "_");
            cleanPath = cleanPath.Replace("/", "_");
            cleanPath = cleanPath.Replace("\\", "_");
            cleanPath = cleanPath.Replace(" ", "_");
            cleanPath = cleanPath.Replace(":", "_");
            cleanPath = cleanPath.Replace("-", "_");
            cleanPath = cleanPath.Replace("(", "_");
            cleanPath = cleanPath.Replace(")", "_");
            return System.Char.IsDigit(cleanPath, 0) ? "b_" + cleanPath : cleanPath;
        }
        /// <summary>
        /// Returns the text after the last dot, so "Physics.Unit" gives "Unit". With no dot,
        /// LastIndexOf gives -1, the start becomes 0 and the whole string is returned.
        /// </summary>
        public static string ExtractModelName(string modelValuePath)
        {
            int startIndex = modelValuePath.LastIndexOf(".") + 1;
            int length = modelValuePath.Length;
            return modelValuePath.Substring(startIndex, length - startIndex);
        }

        /// <summary>
        /// Writes lowercase literals, since bool.ToString would give "True" or "False".
        /// </summary>
        public static string BooleanYmlString(bool value)
        {
            return value ? "true" : "false";
        }

        #region Transform Writing
        /// <summary>
        /// Writes a localTransform key followed by a nested position [x, y, z] and a rotation
        /// quaternion [x, y, z, w]. The writer is used without a null check, so a writer must be
        /// passed.
        /// </summary>
        public static void WriteLocalTransform(Brick.Scene.Node node, TextWriter writer = null, Indentation indent = null)
        {
            writer.WriteLine($"{indent}localTransform:");
            indent += 1;
            Vec3 pos = node.LocalTransform.Position;
            Quat rot = node.LocalTransform.Rotation;
            // Numbers are formatted with the invariant culture, so a decimal point is always
            // used inside these lists.
            writer.WriteLine(System.FormattableString.Invariant($"{indent}position: [{pos.X}, {pos.Y}, {pos.Z}]"));
            writer.WriteLine(System.FormattableString.Invariant($"{indent}rotation: [{rot.X}, {rot.Y}, {rot.Z}, {rot.W}]"));
            indent -= 1;
        }
        #endregion
    }
}
