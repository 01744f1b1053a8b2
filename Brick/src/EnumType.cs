/*
 * Defines an enum type whose cases are kept as child nodes, and turns textual declarations into
 * EnumValue instances. A case added by string gets the current case count as its index, so the
 * first case added is 0, the second 1, and so on.
 */
using System.Collections.Generic;
using System.Linq;
using Brick;
using Brick.Format.v4;

namespace Brick
{
    public class EnumType : Type
    {
        internal override IModelParser GetParser() => new EnumTypeParser();

        public IEnumerable<EnumLabel> Values => ChildNodes.Select(e => e.Value as EnumLabel);

        public EnumType(Name name) : base(name)
        {
            DefaultValue = new EnumValue { Type = this, Name = name };
        }

        public void AddEnumCase(string ec) => AddEnumCase(new EnumLabel(this, ec, Values.Count()));

        public void AddEnumCase(EnumLabel ec)
        {
            AddChildNode(ec);
            ec.Type = this;
        }

        public EnumLabel Get(string name) => GetChildNode<EnumLabel>(name);

        public override Value CreateValue() => new EnumValue { Type = this };

        /// <summary>
        /// Looks among this type's own cases first, then through the scope's auto-scoped lookup,
        /// and throws BrickException when neither finds the declaration.
        /// </summary>
        internal EnumValue ResolveValue(string declaration, Node scope)
        {
            var ec = GetChildNode<EnumLabel>(declaration);
            if (ec != null) return ec.CreateValue();

            ec = scope.FindAutoScopedNode<EnumLabel>(declaration);
            if (ec == null) 
                throw new BrickException(this, $"Unable to resolve enum value declaration: {declaration}, type: {Path}, scope: {scope.Path}");

            return ec.CreateValue();
        }
    }
}
