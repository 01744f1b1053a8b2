/*
 * A Value that points to another value through a TypePath target. ValueRef resolves the target
 * into Binding when first needed, then adopts the bound value's type and forwards indexing and
 * lookups to it. Rebind decides where to look: "this." targets are searched from a given root, and
 * anything else through scope-based lookup. Type targets become generic instances, or their
 * default values. InitCompile then picks how the bound value is read at run time.
 */
using System;
using System.Linq.Expressions;

namespace Brick
{
    public class ValueRef : Value
    {
        public TypePath Target { get; set; }
        public Value Binding { get; set; }
        public bool IsResolved => Binding != null;
        public override bool HasExpressions => true;
        
        /// <summary>
        /// A reference counts as an alias when its attribute names an alias target. ToString and
        /// the exporters treat such references differently.
        /// </summary>
        public bool IsAlias => Attribute?.AliasTarget != null;
        
        public ValueRef() {}

        public ValueRef(string target) : this(TypePath.Parse(target)) {}

        public ValueRef(TypePath target, Value binding = null)
        {
            Target = target;
            Binding = binding;
            // The reference's type starts as the binding's type, or null when it has no binding
            // yet. Rebind sets it again once a target is found.
            Type = binding?.Type;
        }

        public override Node FindNode(Path path)
        {
            if (path.IsEmpty)
                return this;

            // Lookup resolves on demand. If rebinding finds nothing, the result is null, because
            // of the null-conditional call.
            if (!IsResolved)
                Rebind();

            return Binding?.FindNode(path);
        }

        public override Value this[int index]
        {
            get
            {
                // The indexers never rebind. They throw UnresolvedBindingException until Resolve,
                // FindNode or InitResolve has set Binding.
                if (Binding == null)
                    throw new UnresolvedBindingException(this);

                return Binding[index];
            }
            set
            {
                if (Binding != null)
                    Binding[index] = value;
                else
                    throw new UnresolvedBindingException(this);
            }
        }

        public override Value this[string name]
        {
            get
            {
                if (Binding == null)
                    throw new UnresolvedBindingException(this);

                return Binding[name];
            }
            set
            {
                if (Binding != null)
                    Binding[name] = value;
                else
                    throw new UnresolvedBindingException(this);
            }
        }

        public override Value Resolve()
        {
            if (!IsResolved)
                Rebind();
            

            return Binding;
        }

        internal override void Rebind(CompilationContext ctx)
        {
            // During compilation, the compilation root acts as the anchor for "this." targets.
            Rebind(ctx.Root);
        }

        public void Rebind()
        {
            Rebind(LocalBindRoot);
        }

        public void Rebind(Value root)
        {
            if (Target == null)
                return;

            var targetPath = Target.Path;

            // For a target like "this.a.b" with a root R, the binding is R.FindNode("a.b").
            // Without a root, even "this." targets go through scope lookup.
            if (root != null && targetPath.Root == "this")
            {
                Binding = root.FindNode<Value>(targetPath.Tail);
            }
            else
            {
                Binding = Scope.FindAutoScopedNode<Value>(targetPath);
            }
            
            // A reference bound to itself would recurse forever when its value is read, so this is
            // rejected at once.
            if (Binding == this)
                throw new BrickException(this, "Circular binding");
            
            // A model reference is unwrapped so this reference points at the model's bound value
            // directly.
            if (Binding is ModelRef mref)
                Binding = mref.Binding;


            if (Binding is Type type)
            {
                // A type target is replaced by the instance built from the full target, so generic
                // arguments in Target apply.
                Binding = type.GetGenericInstance(Target, Scope);
                
                // Unless this reference is itself typed as a type or model, a type name means its
                // default value. For example, a Ref target naming an entity type binds to that
                // type's default value.
                if (Type == null || (Type != Core.TypeType && Type != Core.ModelType))
                {
                    lInfo($"Rebinding type `{Target}` to value");
                    Binding = (Binding as Type).DefaultValue;
                }
            }
            
            lVerbose($"Ref init, looking for {Target}, found {Binding?.Path ?? (Path)"null"}");

            if (Binding == null)
            {
                // With no root, a missing target leaves the reference unresolved with no error.
                // With a root, it throws.
                if (root == null)
                    return;
                else
                    throw new BrickException(this, $"Unable to locate target {Target}");
            }

            // Root values load lazily, so a reference reaching an unloaded root triggers the load
            // here.
            if (Binding.IsRoot && Binding.LoadState == LoadState.Unloaded)
                Binding.Load();

            // Checks that the bound type can be cast to the declared attribute type before the
            // reference takes that type.
            if (Attribute != null)
                Binding.Type.VerifyIsCastableTo(Attribute.Type);

            Type = Binding.Type;
            // Registers this reference with its binding, so the binding keeps a list of the
            // references that use it.
            Binding.AddReference(this);
        }

        public override void InitResolve()
        {
            _InitResolve(LocalBindRoot);
        }

        internal void _InitResolve(EntityValue root)
        {
            Rebind(root);

            // ValFn reads Binding.Val on every call, so changes to the bound value show up through
            // the reference.
            if (Binding != null)
                ValFn = () => Binding.Val;
        }

        /// <summary>
        /// Needs a non-null Binding, so it must run after a successful Rebind. The branches are
        /// tried in order: a binding inside the model's root is read through a path accessor; a
        /// ModelRef embeds the bound object itself; a constant binding embeds its current Val;
        /// anything else reuses the binding's own initializer expression.
        /// </summary>
        internal override void InitCompile(CompilationContext ctx)
        {   
            if (Root.IsModel(Binding.Root))
                LinqDataInitializer = Binding.LinqPathAccessorFromLocation(this);
            else if (this is ModelRef mref)
            {
                LinqDataInitializer = Expression.Constant(Binding);
                IsConstEvaluation = true;
            }
            else if (Binding.Resolve().IsConst)
            {
                LinqDataInitializer = Expression.Constant(Binding.Val);
                IsConstEvaluation = true;
            }
            else
                LinqDataInitializer = Binding.LinqDataInitializer;

        }
        
        public override string ToString()
        {
            return $"[{(IsAlias ? "Alias" : "Ref")}:{Path}] {Target.Str}";
        }
    }

    /// <summary>
    /// A ValueRef subclass that Rebind unwraps to its own Binding whenever another reference
    /// resolves to it, and that InitCompile compiles as a constant object.
    /// </summary>
    public class ModelRef : ValueRef
    {
        public override Node FindNode(Path path)
        {    
            return base.FindNode(path);
        }
        
        public override string ToString()
        {
            return $"[ModelRef:{Path}] {Target.Str}";
        }
    }
}
