/*
 * A Value standing for an unset value, marked as already loaded so nothing tries to load it. When
 * a path is looked up, it builds Undefined children on demand from its entity type's attributes,
 * so any attribute path of the type resolves to an Undefined value instead of null.
 */
using System;
using System.Linq.Expressions;

namespace Brick
{
    public class Undefined : Value
    {
        public override string ToString()
        {
            return $"[Undefined:{Path} ({Type.TypePath})]";
        }

        internal Undefined()
        {
            LoadState = LoadState.Loaded;
            Name = "Undefined";
        }

        internal Undefined(Type type) : base(type)
        {
            LoadState = LoadState.Loaded;
            Name = "Undefined";
        }
        
        public override Node FindNode(Path path)
        {
            // Children created by earlier lookups are found here first, so each attribute gets
            // only one Undefined child.
            var result = base.FindNode(path);
            if (result != null)
                return result;
            
            (var name, var tail) = path.SplitRoot();
            // Only entity types have attributes. For any other type, or an unknown name, the
            // lookup returns null.
            var attribute = (Type as EntityType)?.GetAttribute(name);
            
            if (attribute == null)
                return null;
                
            // The new child takes the attribute's type so that deeper segments of the path can
            // keep expanding through that type's attributes.
            var val = new Undefined() { Type = attribute.Type, Name = attribute.Name };
            AddChildNode(val);
            // For a path like "a.b", this creates the child for "a" and then repeats the lookup
            // for "b" on it.
            return tail == null ? val : val.FindNode(tail);
        }
    }
}
